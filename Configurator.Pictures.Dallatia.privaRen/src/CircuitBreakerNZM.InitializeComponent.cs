namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class CircuitBreakerNZM
    {
        /// <summary>
        /// Front views of the moulded-case breakers NZM1 to NZM4, each with its body, terminals (three
        /// poles, a fourth in the Pole4 group) and its front with toggle, rotary or motor operator.
        /// UpdateView shows the one that SwitchType and PoleofSwitches name and sizes rectangleBounds.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleSizeNZM2 = new Belvefen.Drawing.Rectangle();
            this.rectangleFrontNZM2 = new Belvefen.Drawing.Rectangle();
            this.rectangle34 = new Belvefen.Drawing.Rectangle();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.ellipse8 = new Belvefen.Drawing.Ellipse();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle37 = new Belvefen.Drawing.Rectangle();
            this.rectangle33 = new Belvefen.Drawing.Rectangle();
            this.rectangle30 = new Belvefen.Drawing.Rectangle();
            this.rectangle32 = new Belvefen.Drawing.Rectangle();
            this.rectangle31 = new Belvefen.Drawing.Rectangle();
            this.rectangle29 = new Belvefen.Drawing.Rectangle();
            this.rectangle35 = new Belvefen.Drawing.Rectangle();
            this.rectangle36 = new Belvefen.Drawing.Rectangle();
            this.rectangle38 = new Belvefen.Drawing.Rectangle();
            this.rectangle125 = new Belvefen.Drawing.Rectangle();
            this.rectangleSizeNZM1 = new Belvefen.Drawing.Rectangle();
            this.rectangleFrontNZM1 = new Belvefen.Drawing.Rectangle();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.rectangle13 = new Belvefen.Drawing.Rectangle();
            this.rectangle14 = new Belvefen.Drawing.Rectangle();
            this.rectangle15 = new Belvefen.Drawing.Rectangle();
            this.rectangle16 = new Belvefen.Drawing.Rectangle();
            this.rectangle17 = new Belvefen.Drawing.Rectangle();
            this.rectangle21 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.groupRotateSwitchNZM1 = new Belvefen.Drawing.Group();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.groupHandleSwitchNZM1 = new Belvefen.Drawing.Group();
            this.groupSizeNZM1 = new Belvefen.Drawing.Group();
            this.groupNZM1Front = new Belvefen.Drawing.Group();
            this.groupNZM1Pole4 = new Belvefen.Drawing.Group();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.groupNZM1 = new Belvefen.Drawing.Group();
            this.groupNZM2Pole4 = new Belvefen.Drawing.Group();
            this.groupRotateSwitchNZM2 = new Belvefen.Drawing.Group();
            this.groupHandleSwitchNZM2 = new Belvefen.Drawing.Group();
            this.groupSizeNZM2 = new Belvefen.Drawing.Group();
            this.rectangleSizeNZM3 = new Belvefen.Drawing.Rectangle();
            this.rectangle23 = new Belvefen.Drawing.Rectangle();
            this.rectangle24 = new Belvefen.Drawing.Rectangle();
            this.rectangle25 = new Belvefen.Drawing.Rectangle();
            this.rectangle26 = new Belvefen.Drawing.Rectangle();
            this.rectangle27 = new Belvefen.Drawing.Rectangle();
            this.rectangle28 = new Belvefen.Drawing.Rectangle();
            this.groupHandleSwitchNZM3 = new Belvefen.Drawing.Group();
            this.groupNZM3Pole3 = new Belvefen.Drawing.Group();
            this.groupSizeNZM3 = new Belvefen.Drawing.Group();
            this.groupNZM3Pole4 = new Belvefen.Drawing.Group();
            this.rectangleSizeNZM4 = new Belvefen.Drawing.Rectangle();
            this.rectangleFrontNZM4 = new Belvefen.Drawing.Rectangle();
            this.groupHandleSwitchNZM4 = new Belvefen.Drawing.Group();
            this.groupNZM4Pole4 = new Belvefen.Drawing.Group();
            this.groupSizeNZM4 = new Belvefen.Drawing.Group();
            this.groupMotorSwitchNZM2 = new Belvefen.Drawing.Group();
            this.groupNZM2Front = new Belvefen.Drawing.Group();
            this.groupNZM2 = new Belvefen.Drawing.Group();
            this.groupMotorSwitchNZM3 = new Belvefen.Drawing.Group();
            this.groupMotorSwitchNZM4 = new Belvefen.Drawing.Group();
            this.groupRotateSwitchNZM4 = new Belvefen.Drawing.Group();
            this.groupNZM4Front = new Belvefen.Drawing.Group();
            this.groupNZM4 = new Belvefen.Drawing.Group();
            this.groupRotateSwitchNZM3 = new Belvefen.Drawing.Group();
            this.groupNZM3Front = new Belvefen.Drawing.Group();
            this.groupNZM3 = new Belvefen.Drawing.Group();
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(140F, 275F);
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangleSizeNZM1
            // 
            this.rectangleSizeNZM1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeNZM1.Size = new Belvefen.Drawing.FSize(90F, 140F);
            this.rectangleSizeNZM1.Style = "NZMStyle";
            // 
            // rectangleFrontNZM1
            // 
            this.rectangleFrontNZM1.Location = new Belvefen.Drawing.Vector(0F, 30F);
            this.rectangleFrontNZM1.Size = new Belvefen.Drawing.FSize(90F, 80F);
            this.rectangleFrontNZM1.Style = "NZMFrontStyle";
            // 
            // rectangle34
            // 
            this.rectangle34.Location = new Belvefen.Drawing.Vector(37F, 40F);
            this.rectangle34.Size = new Belvefen.Drawing.FSize(16F, 60F);
            this.rectangle34.Style = "BlackStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(20F, 45F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.ellipse2.Style = "BlackStyle";
            // 
            // rectangle5
            // 
            this.rectangle5.Location = new Belvefen.Drawing.Vector(40F, 40F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(10F, 60F);
            this.rectangle5.Style = "NZMFrontStyle";
            // 
            // rectangle37
            // 
            this.rectangle37.Location = new Belvefen.Drawing.Vector(10F, 5F);
            this.rectangle37.Size = new Belvefen.Drawing.FSize(15F, 20F);
            this.rectangle37.Style = "TerminalStyle";
            // 
            // rectangle33
            // 
            this.rectangle33.Location = new Belvefen.Drawing.Vector(35F, 5F);
            this.rectangle33.Size = new Belvefen.Drawing.FSize(15F, 20F);
            this.rectangle33.Style = "TerminalStyle";
            // 
            // rectangle30
            // 
            this.rectangle30.Location = new Belvefen.Drawing.Vector(60F, 5F);
            this.rectangle30.Size = new Belvefen.Drawing.FSize(15F, 20F);
            this.rectangle30.Style = "TerminalStyle";
            // 
            // rectangle32
            // 
            this.rectangle32.Location = new Belvefen.Drawing.Vector(85F, 5F);
            this.rectangle32.Size = new Belvefen.Drawing.FSize(15F, 20F);
            this.rectangle32.Style = "TerminalStyle";
            // 
            // rectangleSizeNZM2
            // 
            this.rectangleSizeNZM2.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeNZM2.Size = new Belvefen.Drawing.FSize(105F, 160F);
            this.rectangleSizeNZM2.Style = "NZMStyle";
            // 
            // rectangleFrontNZM2
            // 
            this.rectangleFrontNZM2.Location = new Belvefen.Drawing.Vector(0F, 35F);
            this.rectangleFrontNZM2.Size = new Belvefen.Drawing.FSize(105F, 90F);
            this.rectangleFrontNZM2.Style = "NZMFrontStyle";
            // 
            // rectangle31
            // 
            this.rectangle31.Location = new Belvefen.Drawing.Vector(44.5F, 50F);
            this.rectangle31.Size = new Belvefen.Drawing.FSize(16F, 60F);
            this.rectangle31.Style = "BlackStyle";
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(27.5F, 55F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.ellipse3.Style = "BlackStyle";
            // 
            // rectangle29
            // 
            this.rectangle29.Location = new Belvefen.Drawing.Vector(47.5F, 50F);
            this.rectangle29.Size = new Belvefen.Drawing.FSize(10F, 60F);
            this.rectangle29.Style = "NZMFrontStyle";
            // 
            // rectangle35
            // 
            this.rectangle35.Location = new Belvefen.Drawing.Vector(5F, 40F);
            this.rectangle35.Size = new Belvefen.Drawing.FSize(95F, 80F);
            this.rectangle35.Style = "MotorStyle";
            // 
            // rectangle36
            // 
            this.rectangle36.Location = new Belvefen.Drawing.Vector(10F, 5F);
            this.rectangle36.Size = new Belvefen.Drawing.FSize(18F, 22F);
            this.rectangle36.Style = "TerminalStyle";
            // 
            // rectangle38
            // 
            this.rectangle38.Location = new Belvefen.Drawing.Vector(40F, 5F);
            this.rectangle38.Size = new Belvefen.Drawing.FSize(18F, 22F);
            this.rectangle38.Style = "TerminalStyle";
            // 
            // rectangle125
            // 
            this.rectangle125.Location = new Belvefen.Drawing.Vector(70F, 5F);
            this.rectangle125.Size = new Belvefen.Drawing.FSize(18F, 22F);
            this.rectangle125.Style = "TerminalStyle";
            // 
            // rectangle1
            // 
            this.rectangle1.Location = new Belvefen.Drawing.Vector(100F, 5F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(18F, 22F);
            this.rectangle1.Style = "TerminalStyle";
            // 
            // rectangleSizeNZM3
            // 
            this.rectangleSizeNZM3.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeNZM3.Size = new Belvefen.Drawing.FSize(140F, 275F);
            this.rectangleSizeNZM3.Style = "NZMStyle";
            // 
            // rectangle13
            // 
            this.rectangle13.Location = new Belvefen.Drawing.Vector(35F, 60F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(105F, 155F);
            this.rectangle13.Style = "NZMFrontStyle";
            // 
            // rectangle14
            // 
            this.rectangle14.Location = new Belvefen.Drawing.Vector(79.5F, 107.5F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(16F, 60F);
            this.rectangle14.Style = "BlackStyle";
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(62.5F, 112.5F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.ellipse4.Style = "BlackStyle";
            // 
            // rectangle15
            // 
            this.rectangle15.Location = new Belvefen.Drawing.Vector(82.5F, 107.5F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(10F, 60F);
            this.rectangle15.Style = "NZMFrontStyle";
            // 
            // rectangle16
            // 
            this.rectangle16.Location = new Belvefen.Drawing.Vector(40F, 65F);
            this.rectangle16.Size = new Belvefen.Drawing.FSize(95F, 145F);
            this.rectangle16.Style = "MotorStyle";
            // 
            // rectangle17
            // 
            this.rectangle17.Location = new Belvefen.Drawing.Vector(10F, 8F);
            this.rectangle17.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle17.Style = "TerminalStyle";
            // 
            // rectangle21
            // 
            this.rectangle21.Location = new Belvefen.Drawing.Vector(55F, 8F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle21.Style = "TerminalStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.Location = new Belvefen.Drawing.Vector(100F, 8F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle4.Style = "TerminalStyle";
            // 
            // rectangle2
            // 
            this.rectangle2.Location = new Belvefen.Drawing.Vector(10F, 8F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle2.Style = "TerminalStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(55F, 8F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle3.Style = "TerminalStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.Location = new Belvefen.Drawing.Vector(100F, 8F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle6.Style = "TerminalStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Location = new Belvefen.Drawing.Vector(145F, 8F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle7.Style = "TerminalStyle";
            // 
            // rectangleSizeNZM4
            // 
            this.rectangleSizeNZM4.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeNZM4.Size = new Belvefen.Drawing.FSize(210F, 410F);
            this.rectangleSizeNZM4.Style = "NZMStyle";
            // 
            // rectangleFrontNZM4
            // 
            this.rectangleFrontNZM4.Location = new Belvefen.Drawing.Vector(60F, 100F);
            this.rectangleFrontNZM4.Size = new Belvefen.Drawing.FSize(150F, 210F);
            this.rectangleFrontNZM4.Style = "NZMFrontStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.Location = new Belvefen.Drawing.Vector(127F, 175F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(16F, 60F);
            this.rectangle8.Style = "BlackStyle";
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Belvefen.Drawing.Vector(110F, 180F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.ellipse8.Style = "BlackStyle";
            // 
            // rectangle23
            // 
            this.rectangle23.Location = new Belvefen.Drawing.Vector(130F, 175F);
            this.rectangle23.Size = new Belvefen.Drawing.FSize(10F, 60F);
            this.rectangle23.Style = "NZMFrontStyle";
            // 
            // rectangle24
            // 
            this.rectangle24.Location = new Belvefen.Drawing.Vector(65F, 105F);
            this.rectangle24.Size = new Belvefen.Drawing.FSize(140F, 200F);
            this.rectangle24.Style = "MotorStyle";
            // 
            // rectangle25
            // 
            this.rectangle25.Location = new Belvefen.Drawing.Vector(15F, 10F);
            this.rectangle25.Size = new Belvefen.Drawing.FSize(45F, 50F);
            this.rectangle25.Style = "TerminalStyle";
            // 
            // rectangle26
            // 
            this.rectangle26.Location = new Belvefen.Drawing.Vector(80F, 10F);
            this.rectangle26.Size = new Belvefen.Drawing.FSize(45F, 50F);
            this.rectangle26.Style = "TerminalStyle";
            // 
            // rectangle27
            // 
            this.rectangle27.Location = new Belvefen.Drawing.Vector(145F, 10F);
            this.rectangle27.Size = new Belvefen.Drawing.FSize(45F, 50F);
            this.rectangle27.Style = "TerminalStyle";
            // 
            // rectangle28
            // 
            this.rectangle28.Location = new Belvefen.Drawing.Vector(215F, 10F);
            this.rectangle28.Size = new Belvefen.Drawing.FSize(45F, 50F);
            this.rectangle28.Style = "TerminalStyle";
            // 
            // groupSizeNZM1
            // 
            this.groupSizeNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeNZM1});
            // 
            // groupHandleSwitchNZM1
            // 
            this.groupHandleSwitchNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle34});
            // 
            // groupRotateSwitchNZM1
            // 
            this.groupRotateSwitchNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle5});
            // 
            // groupNZM1Front
            // 
            this.groupNZM1Front.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrontNZM1,
            this.groupHandleSwitchNZM1,
            this.groupRotateSwitchNZM1});
            // 
            // groupNZM1Pole4
            // 
            this.groupNZM1Pole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle32});
            // 
            // groupNZM1
            // 
            this.groupNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSizeNZM1,
            this.rectangle37,
            this.rectangle33,
            this.rectangle30,
            this.groupNZM1Pole4,
            this.groupNZM1Front});
            // 
            // groupSizeNZM2
            // 
            this.groupSizeNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeNZM2});
            // 
            // groupHandleSwitchNZM2
            // 
            this.groupHandleSwitchNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle31});
            // 
            // groupRotateSwitchNZM2
            // 
            this.groupRotateSwitchNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3,
            this.rectangle29});
            // 
            // groupMotorSwitchNZM2
            // 
            this.groupMotorSwitchNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle35});
            // 
            // groupNZM2Front
            // 
            this.groupNZM2Front.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrontNZM2,
            this.groupHandleSwitchNZM2,
            this.groupRotateSwitchNZM2,
            this.groupMotorSwitchNZM2});
            // 
            // groupNZM2Pole4
            // 
            this.groupNZM2Pole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1});
            // 
            // groupNZM2
            // 
            this.groupNZM2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSizeNZM2,
            this.rectangle36,
            this.rectangle38,
            this.rectangle125,
            this.groupNZM2Pole4,
            this.groupNZM2Front});
            // 
            // groupSizeNZM3
            // 
            this.groupSizeNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeNZM3});
            // 
            // groupHandleSwitchNZM3
            // 
            this.groupHandleSwitchNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle14});
            // 
            // groupRotateSwitchNZM3
            // 
            this.groupRotateSwitchNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4,
            this.rectangle15});
            // 
            // groupMotorSwitchNZM3
            // 
            this.groupMotorSwitchNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle16});
            // 
            // groupNZM3Front
            // 
            this.groupNZM3Front.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle13,
            this.groupHandleSwitchNZM3,
            this.groupRotateSwitchNZM3,
            this.groupMotorSwitchNZM3});
            // 
            // groupNZM3Pole3
            // 
            this.groupNZM3Pole3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle17,
            this.rectangle21,
            this.rectangle4});
            // 
            // groupNZM3Pole4
            // 
            this.groupNZM3Pole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle2,
            this.rectangle3,
            this.rectangle6,
            this.rectangle7});
            // 
            // groupNZM3
            // 
            this.groupNZM3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSizeNZM3,
            this.groupNZM3Pole3,
            this.groupNZM3Pole4,
            this.groupNZM3Front});
            // 
            // groupSizeNZM4
            // 
            this.groupSizeNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeNZM4});
            // 
            // groupHandleSwitchNZM4
            // 
            this.groupHandleSwitchNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle8});
            // 
            // groupRotateSwitchNZM4
            // 
            this.groupRotateSwitchNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse8,
            this.rectangle23});
            // 
            // groupMotorSwitchNZM4
            // 
            this.groupMotorSwitchNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle24});
            // 
            // groupNZM4Front
            // 
            this.groupNZM4Front.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrontNZM4,
            this.groupHandleSwitchNZM4,
            this.groupRotateSwitchNZM4,
            this.groupMotorSwitchNZM4});
            // 
            // groupNZM4Pole4
            // 
            this.groupNZM4Pole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle28});
            // 
            // groupNZM4
            // 
            this.groupNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSizeNZM4,
            this.rectangle25,
            this.rectangle26,
            this.rectangle27,
            this.groupNZM4Pole4,
            this.groupNZM4Front});
            this.groupNZM1.Visible = false;
            this.groupNZM2.Visible = false;
            this.groupNZM4.Visible = false;
            this.groupNZM3Pole4.Visible = false;
            this.groupMotorSwitchNZM3.Visible = false;
            this.groupRotateSwitchNZM3.Visible = false;
            // 
            // CircuitBreakerNZM
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds,
            this.groupNZM1,
            this.groupNZM2,
            this.groupNZM3,
            this.groupNZM4});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("NZMStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("NZMFrontStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TerminalStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("MotorStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightSlateGray), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
