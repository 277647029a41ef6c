namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCabinetBack
    {
        /// <summary>
        /// Back of a section (the 1350 wide template that UpdateView narrows to the section width):
        /// back plate, cabinet walls, the ventilation slits of a ventilated back plate and the strip
        /// that separates the connection area from the module area.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBack = new Belvefen.Drawing.Rectangle();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.rectangle10 = new Belvefen.Drawing.Rectangle();
            this.rectangle11 = new Belvefen.Drawing.Rectangle();
            this.rectangle12 = new Belvefen.Drawing.Rectangle();
            this.rectangle13 = new Belvefen.Drawing.Rectangle();
            this.groupAeration = new Belvefen.Drawing.Group();
            this.rectangleCabinetRight = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetLeft = new Belvefen.Drawing.Rectangle();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.rectangleCabinetTop = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetBottom = new Belvefen.Drawing.Rectangle();
            this.groupWidth = new Belvefen.Drawing.Group();
            this.groupSeparatingStripVertical = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBack
            // 
            this.rectangleBack.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBack.Size = new Belvefen.Drawing.FSize(1350F, 2000F);
            this.rectangleBack.Style = "BackPlateStyle";
            // 
            // rectangleCabinetTop
            // 
            this.rectangleCabinetTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleCabinetTop.Size = new Belvefen.Drawing.FSize(1350F, 50F);
            this.rectangleCabinetTop.Style = "CabinetStyle";
            // 
            // rectangleCabinetBottom
            // 
            this.rectangleCabinetBottom.Location = new Belvefen.Drawing.Vector(0F, 1950F);
            this.rectangleCabinetBottom.Size = new Belvefen.Drawing.FSize(1350F, 50F);
            this.rectangleCabinetBottom.Style = "CabinetStyle";
            // 
            // rectangleCabinetLeft
            // 
            this.rectangleCabinetLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleCabinetLeft.Size = new Belvefen.Drawing.FSize(50F, 2000F);
            this.rectangleCabinetLeft.Style = "CabinetStyle";
            // 
            // rectangleCabinetRight
            // 
            this.rectangleCabinetRight.Location = new Belvefen.Drawing.Vector(1300F, 0F);
            this.rectangleCabinetRight.Size = new Belvefen.Drawing.FSize(50F, 2000F);
            this.rectangleCabinetRight.Style = "CabinetStyle";
            // 
            // rectangle1
            // 
            this.rectangle1.Location = new Belvefen.Drawing.Vector(125F, 150F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle1.Style = "AerationStyle";
            // 
            // rectangle2
            // 
            this.rectangle2.Location = new Belvefen.Drawing.Vector(125F, 190F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle2.Style = "AerationStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(125F, 230F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle3.Style = "AerationStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.Location = new Belvefen.Drawing.Vector(125F, 270F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle4.Style = "AerationStyle";
            // 
            // rectangle5
            // 
            this.rectangle5.Location = new Belvefen.Drawing.Vector(125F, 310F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle5.Style = "AerationStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.Location = new Belvefen.Drawing.Vector(125F, 350F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle6.Style = "AerationStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Location = new Belvefen.Drawing.Vector(125F, 1600F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle7.Style = "AerationStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.Location = new Belvefen.Drawing.Vector(125F, 1640F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle8.Style = "AerationStyle";
            // 
            // rectangle9
            // 
            this.rectangle9.Location = new Belvefen.Drawing.Vector(125F, 1680F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle9.Style = "AerationStyle";
            // 
            // rectangle10
            // 
            this.rectangle10.Location = new Belvefen.Drawing.Vector(125F, 1720F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle10.Style = "AerationStyle";
            // 
            // rectangle11
            // 
            this.rectangle11.Location = new Belvefen.Drawing.Vector(125F, 1760F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle11.Style = "AerationStyle";
            // 
            // rectangle12
            // 
            this.rectangle12.Location = new Belvefen.Drawing.Vector(125F, 1800F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(1100F, 12F);
            this.rectangle12.Style = "AerationStyle";
            // 
            // rectangle13
            // 
            this.rectangle13.Location = new Belvefen.Drawing.Vector(425F, 50F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(25F, 1900F);
            this.rectangle13.Style = "CabinetStyle";
            // 
            // groupAeration
            // 
            this.groupAeration.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1,
            this.rectangle2,
            this.rectangle3,
            this.rectangle4,
            this.rectangle5,
            this.rectangle6,
            this.rectangle7,
            this.rectangle8,
            this.rectangle9,
            this.rectangle10,
            this.rectangle11,
            this.rectangle12});
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBack,
            this.rectangleCabinetTop,
            this.rectangleCabinetBottom,
            this.groupAeration});
            // 
            // groupHeight
            // 
            this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleCabinetLeft,
            this.rectangleCabinetRight});
            // 
            // groupSeparatingStripVertical
            // 
            this.groupSeparatingStripVertical.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle13});
            // 
            // privaRenCabinetBack
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWidth,
            this.groupHeight,
            this.groupSeparatingStripVertical});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BackPlateStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("AerationStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
