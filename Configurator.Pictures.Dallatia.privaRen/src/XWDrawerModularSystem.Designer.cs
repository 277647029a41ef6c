using Belvefen;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using SD = System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class XWDrawerModularSystem
	{
		private Rectangle rectangleHeight;
		private Rectangle rectangle1;
		private Rectangle rectangle2;
		private Rectangle rectangle3;
		private Rectangle rectangle4;
		private Rectangle rectangleCaption;
		private Group group1;
		private Group group2;
		private Ellipse ellipse1;
		private Ellipse ellipse2;
		private Ellipse ellipse3;
		private Rectangle rectangle6;
		private Ellipse ellipse4;
		private Rectangle rectangle7;
		private Polyline polyline1;
		private Group group3;
		private Polyline polyline2;
		private Polyline polyline3;
		private Group group4;
		private Polyline polyline4;
		private Group groupHeight;
		private Rectangle rectangleSize;
		private Rectangle rectangle8;
		private Rectangle rectangle9;
		private Polyline polyline5;
		private Polyline polyline6;
		private Polyline polyline7;
		private Polyline polyline8;
		private Group groupSize297;
		private Rectangle rectangle10;
		private Rectangle rectangle11;
		private Polyline polyline9;
		private Polyline polyline10;
		private Polyline polyline11;
		private Polyline polyline12;
		private Group groupSize447;
		private Rectangle rectangleCaptionABC;
		private Rectangle rectangle90x30;
		private Rectangle rectangle5;
		private Group group90x30;
		private Ellipse ellipse5;
		private Ellipse ellipse6;
		private Group groupRMQ1;
		private Ellipse ellipse7;
		private Ellipse ellipse8;
		private Group group5;
		private Group groupRMQ;
		private RotateSwitchNZM1 rotateSwitchNZM11;
		private RotateSwitchNZM2 rotateSwitchNZM21;
		private RotateSwitchNZM3 rotateSwitchNZM31;
		private RotateSwitchNZM4 rotateSwitchNZM41;
		private Rectangle rectangleRotateSwitch;
		private Rectangle rectangle12;
		private Group groupNZM4;
		private Group groupRotateSwitch;
		private Group groupFront;
		private Group groupSwitch;

		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill grayFill = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill silverFill = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleHeight = new Belvefen.Drawing.Rectangle();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.rectangle3 = new Belvefen.Drawing.Rectangle();
			this.rectangle4 = new Belvefen.Drawing.Rectangle();
			this.rectangleCaption = new Belvefen.Drawing.Rectangle();
			this.group1 = new Belvefen.Drawing.Group();
			this.group2 = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.ellipse3 = new Belvefen.Drawing.Ellipse();
			this.rectangle6 = new Belvefen.Drawing.Rectangle();
			this.ellipse4 = new Belvefen.Drawing.Ellipse();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.polyline1 = new Belvefen.Drawing.Polyline();
			this.group3 = new Belvefen.Drawing.Group();
			this.polyline2 = new Belvefen.Drawing.Polyline();
			this.polyline3 = new Belvefen.Drawing.Polyline();
			this.group4 = new Belvefen.Drawing.Group();
			this.polyline4 = new Belvefen.Drawing.Polyline();
			this.groupHeight = new Belvefen.Drawing.Group();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectangle8 = new Belvefen.Drawing.Rectangle();
			this.rectangle9 = new Belvefen.Drawing.Rectangle();
			this.polyline5 = new Belvefen.Drawing.Polyline();
			this.polyline6 = new Belvefen.Drawing.Polyline();
			this.polyline7 = new Belvefen.Drawing.Polyline();
			this.polyline8 = new Belvefen.Drawing.Polyline();
			this.groupSize297 = new Belvefen.Drawing.Group();
			this.rectangle10 = new Belvefen.Drawing.Rectangle();
			this.rectangle11 = new Belvefen.Drawing.Rectangle();
			this.polyline9 = new Belvefen.Drawing.Polyline();
			this.polyline10 = new Belvefen.Drawing.Polyline();
			this.polyline11 = new Belvefen.Drawing.Polyline();
			this.polyline12 = new Belvefen.Drawing.Polyline();
			this.groupSize447 = new Belvefen.Drawing.Group();
			this.rectangleCaptionABC = new Belvefen.Drawing.Rectangle();
			this.rectangle90x30 = new Belvefen.Drawing.Rectangle();
			this.rectangle5 = new Belvefen.Drawing.Rectangle();
			this.group90x30 = new Belvefen.Drawing.Group();
			this.ellipse5 = new Belvefen.Drawing.Ellipse();
			this.ellipse6 = new Belvefen.Drawing.Ellipse();
			this.groupRMQ1 = new Belvefen.Drawing.Group();
			this.ellipse7 = new Belvefen.Drawing.Ellipse();
			this.ellipse8 = new Belvefen.Drawing.Ellipse();
			this.group5 = new Belvefen.Drawing.Group();
			this.groupRMQ = new Belvefen.Drawing.Group();
			this.rotateSwitchNZM11 = new global::Configurator.Pictures.Dallatia.privaRen.RotateSwitchNZM1();
			this.rotateSwitchNZM21 = new global::Configurator.Pictures.Dallatia.privaRen.RotateSwitchNZM2();
			this.rotateSwitchNZM31 = new global::Configurator.Pictures.Dallatia.privaRen.RotateSwitchNZM3();
			this.rotateSwitchNZM41 = new global::Configurator.Pictures.Dallatia.privaRen.RotateSwitchNZM4();
			this.rectangleRotateSwitch = new Belvefen.Drawing.Rectangle();
			this.rectangle12 = new Belvefen.Drawing.Rectangle();
			this.groupNZM4 = new Belvefen.Drawing.Group();
			this.groupRotateSwitch = new Belvefen.Drawing.Group();
			this.groupFront = new Belvefen.Drawing.Group();
			this.groupSwitch = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleHeight
			// 
			this.rectangleHeight.Location = new Belvefen.Drawing.Vector(0F, 150F);
			this.rectangleHeight.Size = new Belvefen.Drawing.FSize(565F, 72F);
			this.rectangleHeight.Style = "CabinetClosedStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Location = new Belvefen.Drawing.Vector(0F, 153.5F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(15F, 65F);
			this.rectangle1.Style = "CabinetClosedStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.CornerRadii = new Belvefen.Drawing.Radii(5F);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(5F, 153.5F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(20F, 65F);
			this.rectangle2.Style = "GrayStyle";
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Belvefen.Drawing.Vector(550F, 153.5F);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(15F, 65F);
			this.rectangle3.Style = "CabinetClosedStyle";
			// 
			// rectangle4
			// 
			this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(5F);
			this.rectangle4.Location = new Belvefen.Drawing.Vector(540F, 153.5F);
			this.rectangle4.Size = new Belvefen.Drawing.FSize(20F, 65F);
			this.rectangle4.Style = "GrayStyle";
			// 
			// rectangleCaption
			// 
			this.rectangleCaption.CornerRadii = new Belvefen.Drawing.Radii(5F);
			this.rectangleCaption.Location = new Belvefen.Drawing.Vector(30F, 151F);
			this.rectangleCaption.Size = new Belvefen.Drawing.FSize(20F, 70F);
			this.rectangleCaption.Style = "CapStyle";
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle4,
            this.rectangle3});
			// 
			// group2
			// 
			this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle2,
            this.rectangle1});
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(62.5F, 168.5F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(35F, 35F);
			this.ellipse1.Style = "CabinetClosedStyle";
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(65F, 171F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(30F, 30F);
			this.ellipse2.Style = "SilverStyle";
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Belvefen.Drawing.Vector(70F, 176F);
			this.ellipse3.Size = new Belvefen.Drawing.FSize(20F, 20F);
			this.ellipse3.Style = "SilverStyle";
			// 
			// rectangle6
			// 
			this.rectangle6.Location = new Belvefen.Drawing.Vector(165F, 151F);
			this.rectangle6.Size = new Belvefen.Drawing.FSize(70F, 70F);
			this.rectangle6.Style = "CabinetClosedStyle";
			// 
			// ellipse4
			// 
			this.ellipse4.Location = new Belvefen.Drawing.Vector(182.5F, 168.5F);
			this.ellipse4.Size = new Belvefen.Drawing.FSize(35F, 35F);
			this.ellipse4.Style = "CabinetClosedStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.CornerRadii = new Belvefen.Drawing.Radii(25F);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(260F, 163.5F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(245F, 45F);
			this.rectangle7.Style = "CabinetClosedStyle";
			// 
			// polyline1
			// 
			this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(80F, 150.96F),
            new Belvefen.Drawing.Vector(80F, 221.04F)});
			this.polyline1.Stroke = new Belvefen.Drawing.Styles.Stroke(SD.Color.Silver);
			// 
			// group3
			// 
			this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.ellipse2,
            this.ellipse3});
			// 
			// polyline2
			// 
			this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(165F, 150.96F),
            new Belvefen.Drawing.Vector(165F, 221.04F)});
			this.polyline2.Stroke = new Belvefen.Drawing.Styles.Stroke(SD.Color.Silver);
			// 
			// polyline3
			// 
			this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(235F, 150.96F),
            new Belvefen.Drawing.Vector(235F, 221.04F)});
			this.polyline3.Stroke = new Belvefen.Drawing.Styles.Stroke(SD.Color.Silver);
			// 
			// group4
			// 
			this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle6,
            this.ellipse4});
			// 
			// polyline4
			// 
			this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(485F, 150.96F),
            new Belvefen.Drawing.Vector(485F, 221.04F)});
			this.polyline4.Stroke = new Belvefen.Drawing.Styles.Stroke(SD.Color.Silver);
			// 
			// groupHeight
			// 
			this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHeight,
            this.polyline1,
            this.polyline2,
            this.polyline3,
            this.polyline4});
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(565F, 447F);
			this.rectangleSize.Style = "CabinetClosedStyle";
			// 
			// rectangle8
			// 
			this.rectangle8.CornerRadii = new Belvefen.Drawing.Radii(18F);
			this.rectangle8.Location = new Belvefen.Drawing.Vector(92.5F, 55F);
			this.rectangle8.Size = new Belvefen.Drawing.FSize(380F, 40F);
			this.rectangle8.Style = "CabinetClosedStyle";
			// 
			// rectangle9
			// 
			this.rectangle9.CornerRadii = new Belvefen.Drawing.Radii(18F);
			this.rectangle9.Location = new Belvefen.Drawing.Vector(97.5F, 60F);
			this.rectangle9.Size = new Belvefen.Drawing.FSize(370F, 30F);
			this.rectangle9.Style = "CabinetClosedStyle";
			// 
			// polyline5
			// 
			this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(107.5F, 55F),
            new Belvefen.Drawing.Vector(112.5F, 60F)});
			// 
			// polyline6
			// 
			this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(112.5F, 90F),
            new Belvefen.Drawing.Vector(107.5F, 95F)});
			// 
			// polyline7
			// 
			this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(457.5F, 55F),
            new Belvefen.Drawing.Vector(452.5F, 60F)});
			// 
			// polyline8
			// 
			this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(452.5F, 90F),
            new Belvefen.Drawing.Vector(457.5F, 95F)});
			// 
			// groupSize297
			// 
			this.groupSize297.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle8,
            this.rectangle9,
            this.polyline5,
            this.polyline6,
            this.polyline7,
            this.polyline8});
			// 
			// rectangle10
			// 
			this.rectangle10.CornerRadii = new Belvefen.Drawing.Radii(18F);
			this.rectangle10.Location = new Belvefen.Drawing.Vector(92.5F, 352F);
			this.rectangle10.Size = new Belvefen.Drawing.FSize(380F, 40F);
			this.rectangle10.Style = "CabinetClosedStyle";
			// 
			// rectangle11
			// 
			this.rectangle11.CornerRadii = new Belvefen.Drawing.Radii(18F);
			this.rectangle11.Location = new Belvefen.Drawing.Vector(97.5F, 357F);
			this.rectangle11.Size = new Belvefen.Drawing.FSize(370F, 30F);
			this.rectangle11.Style = "CabinetClosedStyle";
			// 
			// polyline9
			// 
			this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(107.5F, 352F),
            new Belvefen.Drawing.Vector(112.5F, 357F)});
			// 
			// polyline10
			// 
			this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(112.5F, 387F),
            new Belvefen.Drawing.Vector(107.5F, 392F)});
			// 
			// polyline11
			// 
			this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(457.5F, 352F),
            new Belvefen.Drawing.Vector(452.5F, 357F)});
			// 
			// polyline12
			// 
			this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline12.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(452.5F, 387F),
            new Belvefen.Drawing.Vector(457.5F, 392F)});
			// 
			// groupSize447
			// 
			this.groupSize447.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle10,
            this.rectangle11,
            this.polyline9,
            this.polyline10,
            this.polyline11,
            this.polyline12});
			// 
			// rectangleCaptionABC
			// 
			this.rectangleCaptionABC.Location = new Belvefen.Drawing.Vector(38.5F, 158.5F);
			this.rectangleCaptionABC.Size = new Belvefen.Drawing.FSize(3F, 55F);
			this.rectangleCaptionABC.Style = "CaptionStyle";
			// 
			// rectangle90x30
			// 
			this.rectangle90x30.Location = new Belvefen.Drawing.Vector(337.5F, 171F);
			this.rectangle90x30.Size = new Belvefen.Drawing.FSize(90F, 30F);
			this.rectangle90x30.Style = "SilverStyle";
			// 
			// rectangle5
			// 
			this.rectangle5.Location = new Belvefen.Drawing.Vector(337F, 170.5F);
			this.rectangle5.Size = new Belvefen.Drawing.FSize(91F, 31F);
			this.rectangle5.Style = "CabinetClosedStyle";
			// 
			// group90x30
			// 
			this.group90x30.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle5,
            this.rectangle90x30});
			// 
			// ellipse5
			// 
			this.ellipse5.Location = new Belvefen.Drawing.Vector(430.5F, 174.75F);
			this.ellipse5.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
			this.ellipse5.Style = "SilverStyle";
			// 
			// ellipse6
			// 
			this.ellipse6.Location = new Belvefen.Drawing.Vector(430F, 174.25F);
			this.ellipse6.Size = new Belvefen.Drawing.FSize(23.5F, 23.5F);
			this.ellipse6.Style = "CabinetClosedStyle";
			// 
			// groupRMQ1
			// 
			this.groupRMQ1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse6,
            this.ellipse5});
			// 
			// ellipse7
			// 
			this.ellipse7.Location = new Belvefen.Drawing.Vector(463F, 174.25F);
			this.ellipse7.Size = new Belvefen.Drawing.FSize(23.5F, 23.5F);
			this.ellipse7.Style = "CabinetClosedStyle";
			// 
			// ellipse8
			// 
			this.ellipse8.Location = new Belvefen.Drawing.Vector(463.5F, 174.75F);
			this.ellipse8.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
			this.ellipse8.Style = "SilverStyle";
			// 
			// group5
			// 
			this.group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse7,
            this.ellipse8});
			// 
			// groupRMQ
			// 
			this.groupRMQ.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupRMQ1,
            this.group5});
			// 
			// rotateSwitchNZM11
			// 
			this.rotateSwitchNZM11.Location = new Belvefen.Drawing.Vector(177.5F, 163.5F);
			// 
			// rotateSwitchNZM21
			// 
			this.rotateSwitchNZM21.Location = new Belvefen.Drawing.Vector(165F, 151F);
			// 
			// rotateSwitchNZM31
			// 
			this.rotateSwitchNZM31.Location = new Belvefen.Drawing.Vector(165F, 151F);
			// 
			// rotateSwitchNZM41
			// 
			this.rotateSwitchNZM41.Location = new Belvefen.Drawing.Vector(152F, 139F);
			// 
			// rectangleRotateSwitch
			// 
			this.rectangleRotateSwitch.CornerRadii = new Belvefen.Drawing.Radii(2F);
			this.rectangleRotateSwitch.Location = new Belvefen.Drawing.Vector(165F, 151F);
			this.rectangleRotateSwitch.Size = new Belvefen.Drawing.FSize(70F, 70F);
			this.rectangleRotateSwitch.Style = "SwitchStyle";
			// 
			// rectangle12
			// 
			this.rectangle12.CornerRadii = new Belvefen.Drawing.Radii(2F);
			this.rectangle12.Location = new Belvefen.Drawing.Vector(150F, 136F);
			this.rectangle12.Size = new Belvefen.Drawing.FSize(100F, 100F);
			this.rectangle12.Style = "SwitchStyle";
			// 
			// groupNZM4
			// 
			this.groupNZM4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle12,
            this.rotateSwitchNZM41});
			// 
			// groupRotateSwitch
			// 
			this.groupRotateSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleRotateSwitch,
            this.rotateSwitchNZM11,
            this.rotateSwitchNZM21,
            this.rotateSwitchNZM31,
            this.groupNZM4});
			// 
			// groupFront
			// 
			this.groupFront.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleCaption,
            this.group1,
            this.group2,
            this.group3,
            this.group4,
            this.rectangle7,
            this.rectangleCaptionABC,
            this.group90x30,
            this.groupRMQ});
			// 
			// groupSwitch
			// 
			this.groupSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeight,
            this.groupFront});
			// 
			// Elements
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupSize297,
            this.groupSize447,
            this.groupSwitch,
            this.groupRotateSwitch});
			// 
			// grayFill
			// 
			grayFill.Angle = 93F;
			grayFill.EndColor = SD.Color.FromArgb(192, 192, 192);
			grayFill.StartColor = SD.Color.DimGray;
			// 
			// silverFill
			// 
			silverFill.Angle = 28F;
			silverFill.EndColor = SD.Color.Gray;
			silverFill.StartColor = SD.Color.LightGray;
			// 
			// Styles
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(SD.Color.Gainsboro)));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayStyle", null, grayFill));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CapStyle", null, new Belvefen.Drawing.Styles.SolidFill(SD.Color.WhiteSmoke)));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, silverFill));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CaptionStyle", null, new Belvefen.Drawing.Styles.SolidFill(SD.Color.FromArgb(64, 64, 64))));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SwitchStyle", null, new Belvefen.Drawing.Styles.SolidFill(SD.Color.FromArgb(45, 45, 45))));
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateSwitchNZM41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
