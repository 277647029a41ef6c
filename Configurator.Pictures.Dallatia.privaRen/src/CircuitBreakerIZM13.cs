/*
 * Builds a front-view drawing of a breaker from rectangles, ellipses, polylines and text nested in
 * groups, and reshapes it from three string properties. InitializeComponent creates every element,
 * its geometry and the named fill styles, and Initialize runs it and registers rectangleSizeIZM13
 * as the bounds element. Each property setter stores a changed value and calls UpdateView.
 * UpdateView picks a branch from SwitchType and PoleofSwitches, sets the outer width, places the
 * front panel and side blocks relative to the right edge, and toggles the fixed or withdrawable
 * groups from MountingType. A combination that matches no branch leaves the drawing as it was.
 */
#pragma warning disable 1591

namespace Configurator.Pictures.Dallatia.privaRen
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using Belvefen.Drawing;
	using Belvefen.Drawing.Styles;
	using Configurator.Business.AssemblyPlan;
	using Rectangle = Belvefen.Drawing.Rectangle;
	
	
	public class CircuitBreakerIZM13 : BoundsPicture
	{
		
		/// <summary>
		/// Outer bounds of the picture. UpdateView changes only its width, and positions the back
		/// plate, mounted strip, front panel and right mounting foot from its right edge.
		/// </summary>
		private Rectangle rectangleSizeIZM13;
		
		private Rectangle rectangleBack;
		
		/// <summary>
		/// Shown only for withdrawable mounting, together with groupModularFront.
		/// </summary>
		private Group groupModular;
		
		/// <summary>
		/// Light-gray strip spanning the full width, shown only for fixed mounting; UpdateView sets
		/// its width to the bounds width.
		/// </summary>
		private Rectangle rectangleSizeMounted;
		
		private Polyline polylineMountingLeft;
		
		private Polyline polylineMountingRight;
		
		/// <summary>
		/// Pair of closed feet at the two lower corners, shown only for fixed mounting; UpdateView
		/// moves only the right foot.
		/// </summary>
		private Group groupMounting;
		
		private Rectangle rectangleLeft1;
		
		private Rectangle rectangleLeft2;
		
		private Group groupLeft;
		
		private Rectangle rectangleRight1;
		
		private Rectangle rectangleRight2;
		
		private Group groupRight;
		
		/// <summary>
		/// Side blocks flanking the 300-wide front panel; their widths fill the space between the
		/// front panel and the outer frame for the chosen size.
		/// </summary>
		private Group groupLeftRight;
		
		private Rectangle rectangle58;
		
		private Rectangle rectangle59;
		
		private Rectangle rectangle60;
		
		private Rectangle rectangle61;
		
		private Rectangle rectangle62;
		
		private Ellipse ellipse20;
		
		private Rectangle rectangle63;
		
		private Rectangle rectangle64;
		
		private Rectangle rectangle65;
		
		private Ellipse ellipse21;
		
		private Ellipse ellipse22;
		
		private Rectangle rectangle66;
		
		private Rectangle rectangle67;
		
		private Rectangle rectangle68;
		
		private Rectangle rectangle69;
		
		private Rectangle rectangle70;
		
		private Rectangle rectangle71;
		
		private Group group15;
		
		private Rectangle rectangle77;
		
		private Rectangle rectangle82;
		
		private Rectangle rectangle83;
		
		private Rectangle rectangle84;
		
		private Rectangle rectangle85;
		
		private Group group16;
		
		private Ellipse ellipse23;
		
		private PointText pointText4;
		
		private Group group17;
		
		private Ellipse ellipse24;
		
		private PointText pointText3;
		
		private Group group18;
		
		private Ellipse ellipse25;
		
		private Ellipse ellipse26;
		
		private Rectangle rectangle86;
		
		private Rectangle rectangle87;
		
		private Rectangle rectangle88;
		
		private Rectangle rectangle89;
		
		private Ellipse ellipse27;
		
		private Group groupFrontIZM13;
		
		private Rectangle rectangle90;
		
		private Rectangle rectangle91;
		
		private Rectangle rectangle92;
		
		private Polyline polyline50;
		
		private Polyline polyline51;
		
		private Polyline polyline52;
		
		private Polyline polyline53;
		
		private Polyline polyline54;
		
		private Polyline polyline85;
		
		private Polyline polyline86;
		
		private Polyline polyline87;
		
		private Polyline polyline88;
		
		private Polyline polyline89;
		
		private Polyline polyline90;
		
		private Group group26;
		
		private Rectangle rectangle93;
		
		private Rectangle rectangle94;
		
		private Polyline polyline91;
		
		private Polyline polyline92;
		
		private Polyline polyline93;
		
		private Polyline polyline94;
		
		private Polyline polyline95;
		
		private Polyline polyline96;
		
		private Polyline polyline97;
		
		private Polyline polyline98;
		
		private Polyline polyline99;
		
		private Polyline polyline100;
		
		private Polyline polyline101;
		
		private Group group27;
		
		private Rectangle rectangle95;
		
		private Rectangle rectangle96;
		
		private Polyline polyline102;
		
		private Polyline polyline103;
		
		private Polyline polyline104;
		
		private Polyline polyline105;
		
		private Polyline polyline106;
		
		private Polyline polyline107;
		
		private Polyline polyline108;
		
		private Polyline polyline109;
		
		private Polyline polyline110;
		
		private Polyline polyline111;
		
		private Polyline polyline112;
		
		private Group group28;
		
		private Rectangle rectangle97;
		
		private Rectangle rectangle98;
		
		private Polyline polyline113;
		
		private Polyline polyline114;
		
		private Polyline polyline115;
		
		private Polyline polyline116;
		
		private Polyline polyline117;
		
		private Polyline polyline118;
		
		private Polyline polyline119;
		
		private Polyline polyline120;
		
		private Polyline polyline121;
		
		private Polyline polyline122;
		
		private Polyline polyline124;
		
		private Group group29;
		
		/// <summary>
		/// Four terminal blocks across the top, each made of a cover rectangle, a gold band and
		/// eleven vertical strokes spaced 6 apart.
		/// </summary>
		private Group group30;
		
		private Rectangle rectangle99;
		
		private Ellipse ellipse28;
		
		private Ellipse ellipse29;
		
		private Group groupModularFront;
		
		/// <summary>
		/// Front panel. Its leftmost element is rectangle58 at x 80, 300 wide, which is why
		/// UpdateView places groupRight at groupFront.Left plus 300.
		/// </summary>
		private Group groupFront;
		
		/// <summary>
		/// Creates all elements inside a BeginInit/EndInit pair, sets their geometry, nests them
		/// into groups and adds four top-level groups plus the mounted strip to the picture.
		/// Elements refer to styles by name and the six named styles are added at the end, so
		/// renaming a style means changing both places. The default layout is 460 by 465 with the
		/// front panel at x 80, which is what UpdateView computes for IZM2 with three poles.
		/// </summary>
		private void InitializeComponent()
		{
			LinearGradientFill fillStyle9 = new LinearGradientFill();
			TextAppearance textStyle9 = new TextAppearance(Color.WhiteSmoke);
			TextAppearance textStyle10 = new TextAppearance(Color.WhiteSmoke);
			LinearGradientFill fillStyle8 = new LinearGradientFill();
			LinearGradientFill fillStyle10 = new LinearGradientFill();
			this.rectangleSizeIZM13 = new Rectangle();
			this.rectangleBack = new Rectangle();
			this.groupModular = new Group();
			this.rectangleSizeMounted = new Rectangle();
			this.polylineMountingLeft = new Polyline();
			this.polylineMountingRight = new Polyline();
			this.groupMounting = new Group();
			this.rectangleLeft1 = new Rectangle();
			this.rectangleLeft2 = new Rectangle();
			this.groupLeft = new Group();
			this.rectangleRight1 = new Rectangle();
			this.rectangleRight2 = new Rectangle();
			this.groupRight = new Group();
			this.groupLeftRight = new Group();
			this.rectangle58 = new Rectangle();
			this.rectangle59 = new Rectangle();
			this.rectangle60 = new Rectangle();
			this.rectangle61 = new Rectangle();
			this.rectangle62 = new Rectangle();
			this.ellipse20 = new Ellipse();
			this.rectangle63 = new Rectangle();
			this.rectangle64 = new Rectangle();
			this.rectangle65 = new Rectangle();
			this.ellipse21 = new Ellipse();
			this.ellipse22 = new Ellipse();
			this.rectangle66 = new Rectangle();
			this.rectangle67 = new Rectangle();
			this.rectangle68 = new Rectangle();
			this.rectangle69 = new Rectangle();
			this.rectangle70 = new Rectangle();
			this.rectangle71 = new Rectangle();
			this.group15 = new Group();
			this.rectangle77 = new Rectangle();
			this.rectangle82 = new Rectangle();
			this.rectangle83 = new Rectangle();
			this.rectangle84 = new Rectangle();
			this.rectangle85 = new Rectangle();
			this.group16 = new Group();
			this.ellipse23 = new Ellipse();
			this.pointText4 = new PointText();
			this.group17 = new Group();
			this.ellipse24 = new Ellipse();
			this.pointText3 = new PointText();
			this.group18 = new Group();
			this.ellipse25 = new Ellipse();
			this.ellipse26 = new Ellipse();
			this.rectangle86 = new Rectangle();
			this.rectangle87 = new Rectangle();
			this.rectangle88 = new Rectangle();
			this.rectangle89 = new Rectangle();
			this.ellipse27 = new Ellipse();
			this.groupFrontIZM13 = new Group();
			this.rectangle90 = new Rectangle();
			this.rectangle91 = new Rectangle();
			this.rectangle92 = new Rectangle();
			this.polyline50 = new Polyline();
			this.polyline51 = new Polyline();
			this.polyline52 = new Polyline();
			this.polyline53 = new Polyline();
			this.polyline54 = new Polyline();
			this.polyline85 = new Polyline();
			this.polyline86 = new Polyline();
			this.polyline87 = new Polyline();
			this.polyline88 = new Polyline();
			this.polyline89 = new Polyline();
			this.polyline90 = new Polyline();
			this.group26 = new Group();
			this.rectangle93 = new Rectangle();
			this.rectangle94 = new Rectangle();
			this.polyline91 = new Polyline();
			this.polyline92 = new Polyline();
			this.polyline93 = new Polyline();
			this.polyline94 = new Polyline();
			this.polyline95 = new Polyline();
			this.polyline96 = new Polyline();
			this.polyline97 = new Polyline();
			this.polyline98 = new Polyline();
			this.polyline99 = new Polyline();
			this.polyline100 = new Polyline();
			this.polyline101 = new Polyline();
			this.group27 = new Group();
			this.rectangle95 = new Rectangle();
			this.rectangle96 = new Rectangle();
			this.polyline102 = new Polyline();
			this.polyline103 = new Polyline();
			this.polyline104 = new Polyline();
			this.polyline105 = new Polyline();
			this.polyline106 = new Polyline();
			this.polyline107 = new Polyline();
			this.polyline108 = new Polyline();
			this.polyline109 = new Polyline();
			this.polyline110 = new Polyline();
			this.polyline111 = new Polyline();
			this.polyline112 = new Polyline();
			this.group28 = new Group();
			this.rectangle97 = new Rectangle();
			this.rectangle98 = new Rectangle();
			this.polyline113 = new Polyline();
			this.polyline114 = new Polyline();
			this.polyline115 = new Polyline();
			this.polyline116 = new Polyline();
			this.polyline117 = new Polyline();
			this.polyline118 = new Polyline();
			this.polyline119 = new Polyline();
			this.polyline120 = new Polyline();
			this.polyline121 = new Polyline();
			this.polyline122 = new Polyline();
			this.polyline124 = new Polyline();
			this.group29 = new Group();
			this.group30 = new Group();
			this.rectangle99 = new Rectangle();
			this.ellipse28 = new Ellipse();
			this.ellipse29 = new Ellipse();
			this.groupModularFront = new Group();
			this.groupFront = new Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSizeIZM13
			// 
			this.rectangleSizeIZM13.Location = new Vector(0F, 0F);
			this.rectangleSizeIZM13.Size = new FSize(460F, 465F);
			this.rectangleSizeIZM13.Style = "EnclosureGoldStyle";
			// 
			// rectangleBack
			// 
			this.rectangleBack.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31))))));
			this.rectangleBack.Location = new Vector(5F, 38.5F);
			this.rectangleBack.Size = new FSize(450F, 421.5F);
			// 
			// groupModular
			// 
			this.groupModular.Elements.AddRange(new Element[] {
            this.rectangleSizeIZM13,
            this.rectangleBack});
			// 
			// rectangleSizeMounted
			// 
			this.rectangleSizeMounted.Location = new Vector(0F, 54F);
			this.rectangleSizeMounted.Size = new FSize(460F, 190F);
			this.rectangleSizeMounted.Style = "EnclosureLightGrayStyle";
			// 
			// polylineMountingLeft
			// 
			this.polylineMountingLeft.Closed = true;
			this.polylineMountingLeft.Points.AddRange(new Vector[] {
            new Vector(16.5F, 244F),
            new Vector(11.5F, 244F),
            new Vector(11.5F, 460F),
            new Vector(0F, 460F),
            new Vector(0F, 465F),
            new Vector(16.5F, 465F)});
			this.polylineMountingLeft.Style = "EnclosureGoldStyle";
			// 
			// polylineMountingRight
			// 
			this.polylineMountingRight.Closed = true;
			this.polylineMountingRight.Points.AddRange(new Vector[] {
            new Vector(443.5F, 244F),
            new Vector(448.5F, 244F),
            new Vector(448.5F, 460F),
            new Vector(460F, 460F),
            new Vector(460F, 465F),
            new Vector(443.5F, 465F)});
			this.polylineMountingRight.Style = "EnclosureGoldStyle";
			// 
			// groupMounting
			// 
			this.groupMounting.Elements.AddRange(new Element[] {
            this.polylineMountingLeft,
            this.polylineMountingRight});
			// 
			// rectangleLeft1
			// 
			this.rectangleLeft1.Location = new Vector(16.5F, 62F);
			this.rectangleLeft1.Size = new FSize(63.5F, 374F);
			this.rectangleLeft1.Style = "EnclosureGrayStyle";
			// 
			// rectangleLeft2
			// 
			this.rectangleLeft2.Location = new Vector(19F, 64.5F);
			this.rectangleLeft2.Size = new FSize(58.5F, 369F);
			this.rectangleLeft2.Style = "EnclosureGrayStyle";
			// 
			// groupLeft
			// 
			this.groupLeft.Elements.AddRange(new Element[] {
            this.rectangleLeft1,
            this.rectangleLeft2});
			// 
			// rectangleRight1
			// 
			this.rectangleRight1.Location = new Vector(380F, 62F);
			this.rectangleRight1.Size = new FSize(63.5F, 374F);
			this.rectangleRight1.Style = "EnclosureGrayStyle";
			// 
			// rectangleRight2
			// 
			this.rectangleRight2.Location = new Vector(382.5F, 64.5F);
			this.rectangleRight2.Size = new FSize(58.5F, 369F);
			this.rectangleRight2.Style = "EnclosureGrayStyle";
			// 
			// groupRight
			// 
			this.groupRight.Elements.AddRange(new Element[] {
            this.rectangleRight1,
            this.rectangleRight2});
			// 
			// groupLeftRight
			// 
			this.groupLeftRight.Elements.AddRange(new Element[] {
            this.groupLeft,
            this.groupRight});
			// 
			// rectangle58
			// 
			this.rectangle58.Location = new Vector(80F, 54F);
			this.rectangle58.Size = new FSize(300F, 360F);
			this.rectangle58.Style = "EnclosureGrayStyle";
			// 
			// rectangle59
			// 
			this.rectangle59.Location = new Vector(95F, 62F);
			this.rectangle59.Size = new FSize(270F, 327.5F);
			this.rectangle59.Style = "EnclosureGrayStyle";
			// 
			// rectangle60
			// 
			this.rectangle60.Location = new Vector(100F, 67F);
			this.rectangle60.Size = new FSize(84F, 275F);
			this.rectangle60.Style = "EnclosureGrayStyle";
			// 
			// rectangle61
			// 
			this.rectangle61.Location = new Vector(322F, 67F);
			this.rectangle61.Size = new FSize(38F, 275F);
			this.rectangle61.Style = "EnclosureGrayStyle";
			// 
			// rectangle62
			// 
			this.rectangle62.Location = new Vector(184F, 67F);
			this.rectangle62.Size = new FSize(138F, 275F);
			this.rectangle62.Style = "EnclosureGrayStyle";
			// 
			// ellipse20
			// 
			this.ellipse20.Location = new Vector(108F, 127F);
			this.ellipse20.Size = new FSize(8F, 8F);
			this.ellipse20.Style = "LEDRedStyle";
			// 
			// rectangle63
			// 
			this.rectangle63.Location = new Vector(103F, 116F);
			this.rectangle63.Size = new FSize(75F, 223F);
			this.rectangle63.Style = "EnclosureDarkGrayStyle";
			// 
			// rectangle64
			// 
			this.rectangle64.Location = new Vector(106.5F, 136F);
			this.rectangle64.Size = new FSize(68F, 51F);
			this.rectangle64.Style = "EnclosureDarkGrayStyle";
			// 
			// rectangle65
			// 
			this.rectangle65.CornerRadii = new Radii(2F);
			fillStyle9.Angle = 40F;
			fillStyle9.EndColor = Color.DimGray;
			fillStyle9.GammaCorrection = true;
			fillStyle9.StartColor = Color.LightGray;
			fillStyle9.WrapMode = WrapMode.TileFlipY;
			this.rectangle65.Fill = fillStyle9;
			this.rectangle65.Location = new Vector(109F, 138.5F);
			this.rectangle65.Size = new FSize(63F, 46F);
			// 
			// ellipse21
			// 
			this.ellipse21.Fill = new SolidFill(Color.Maroon);
			this.ellipse21.Location = new Vector(120F, 122F);
			this.ellipse21.Size = new FSize(8F, 8F);
			// 
			// ellipse22
			// 
			this.ellipse22.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27))))));
			this.ellipse22.Location = new Vector(150F, 122F);
			this.ellipse22.Size = new FSize(8F, 8F);
			// 
			// rectangle66
			// 
			this.rectangle66.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27))))));
			this.rectangle66.Location = new Vector(115F, 327F);
			this.rectangle66.Size = new FSize(5F, 10F);
			// 
			// rectangle67
			// 
			this.rectangle67.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27))))));
			this.rectangle67.Location = new Vector(160F, 327F);
			this.rectangle67.Size = new FSize(5F, 10F);
			// 
			// rectangle68
			// 
			this.rectangle68.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27))))));
			this.rectangle68.Location = new Vector(106.5F, 322F);
			this.rectangle68.Size = new FSize(68F, 10F);
			// 
			// rectangle69
			// 
			this.rectangle69.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.rectangle69.Location = new Vector(106.5F, 307F);
			this.rectangle69.Size = new FSize(10F, 10F);
			// 
			// rectangle70
			// 
			this.rectangle70.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.rectangle70.Location = new Vector(165F, 307F);
			this.rectangle70.Size = new FSize(10F, 10F);
			// 
			// rectangle71
			// 
			this.rectangle71.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.rectangle71.Location = new Vector(135.5F, 307F);
			this.rectangle71.Size = new FSize(10F, 10F);
			// 
			// group15
			// 
			this.group15.Elements.AddRange(new Element[] {
            this.ellipse20,
            this.rectangle63,
            this.rectangle64,
            this.rectangle65,
            this.ellipse21,
            this.ellipse22,
            this.rectangle66,
            this.rectangle67,
            this.rectangle68,
            this.rectangle69,
            this.rectangle70,
            this.rectangle71});
			// 
			// rectangle77
			// 
			this.rectangle77.Location = new Vector(322F, 67F);
			this.rectangle77.Size = new FSize(38F, 70F);
			this.rectangle77.Style = "EnclosureGrayStyle";
			// 
			// rectangle82
			// 
			this.rectangle82.Location = new Vector(190F, 137F);
			this.rectangle82.Size = new FSize(100F, 110F);
			this.rectangle82.Style = "EnclosureGrayStyle";
			// 
			// rectangle83
			// 
			this.rectangle83.CornerRadii = new Radii(10F);
			this.rectangle83.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39))))));
			this.rectangle83.Location = new Vector(295F, 116F);
			this.rectangle83.Size = new FSize(20F, 223F);
			// 
			// rectangle84
			// 
			this.rectangle84.CornerRadii = new Radii(10F);
			this.rectangle84.Location = new Vector(295F, 127F);
			this.rectangle84.Size = new FSize(20F, 212F);
			this.rectangle84.Style = "EnclosureDarkGrayStyle";
			// 
			// rectangle85
			// 
			this.rectangle85.Location = new Vector(295F, 282F);
			this.rectangle85.Size = new FSize(20F, 57F);
			this.rectangle85.Style = "EnclosureDarkGrayStyle";
			// 
			// group16
			// 
			this.group16.Elements.AddRange(new Element[] {
            this.rectangle83,
            this.rectangle84,
            this.rectangle85});
			// 
			// ellipse23
			// 
			this.ellipse23.Fill = new SolidFill(Color.Green);
			this.ellipse23.Location = new Vector(260F, 179.5F);
			this.ellipse23.Size = new FSize(25F, 25F);
			// 
			// pointText4
			// 
			this.pointText4.Location = new Vector(272.5F, 194F);
			this.pointText4.Text = "I";
			textStyle9.FaceName = "Berlin Sans FB";
			textStyle9.Size = 18F;
			this.pointText4.TextAppearance = textStyle9;
			// 
			// group17
			// 
			this.group17.Elements.AddRange(new Element[] {
            this.ellipse23,
            this.pointText4});
			// 
			// ellipse24
			// 
			this.ellipse24.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			this.ellipse24.Location = new Vector(195F, 179.5F);
			this.ellipse24.Size = new FSize(25F, 25F);
			// 
			// pointText3
			// 
			this.pointText3.Location = new Vector(207.5F, 192F);
			this.pointText3.Text = "0";
			textStyle10.FaceName = "Berlin Sans FB";
			textStyle10.Size = 18F;
			this.pointText3.TextAppearance = textStyle10;
			// 
			// group18
			// 
			this.group18.Elements.AddRange(new Element[] {
            this.ellipse24,
            this.pointText3});
			// 
			// ellipse25
			// 
			this.ellipse25.Location = new Vector(190F, 77F);
			this.ellipse25.Size = new FSize(35F, 35F);
			this.ellipse25.Style = "EnclosureGrayStyle";
			// 
			// ellipse26
			// 
			this.ellipse26.Location = new Vector(255F, 82F);
			this.ellipse26.Size = new FSize(25F, 25F);
			this.ellipse26.Style = "EnclosureGrayStyle";
			// 
			// rectangle86
			// 
			this.rectangle86.Location = new Vector(195F, 142F);
			this.rectangle86.Size = new FSize(25F, 15F);
			this.rectangle86.Style = "EnclosureDarkGrayStyle";
			// 
			// rectangle87
			// 
			this.rectangle87.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.rectangle87.Location = new Vector(260F, 142F);
			this.rectangle87.Size = new FSize(25F, 15F);
			// 
			// rectangle88
			// 
			this.rectangle88.Fill = new SolidFill(Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))));
			this.rectangle88.Location = new Vector(232.5F, 142F);
			this.rectangle88.Size = new FSize(15F, 15F);
			// 
			// rectangle89
			// 
			this.rectangle89.Location = new Vector(184F, 344F);
			this.rectangle89.Size = new FSize(176F, 40F);
			this.rectangle89.Style = "EnclosureGrayStyle";
			// 
			// ellipse27
			// 
			this.ellipse27.Location = new Vector(135F, 349.5F);
			this.ellipse27.Size = new FSize(30F, 30F);
			this.ellipse27.Style = "EnclosureGrayStyle";
			// 
			// groupFrontIZM13
			// 
			this.groupFrontIZM13.Elements.AddRange(new Element[] {
            this.rectangle59,
            this.rectangle60,
            this.rectangle61,
            this.rectangle62,
            this.group15,
            this.rectangle77,
            this.rectangle82,
            this.group16,
            this.group17,
            this.group18,
            this.ellipse25,
            this.ellipse26,
            this.rectangle86,
            this.rectangle87,
            this.rectangle88,
            this.rectangle89,
            this.ellipse27});
			// 
			// rectangle90
			// 
			this.rectangle90.Location = new Vector(80F, 414F);
			this.rectangle90.Size = new FSize(300F, 22F);
			this.rectangle90.Style = "EnclosureGrayStyle";
			// 
			// rectangle91
			// 
			this.rectangle91.Location = new Vector(83F, 31F);
			this.rectangle91.Size = new FSize(72F, 23F);
			// 
			// rectangle92
			// 
			this.rectangle92.Location = new Vector(83F, 31F);
			this.rectangle92.Size = new FSize(72F, 14F);
			this.rectangle92.Style = "EnclosureGoldStyle";
			// 
			// polyline50
			// 
			this.polyline50.DrawAction = ShapeDrawAction.Stroke;
			this.polyline50.Points.AddRange(new Vector[] {
            new Vector(89F, 31F),
            new Vector(89F, 54F)});
			// 
			// polyline51
			// 
			this.polyline51.DrawAction = ShapeDrawAction.Stroke;
			this.polyline51.Points.AddRange(new Vector[] {
            new Vector(95F, 31F),
            new Vector(95F, 54F)});
			// 
			// polyline52
			// 
			this.polyline52.DrawAction = ShapeDrawAction.Stroke;
			this.polyline52.Points.AddRange(new Vector[] {
            new Vector(101F, 31F),
            new Vector(101F, 54F)});
			// 
			// polyline53
			// 
			this.polyline53.DrawAction = ShapeDrawAction.Stroke;
			this.polyline53.Points.AddRange(new Vector[] {
            new Vector(107F, 31F),
            new Vector(107F, 54F)});
			// 
			// polyline54
			// 
			this.polyline54.DrawAction = ShapeDrawAction.Stroke;
			this.polyline54.Points.AddRange(new Vector[] {
            new Vector(113F, 31F),
            new Vector(113F, 54F)});
			// 
			// polyline85
			// 
			this.polyline85.DrawAction = ShapeDrawAction.Stroke;
			this.polyline85.Points.AddRange(new Vector[] {
            new Vector(119F, 31F),
            new Vector(119F, 54F)});
			// 
			// polyline86
			// 
			this.polyline86.DrawAction = ShapeDrawAction.Stroke;
			this.polyline86.Points.AddRange(new Vector[] {
            new Vector(125F, 31F),
            new Vector(125F, 54F)});
			// 
			// polyline87
			// 
			this.polyline87.DrawAction = ShapeDrawAction.Stroke;
			this.polyline87.Points.AddRange(new Vector[] {
            new Vector(131F, 31F),
            new Vector(131F, 54F)});
			// 
			// polyline88
			// 
			this.polyline88.DrawAction = ShapeDrawAction.Stroke;
			this.polyline88.Points.AddRange(new Vector[] {
            new Vector(137F, 31F),
            new Vector(137F, 54F)});
			// 
			// polyline89
			// 
			this.polyline89.DrawAction = ShapeDrawAction.Stroke;
			this.polyline89.Points.AddRange(new Vector[] {
            new Vector(143F, 31F),
            new Vector(143F, 54F)});
			// 
			// polyline90
			// 
			this.polyline90.DrawAction = ShapeDrawAction.Stroke;
			this.polyline90.Points.AddRange(new Vector[] {
            new Vector(149F, 31F),
            new Vector(149F, 54F)});
			// 
			// group26
			// 
			this.group26.Elements.AddRange(new Element[] {
            this.rectangle91,
            this.rectangle92,
            this.polyline50,
            this.polyline51,
            this.polyline52,
            this.polyline53,
            this.polyline54,
            this.polyline85,
            this.polyline86,
            this.polyline87,
            this.polyline88,
            this.polyline89,
            this.polyline90});
			// 
			// rectangle93
			// 
			this.rectangle93.Location = new Vector(157F, 31F);
			this.rectangle93.Size = new FSize(72F, 23F);
			// 
			// rectangle94
			// 
			this.rectangle94.Location = new Vector(157F, 31F);
			this.rectangle94.Size = new FSize(72F, 14F);
			this.rectangle94.Style = "EnclosureGoldStyle";
			// 
			// polyline91
			// 
			this.polyline91.DrawAction = ShapeDrawAction.Stroke;
			this.polyline91.Points.AddRange(new Vector[] {
            new Vector(163F, 31F),
            new Vector(163F, 54F)});
			// 
			// polyline92
			// 
			this.polyline92.DrawAction = ShapeDrawAction.Stroke;
			this.polyline92.Points.AddRange(new Vector[] {
            new Vector(169F, 31F),
            new Vector(169F, 54F)});
			// 
			// polyline93
			// 
			this.polyline93.DrawAction = ShapeDrawAction.Stroke;
			this.polyline93.Points.AddRange(new Vector[] {
            new Vector(175F, 31F),
            new Vector(175F, 54F)});
			// 
			// polyline94
			// 
			this.polyline94.DrawAction = ShapeDrawAction.Stroke;
			this.polyline94.Points.AddRange(new Vector[] {
            new Vector(181F, 31F),
            new Vector(181F, 54F)});
			// 
			// polyline95
			// 
			this.polyline95.DrawAction = ShapeDrawAction.Stroke;
			this.polyline95.Points.AddRange(new Vector[] {
            new Vector(187F, 31F),
            new Vector(187F, 54F)});
			// 
			// polyline96
			// 
			this.polyline96.DrawAction = ShapeDrawAction.Stroke;
			this.polyline96.Points.AddRange(new Vector[] {
            new Vector(193F, 31F),
            new Vector(193F, 54F)});
			// 
			// polyline97
			// 
			this.polyline97.DrawAction = ShapeDrawAction.Stroke;
			this.polyline97.Points.AddRange(new Vector[] {
            new Vector(199F, 31F),
            new Vector(199F, 54F)});
			// 
			// polyline98
			// 
			this.polyline98.DrawAction = ShapeDrawAction.Stroke;
			this.polyline98.Points.AddRange(new Vector[] {
            new Vector(205F, 31F),
            new Vector(205F, 54F)});
			// 
			// polyline99
			// 
			this.polyline99.DrawAction = ShapeDrawAction.Stroke;
			this.polyline99.Points.AddRange(new Vector[] {
            new Vector(211F, 31F),
            new Vector(211F, 54F)});
			// 
			// polyline100
			// 
			this.polyline100.DrawAction = ShapeDrawAction.Stroke;
			this.polyline100.Points.AddRange(new Vector[] {
            new Vector(217F, 31F),
            new Vector(217F, 54F)});
			// 
			// polyline101
			// 
			this.polyline101.DrawAction = ShapeDrawAction.Stroke;
			this.polyline101.Points.AddRange(new Vector[] {
            new Vector(223F, 31F),
            new Vector(223F, 54F)});
			// 
			// group27
			// 
			this.group27.Elements.AddRange(new Element[] {
            this.rectangle93,
            this.rectangle94,
            this.polyline91,
            this.polyline92,
            this.polyline93,
            this.polyline94,
            this.polyline95,
            this.polyline96,
            this.polyline97,
            this.polyline98,
            this.polyline99,
            this.polyline100,
            this.polyline101});
			// 
			// rectangle95
			// 
			this.rectangle95.Location = new Vector(305F, 26F);
			this.rectangle95.Size = new FSize(72F, 28F);
			// 
			// rectangle96
			// 
			this.rectangle96.Location = new Vector(305F, 26F);
			this.rectangle96.Size = new FSize(72F, 19F);
			this.rectangle96.Style = "EnclosureGoldStyle";
			// 
			// polyline102
			// 
			this.polyline102.DrawAction = ShapeDrawAction.Stroke;
			this.polyline102.Points.AddRange(new Vector[] {
            new Vector(311F, 26F),
            new Vector(311F, 54F)});
			// 
			// polyline103
			// 
			this.polyline103.DrawAction = ShapeDrawAction.Stroke;
			this.polyline103.Points.AddRange(new Vector[] {
            new Vector(317F, 26F),
            new Vector(317F, 54F)});
			// 
			// polyline104
			// 
			this.polyline104.DrawAction = ShapeDrawAction.Stroke;
			this.polyline104.Points.AddRange(new Vector[] {
            new Vector(323F, 26F),
            new Vector(323F, 54F)});
			// 
			// polyline105
			// 
			this.polyline105.DrawAction = ShapeDrawAction.Stroke;
			this.polyline105.Points.AddRange(new Vector[] {
            new Vector(329F, 26F),
            new Vector(329F, 54F)});
			// 
			// polyline106
			// 
			this.polyline106.DrawAction = ShapeDrawAction.Stroke;
			this.polyline106.Points.AddRange(new Vector[] {
            new Vector(335F, 26F),
            new Vector(335F, 54F)});
			// 
			// polyline107
			// 
			this.polyline107.DrawAction = ShapeDrawAction.Stroke;
			this.polyline107.Points.AddRange(new Vector[] {
            new Vector(341F, 26F),
            new Vector(341F, 54F)});
			// 
			// polyline108
			// 
			this.polyline108.DrawAction = ShapeDrawAction.Stroke;
			this.polyline108.Points.AddRange(new Vector[] {
            new Vector(347F, 26F),
            new Vector(347F, 54F)});
			// 
			// polyline109
			// 
			this.polyline109.DrawAction = ShapeDrawAction.Stroke;
			this.polyline109.Points.AddRange(new Vector[] {
            new Vector(353F, 26F),
            new Vector(353F, 54F)});
			// 
			// polyline110
			// 
			this.polyline110.DrawAction = ShapeDrawAction.Stroke;
			this.polyline110.Points.AddRange(new Vector[] {
            new Vector(359F, 26F),
            new Vector(359F, 54F)});
			// 
			// polyline111
			// 
			this.polyline111.DrawAction = ShapeDrawAction.Stroke;
			this.polyline111.Points.AddRange(new Vector[] {
            new Vector(365F, 26F),
            new Vector(365F, 54F)});
			// 
			// polyline112
			// 
			this.polyline112.DrawAction = ShapeDrawAction.Stroke;
			this.polyline112.Points.AddRange(new Vector[] {
            new Vector(371F, 26F),
            new Vector(371F, 54F)});
			// 
			// group28
			// 
			this.group28.Elements.AddRange(new Element[] {
            this.rectangle95,
            this.rectangle96,
            this.polyline102,
            this.polyline103,
            this.polyline104,
            this.polyline105,
            this.polyline106,
            this.polyline107,
            this.polyline108,
            this.polyline109,
            this.polyline110,
            this.polyline111,
            this.polyline112});
			// 
			// rectangle97
			// 
			this.rectangle97.Location = new Vector(231F, 26F);
			this.rectangle97.Size = new FSize(72F, 28F);
			// 
			// rectangle98
			// 
			this.rectangle98.Location = new Vector(231F, 26F);
			this.rectangle98.Size = new FSize(72F, 19F);
			this.rectangle98.Style = "EnclosureGoldStyle";
			// 
			// polyline113
			// 
			this.polyline113.DrawAction = ShapeDrawAction.Stroke;
			this.polyline113.Points.AddRange(new Vector[] {
            new Vector(237F, 26F),
            new Vector(237F, 54F)});
			// 
			// polyline114
			// 
			this.polyline114.DrawAction = ShapeDrawAction.Stroke;
			this.polyline114.Points.AddRange(new Vector[] {
            new Vector(243F, 26F),
            new Vector(243F, 54F)});
			// 
			// polyline115
			// 
			this.polyline115.DrawAction = ShapeDrawAction.Stroke;
			this.polyline115.Points.AddRange(new Vector[] {
            new Vector(249F, 26F),
            new Vector(249F, 54F)});
			// 
			// polyline116
			// 
			this.polyline116.DrawAction = ShapeDrawAction.Stroke;
			this.polyline116.Points.AddRange(new Vector[] {
            new Vector(255F, 26F),
            new Vector(255F, 54F)});
			// 
			// polyline117
			// 
			this.polyline117.DrawAction = ShapeDrawAction.Stroke;
			this.polyline117.Points.AddRange(new Vector[] {
            new Vector(261F, 26F),
            new Vector(261F, 54F)});
			// 
			// polyline118
			// 
			this.polyline118.DrawAction = ShapeDrawAction.Stroke;
			this.polyline118.Points.AddRange(new Vector[] {
            new Vector(267F, 26F),
            new Vector(267F, 54F)});
			// 
			// polyline119
			// 
			this.polyline119.DrawAction = ShapeDrawAction.Stroke;
			this.polyline119.Points.AddRange(new Vector[] {
            new Vector(273F, 26F),
            new Vector(273F, 54F)});
			// 
			// polyline120
			// 
			this.polyline120.DrawAction = ShapeDrawAction.Stroke;
			this.polyline120.Points.AddRange(new Vector[] {
            new Vector(279F, 26F),
            new Vector(279F, 54F)});
			// 
			// polyline121
			// 
			this.polyline121.DrawAction = ShapeDrawAction.Stroke;
			this.polyline121.Points.AddRange(new Vector[] {
            new Vector(285F, 26F),
            new Vector(285F, 54F)});
			// 
			// polyline122
			// 
			this.polyline122.DrawAction = ShapeDrawAction.Stroke;
			this.polyline122.Points.AddRange(new Vector[] {
            new Vector(291F, 26F),
            new Vector(291F, 54F)});
			// 
			// polyline124
			// 
			this.polyline124.DrawAction = ShapeDrawAction.Stroke;
			this.polyline124.Points.AddRange(new Vector[] {
            new Vector(297F, 26F),
            new Vector(297F, 54F)});
			// 
			// group29
			// 
			this.group29.Elements.AddRange(new Element[] {
            this.rectangle97,
            this.rectangle98,
            this.polyline113,
            this.polyline114,
            this.polyline115,
            this.polyline116,
            this.polyline117,
            this.polyline118,
            this.polyline119,
            this.polyline120,
            this.polyline121,
            this.polyline122,
            this.polyline124});
			// 
			// group30
			// 
			this.group30.Elements.AddRange(new Element[] {
            this.group26,
            this.group27,
            this.group28,
            this.group29});
			// 
			// rectangle99
			// 
			this.rectangle99.CornerRadii = new Radii(12F);
			this.rectangle99.Location = new Vector(208F, 351F);
			this.rectangle99.Size = new FSize(145F, 25F);
			this.rectangle99.Style = "EnclosureGrayStyle";
			// 
			// ellipse28
			// 
			this.ellipse28.Location = new Vector(330F, 354.5F);
			this.ellipse28.Size = new FSize(18F, 18F);
			this.ellipse28.Style = "EnclosureBlackStyle";
			// 
			// ellipse29
			// 
			this.ellipse29.Location = new Vector(210F, 353F);
			this.ellipse29.Size = new FSize(22F, 21.5F);
			this.ellipse29.Style = "EnclosureBlackStyle";
			// 
			// groupModularFront
			// 
			this.groupModularFront.Elements.AddRange(new Element[] {
            this.rectangle99,
            this.ellipse28,
            this.ellipse29});
			// 
			// groupFront
			// 
			this.groupFront.Elements.AddRange(new Element[] {
            this.rectangle58,
            this.groupFrontIZM13,
            this.rectangle90,
            this.group30,
            this.groupModularFront});
			// 
			// CircuitBreakerIZM13
			// 
			this.Elements.AddRange(new Element[] {
            this.groupModular,
            this.rectangleSizeMounted,
            this.groupMounting,
            this.groupLeftRight,
            this.groupFront});
			fillStyle8.Angle = 38F;
			fillStyle8.StartColor = Color.Tan;
			fillStyle10.EndColor = Color.Red;
			fillStyle10.StartColor = Color.DarkRed;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGoldStyle", null, fillStyle8, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureLightGrayStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(89)))), ((int)(((byte)(109)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("LEDRedStyle", null, fillStyle10, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureDarkGrayStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlackStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		
		/// <summary>
		/// Defaults are "3" poles, type "IZMX16" and fixed mounting; "IZMX16" equals none of the
		/// types UpdateView compares against.
		/// </summary>
		private string poleofSwitches = "3";
		
		private string switchType = "IZMX16";
		
		private string mountingType = "fixed";
		
		/// <summary>
		/// UpdateView is not called here, so a new picture keeps the designer layout until a
		/// property changes.
		/// </summary>
		public CircuitBreakerIZM13()
		{
			this.Initialize();
		}
		
		public void Initialize()
		{
			// Must run before SetBoundsElement, since it creates rectangleSizeIZM13.
			this.InitializeComponent();
			this.SetBoundsElement(this.rectangleSizeIZM13);
		}
		
		public string PoleofSwitches
		{
			get
			{
				return this.poleofSwitches;
			}
			set
			{
				// Returning on an equal value skips a redraw. The comparison is ordinal and
				// case-sensitive, so a value such as "3n" is stored but matches no branch.
				if ((this.poleofSwitches == value))
				{
					return;
				}
				this.poleofSwitches = value;
				this.UpdateView();
			}
		}
		
		public string SwitchType
		{
			get
			{
				return this.switchType;
			}
			set
			{
				// Same change check as PoleofSwitches; any new value triggers UpdateView.
				if ((this.switchType == value))
				{
					return;
				}
				this.switchType = value;
				this.UpdateView();
			}
		}
		
		public string MountingType
		{
			get
			{
				return this.mountingType;
			}
			set
			{
				// Same change check; UpdateView acts only on "fixed" and "withdrawable".
				if ((this.mountingType == value))
				{
					return;
				}
				this.mountingType = value;
				this.UpdateView();
			}
		}
		
		/// <summary>
		/// The branches are separate ifs, but their conditions exclude each other, so at most one
		/// applies. Each applying branch sets the total width and makes the back plate 10 narrower,
		/// leaving 5 on each side since it starts at x 5. It places the front panel at the right
		/// edge minus a per-type offset, and the right foot at the right edge minus 16.5.
		/// </summary>
		public override void UpdateView()
		{
			if ((this.SwitchType == "IZM1"))
			{
				if (((this.PoleofSwitches == "3") 
							|| (this.PoleofSwitches == "3N")))
				{
					// With Left at 0, width 333 puts the front panel at 333 - 316.5 = 16.5,
					// against the left foot, and the right foot at 316.5. The side blocks are
					// hidden, so their widths are not set here.
					this.rectangleSizeIZM13.Width = 333F;
					this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
					this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
					this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
								- 316.5F);
					this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
								- 16.5F);
					this.groupLeftRight.Visible = false;
					// A mounting value other than these two leaves visibility as the previous
					// update set it.
					if ((this.MountingType == "withdrawable"))
					{
						this.groupMounting.Visible = false;
						this.rectangleSizeMounted.Visible = false;
						this.groupModularFront.Visible = true;
						this.groupModular.Visible = true;
					}
					if ((this.MountingType == "fixed"))
					{
						this.groupMounting.Visible = true;
						this.rectangleSizeMounted.Visible = true;
						this.groupModularFront.Visible = false;
						this.groupModular.Visible = false;
					}
					// Computed even while hidden, so the blocks are already in place if a later
					// update shows them.
					this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
					this.groupRight.Left = (this.groupFront.Left + 300F);
				}
			}
			if (((this.SwitchType == "IZM1") 
						&& (this.PoleofSwitches == "4")))
			{
				// 410 - 316.5 puts the front at 93.5. The 77-wide left block then starts at 93.5 -
				// 77 = 16.5, filling the gap to the left foot, while the right block stays hidden.
				this.rectangleSizeIZM13.Width = 410F;
				this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
				this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
				this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 316.5F);
				this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 16.5F);
				this.rectangleLeft1.Width = 77F;
				this.rectangleLeft2.Width = 72F;
				this.groupLeft.Visible = true;
				this.groupRight.Visible = false;
				this.groupLeftRight.Visible = true;
				if ((this.MountingType == "withdrawable"))
				{
					this.groupMounting.Visible = false;
					this.rectangleSizeMounted.Visible = false;
					this.groupModularFront.Visible = true;
					this.groupModular.Visible = true;
				}
				if ((this.MountingType == "fixed"))
				{
					this.groupMounting.Visible = true;
					this.rectangleSizeMounted.Visible = true;
					this.groupModularFront.Visible = false;
					this.groupModular.Visible = false;
				}
				this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
				this.groupRight.Left = (this.groupFront.Left + 300F);
			}
			if ((this.SwitchType == "IZM2"))
			{
				if (((this.PoleofSwitches == "3") 
							|| (this.PoleofSwitches == "3N")))
				{
					// Front at 460 - 380 = 80. The 63.5-wide left block starts at 16.5, and the
					// right block at 380 ends at 443.5, where the right foot begins.
					this.rectangleSizeIZM13.Width = 460F;
					this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
					this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
					this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
								- 380F);
					this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
								- 16.5F);
					// Widths are reset here because the four-pole branches widen the left block;
					// they are assigned before groupLeft.Width is read below.
					this.rectangleLeft1.Width = 63.5F;
					this.rectangleLeft2.Width = 58.5F;
					this.rectangleRight1.Width = 63.5F;
					this.rectangleRight2.Width = 58.5F;
					this.groupLeftRight.Visible = true;
					this.groupRight.Visible = true;
					this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
					this.groupRight.Left = (this.groupFront.Left + 300F);
					if ((this.MountingType == "withdrawable"))
					{
						this.groupMounting.Visible = false;
						this.rectangleSizeMounted.Visible = false;
						this.groupModularFront.Visible = true;
						this.groupModular.Visible = true;
					}
					if ((this.MountingType == "fixed"))
					{
						this.groupMounting.Visible = true;
						this.rectangleSizeMounted.Visible = true;
						this.groupModularFront.Visible = false;
						this.groupModular.Visible = false;
					}
				}
			}
			if (((this.SwitchType == "IZM2") 
						&& (this.PoleofSwitches == "4")))
			{
				// Front at 590 - 380 = 210. The 193.5-wide left block starts at 16.5, and the
				// right block spans 510 to 573.5, the right foot's left edge.
				this.rectangleSizeIZM13.Width = 590F;
				this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
				this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
				this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 380F);
				this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 16.5F);
				this.rectangleLeft1.Width = 193.5F;
				this.rectangleLeft2.Width = 188.5F;
				this.rectangleRight1.Width = 63.5F;
				this.rectangleRight2.Width = 58.5F;
				this.groupLeftRight.Visible = true;
				this.groupRight.Visible = true;
				this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
				this.groupRight.Left = (this.groupFront.Left + 300F);
				if ((this.MountingType == "withdrawable"))
				{
					this.groupMounting.Visible = false;
					this.rectangleSizeMounted.Visible = false;
					this.groupModularFront.Visible = true;
					this.groupModular.Visible = true;
				}
				if ((this.MountingType == "fixed"))
				{
					this.groupMounting.Visible = true;
					this.rectangleSizeMounted.Visible = true;
					this.groupModularFront.Visible = false;
					this.groupModular.Visible = false;
				}
			}
			// Only "3" is handled for IZM3; "3N" matches no branch.
			if (((this.SwitchType == "IZM3") 
						&& (this.PoleofSwitches == "3")))
			{
				// Front at 704 - 502 = 202. The 122-wide left block starts at 80, and the right
				// block spans 502 to 624.
				this.rectangleSizeIZM13.Width = 704F;
				this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
				this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
				this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 502F);
				this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 16.5F);
				this.rectangleLeft1.Width = 122F;
				this.rectangleLeft2.Width = 117F;
				this.rectangleRight1.Width = 122F;
				this.rectangleRight2.Width = 117F;
				this.groupLeftRight.Visible = true;
				this.groupRight.Visible = true;
				this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
				this.groupRight.Left = (this.groupFront.Left + 300F);
				if ((this.MountingType == "withdrawable"))
				{
					this.groupMounting.Visible = false;
					this.rectangleSizeMounted.Visible = false;
					this.groupModularFront.Visible = true;
					this.groupModular.Visible = true;
				}
				if ((this.MountingType == "fixed"))
				{
					this.groupMounting.Visible = true;
					this.rectangleSizeMounted.Visible = true;
					this.groupModularFront.Visible = false;
					this.groupModular.Visible = false;
				}
			}
			if (((this.SwitchType == "IZM3") 
						&& (this.PoleofSwitches == "4")))
			{
				// Front at 914 - 502 = 412. The 332-wide left block starts at 80, and the right
				// block spans 712 to 834.
				this.rectangleSizeIZM13.Width = 914F;
				this.rectangleBack.Width = (this.rectangleSizeIZM13.Width - 10F);
				this.rectangleSizeMounted.Width = this.rectangleSizeIZM13.Width;
				this.groupFront.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 502F);
				this.polylineMountingRight.Left = ((this.rectangleSizeIZM13.Left + this.rectangleSizeIZM13.Width) 
							- 16.5F);
				this.rectangleLeft1.Width = 332F;
				this.rectangleLeft2.Width = 327F;
				this.rectangleRight1.Width = 122F;
				this.rectangleRight2.Width = 117F;
				this.groupLeftRight.Visible = true;
				this.groupRight.Visible = true;
				this.groupLeft.Left = (this.groupFront.Left - this.groupLeft.Width);
				this.groupRight.Left = (this.groupFront.Left + 300F);
				if ((this.MountingType == "withdrawable"))
				{
					this.groupMounting.Visible = false;
					this.rectangleSizeMounted.Visible = false;
					this.groupModularFront.Visible = true;
					this.groupModular.Visible = true;
				}
				if ((this.MountingType == "fixed"))
				{
					this.groupMounting.Visible = true;
					this.rectangleSizeMounted.Visible = true;
					this.groupModularFront.Visible = false;
					this.groupModular.Visible = false;
				}
			}
		}
	}
}
