/*
 * Draws a strip-type fuse switch disconnector as a vector picture in one of two layouts. The
 * narrow layout is 50 wide with a single column labelled NH00. The wide layout is 99 wide with
 * three fuse sections labelled NH1 or NH1-3. The constructor builds the element tree in
 * InitializeComponent, registers rectangleSize as the bounds element, then calls UpdateView once.
 * UpdateView reads moduleHeight and connectionDirection, resizes rectangleSize, shows one layout
 * group and rotates groupSwitch, which holds both layouts.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Dallatia strip fuse switch disconnector
	/// </summary>
	public class StripTypeFuseSwitchDisconnectorWöhner : BoundsPicture
	{
		/// <summary>
		/// Bounds element of the picture; although it sits inside groupNH00, UpdateView resizes it
		/// for both layouts, including the wide one where that group is hidden.
		/// </summary>
		private Rectangle rectangleSize;
		private Rectangle rectangle17;
		private Rectangle rectangleFront;
		private Rectangle rectangle36;
		private Rectangle rectangle14;
		private Rectangle rectangle12;
		private Rectangle rectangle11;
		private Polyline polyline1;
		private Rectangle rectangle54;
		private Rectangle rectangle19;
		private Rectangle rectangle66;
		private Polyline polyline18;
		private Rectangle rectangle49;
		private PointText pointTextNH123;
		private Group group3;
		private Polyline polyline3;
		private Group group13;
		private Group group4;
		private Rectangle rectangle5;
		private Rectangle rectangle6;
		private Rectangle rectangle7;
		private Group group5;
		private Rectangle rectangle8;
		private Group group6;
		private Rectangle rectangle9;
		private Rectangle rectangle10;
		private Rectangle rectangle13;
		private Group group8;
		private Rectangle rectangle15;
		private Group group9;
		private Group group10;
		private Group group11;
		private Polyline polyline4;
		private Rectangle rectangle3;
		private Group group12;
		private Group group1;
		private Polyline polyline2;
		private Rectangle rectangle1;
		private Group group2;
		private Polyline polyline5;
		private Rectangle rectangle2;
		private Group group7;
		private Polyline polyline6;
		private Rectangle rectangle22;
		private Group group14;
		private Group groupFront123;
		private PointText pointText1;
		private Group groupFront00;
		private Group groupNH00;
		private Group groupSwitch;

		/// <summary>
		/// Only 50 and 100 select a layout in UpdateView; any other value keeps whatever size and
		/// visibility were set before.
		/// </summary>
		private float moduleHeight = 50f;
		/// <summary>
		/// Compared case-sensitively in UpdateView: "top" and "topbottom" give a rotation of 180,
		/// "bottom" gives 0, and any other string leaves the rotation unchanged.
		/// </summary>
		private string connectionDirection = "top";

		/// <summary>
		/// Constructor
		/// </summary>
		public StripTypeFuseSwitchDisconnectorWöhner()
		{
			Initialize();

			this.UpdateView();
		}

		/// <summary>
		/// Initialization
		/// </summary>
		public void Initialize()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because rectangleSize is null until that method
			// creates it.
			this.SetBoundsElement(this.rectangleSize);
		}

		/// <summary>
		/// Module height [mm]
		/// </summary>
		public float ModuleHeight
		{
			get { return this.moduleHeight; }
			set
			{
				this.moduleHeight = value;
				this.OnPropertyValueChanged();
			}
		}

		/// <summary>
		/// Connection direction.
		/// </summary>
		public string ConnectionDirection
		{
			get { return this.connectionDirection; }
			set
			{
				this.connectionDirection = value;
				this.OnPropertyValueChanged();
			}
		}

		/// <summary>
		/// Updates the view
		/// </summary>
		public override void UpdateView()
		{
			// Exact float comparison: a value of 50 or 100 matches, but for example 99.9 selects
			// neither branch and changes nothing here.
			if (this.moduleHeight == 50f)
			{
				this.rectangleSize.Height = 610f;
				this.rectangleSize.Width = 50f;
				this.groupNH00.Visible = true;
				this.groupFront123.Visible = false;
			}
			if (this.moduleHeight == 100f)
			{
				this.rectangleSize.Height = 690f;
				this.rectangleSize.Width = 99f;
				this.groupNH00.Visible = false;
				this.groupFront123.Visible = true;
				// Replaces the designer text "NH1"; setting the height back to 50 does not restore
				// it, but this label's group is hidden in that layout.
				this.pointTextNH123.Text = "NH1-3";
			}

			if (this.connectionDirection == "top" || this.connectionDirection == "topbottom")
			{
				// Rotating groupSwitch turns both layouts together, whichever one is visible.
				this.groupSwitch.Rotation = 180f;
			}
			if (this.connectionDirection == "bottom")
			{
				this.groupSwitch.Rotation = 0f;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Initialization
		/// </summary>
		private void InitializeComponent()
		{
			this.rectangleSize = new Rectangle();
			this.rectangle17 = new Rectangle();
			this.rectangleFront = new Rectangle();
			this.rectangle36 = new Rectangle();
			this.rectangle14 = new Rectangle();
			this.rectangle12 = new Rectangle();
			this.rectangle11 = new Rectangle();
			this.polyline1 = new Polyline();
			this.rectangle54 = new Rectangle();
			this.rectangle19 = new Rectangle();
			this.rectangle66 = new Rectangle();
			this.polyline18 = new Polyline();
			this.rectangle49 = new Rectangle();
			this.pointTextNH123 = new PointText();
			this.group3 = new Group();
			this.polyline3 = new Polyline();
			this.group13 = new Group();
			this.group4 = new Group();
			this.rectangle5 = new Rectangle();
			this.rectangle6 = new Rectangle();
			this.rectangle7 = new Rectangle();
			this.group5 = new Group();
			this.rectangle8 = new Rectangle();
			this.group6 = new Group();
			this.rectangle9 = new Rectangle();
			this.rectangle10 = new Rectangle();
			this.rectangle13 = new Rectangle();
			this.group8 = new Group();
			this.rectangle15 = new Rectangle();
			this.group9 = new Group();
			this.group10 = new Group();
			this.group11 = new Group();
			this.polyline4 = new Polyline();
			this.rectangle3 = new Rectangle();
			this.group12 = new Group();
			this.group1 = new Group();
			this.polyline2 = new Polyline();
			this.rectangle1 = new Rectangle();
			this.group2 = new Group();
			this.polyline5 = new Polyline();
			this.rectangle2 = new Rectangle();
			this.group7 = new Group();
			this.polyline6 = new Polyline();
			this.rectangle22 = new Rectangle();
			this.group14 = new Group();
			this.groupFront123 = new Group();
			this.pointText1 = new PointText();
			this.groupFront00 = new Group();
			this.groupNH00 = new Group();
			this.groupSwitch = new Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(
							0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(
							50F, 610F);
			this.rectangleSize.Style = "EnclosureGrayStyle";
			// 
			// rectangle17
			// 
			this.rectangle17.Fill = new SolidFill(System.Drawing.Color.GhostWhite);
			this.rectangle17.Location = new Belvefen.Drawing.Vector(
							5F, 310F);
			this.rectangle17.Size = new Belvefen.Drawing.FSize(
							40F, 30F);
			// 
			// rectangleFront
			// 
			this.rectangleFront.Location = new Belvefen.Drawing.Vector(
							0F, 11F);
			this.rectangleFront.Size = new Belvefen.Drawing.FSize(
							50F, 289F);
			this.rectangleFront.Style = "EnclosureGrayStyle";
			// 
			// rectangle36
			// 
			this.rectangle36.Location = new Belvefen.Drawing.Vector(
							3F, 14.5F);
			this.rectangle36.Size = new Belvefen.Drawing.FSize(
							44F, 94F);
			this.rectangle36.Style = "EnclosureGrayStyle";
			// 
			// rectangle14
			// 
			this.rectangle14.Location = new Belvefen.Drawing.Vector(
							18F, 34F);
			this.rectangle14.Size = new Belvefen.Drawing.FSize(
							14F, 58F);
			this.rectangle14.Style = "EnclosureGrayStyle";
			// 
			// rectangle12
			// 
			this.rectangle12.Location = new Belvefen.Drawing.Vector(
							20F, 36F);
			this.rectangle12.Size = new Belvefen.Drawing.FSize(
							10F, 54F);
			this.rectangle12.Style = "WitheStyle";
			// 
			// rectangle11
			// 
			this.rectangle11.Location = new Belvefen.Drawing.Vector(
							13F, 19.5F);
			this.rectangle11.Size = new Belvefen.Drawing.FSize(
							24F, 84F);
			this.rectangle11.Style = "TransparentBlueStyle";
			// 
			// polyline1
			// 
			this.polyline1.Closed = true;
			this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(1F, 3F),
							new Belvefen.Drawing.Vector(1F, 178F),
							new Belvefen.Drawing.Vector(6F, 178F),
							new Belvefen.Drawing.Vector(6F, 22F),
							new Belvefen.Drawing.Vector(44F, 22F),
							new Belvefen.Drawing.Vector(44F, 178F),
							new Belvefen.Drawing.Vector(49F, 178F),
							new Belvefen.Drawing.Vector(49F, 3F),
							new Belvefen.Drawing.Vector(40F, 3F),
							new Belvefen.Drawing.Vector(29F, 0F),
							new Belvefen.Drawing.Vector(21F, 0F),
							new Belvefen.Drawing.Vector(11F, 3F)});
			this.polyline1.Style = "EnclosureGrayStyle";
			// 
			// rectangle54
			// 
			this.rectangle54.Location = new Belvefen.Drawing.Vector(
							6F, 140F);
			this.rectangle54.Size = new Belvefen.Drawing.FSize(
							38F, 4F);
			this.rectangle54.Style = "EnclosureBlueStyle";
			// 
			// rectangle19
			// 
			this.rectangle19.Location = new Belvefen.Drawing.Vector(
							0.5F, 10F);
			this.rectangle19.Size = new Belvefen.Drawing.FSize(
							99F, 610F);
			this.rectangle19.Style = "EnclosureGrayStyle";
			// 
			// rectangle66
			// 
			this.rectangle66.CornerRadii = new Belvefen.Drawing.Radii(5f);
			this.rectangle66.Location = new Belvefen.Drawing.Vector(
							10.5F, 16F);
			this.rectangle66.Size = new Belvefen.Drawing.FSize(
							79F, 170F);
			this.rectangle66.Style = "TransparentBlueStyle";
			// 
			// polyline18
			// 
			this.polyline18.Closed = true;
			this.polyline18.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(2F, 11F),
							new Belvefen.Drawing.Vector(49F, 0F),
							new Belvefen.Drawing.Vector(98F, 11F),
							new Belvefen.Drawing.Vector(98F, 375F),
							new Belvefen.Drawing.Vector(90F, 375F),
							new Belvefen.Drawing.Vector(89.5F, 32F),
							new Belvefen.Drawing.Vector(10.5F, 32F),
							new Belvefen.Drawing.Vector(10F, 376F),
							new Belvefen.Drawing.Vector(2F, 376F)});
			this.polyline18.Style = "EnclosureGrayStyle";
			// 
			// rectangle49
			// 
			this.rectangle49.CornerRadii = new Belvefen.Drawing.Radii(1f);
			this.rectangle49.Location = new Belvefen.Drawing.Vector(
							20.5F, 581.5F);
			this.rectangle49.Size = new Belvefen.Drawing.FSize(
							59F, 30F);
			this.rectangle49.Style = "WitheStyle";
			// 
			// pointTextNH123
			// 
			this.pointTextNH123.Location = new Belvefen.Drawing.Vector(
							51.5F, 599F);
			this.pointTextNH123.Text = "NH1";
			// 
			// group3
			// 
			this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle14,
							this.rectangle12});
			// 
			// polyline3
			// 
			this.polyline3.Closed = true;
			this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(0F, 300F),
							new Belvefen.Drawing.Vector(0F, 360F),
							new Belvefen.Drawing.Vector(5F, 360F),
							new Belvefen.Drawing.Vector(5F, 380F),
							new Belvefen.Drawing.Vector(0F, 380F),
							new Belvefen.Drawing.Vector(0F, 455F),
							new Belvefen.Drawing.Vector(50F, 455F),
							new Belvefen.Drawing.Vector(50F, 380F),
							new Belvefen.Drawing.Vector(45F, 380F),
							new Belvefen.Drawing.Vector(45F, 360F),
							new Belvefen.Drawing.Vector(50F, 360F),
							new Belvefen.Drawing.Vector(50F, 300F)});
			this.polyline3.Style = "EnclosureGrayStyle";
			// 
			// group13
			// 
			this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.polyline3,
							this.rectangle17});
			// 
			// group4
			// 
			this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle36,
							this.group3,
							this.rectangle11});
			// 
			// rectangle5
			// 
			this.rectangle5.Location = new Belvefen.Drawing.Vector(
							3F, 108.5F);
			this.rectangle5.Size = new Belvefen.Drawing.FSize(
							44F, 94F);
			this.rectangle5.Style = "EnclosureGrayStyle";
			// 
			// rectangle6
			// 
			this.rectangle6.Location = new Belvefen.Drawing.Vector(
							18F, 128F);
			this.rectangle6.Size = new Belvefen.Drawing.FSize(
							14F, 58F);
			this.rectangle6.Style = "EnclosureGrayStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Location = new Belvefen.Drawing.Vector(
							20F, 130F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(
							10F, 54F);
			this.rectangle7.Style = "WitheStyle";
			// 
			// group5
			// 
			this.group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle6,
							this.rectangle7});
			// 
			// rectangle8
			// 
			this.rectangle8.Location = new Belvefen.Drawing.Vector(
							13F, 113.5F);
			this.rectangle8.Size = new Belvefen.Drawing.FSize(
							24F, 84F);
			this.rectangle8.Style = "TransparentBlueStyle";
			// 
			// group6
			// 
			this.group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle5,
							this.group5,
							this.rectangle8});
			// 
			// rectangle9
			// 
			this.rectangle9.Location = new Belvefen.Drawing.Vector(
							3F, 202.5F);
			this.rectangle9.Size = new Belvefen.Drawing.FSize(
							44F, 94F);
			this.rectangle9.Style = "EnclosureGrayStyle";
			// 
			// rectangle10
			// 
			this.rectangle10.Location = new Belvefen.Drawing.Vector(
							18F, 222F);
			this.rectangle10.Size = new Belvefen.Drawing.FSize(
							14F, 58F);
			this.rectangle10.Style = "EnclosureGrayStyle";
			// 
			// rectangle13
			// 
			this.rectangle13.Location = new Belvefen.Drawing.Vector(
							20F, 224F);
			this.rectangle13.Size = new Belvefen.Drawing.FSize(
							10F, 54F);
			this.rectangle13.Style = "WitheStyle";
			// 
			// group8
			// 
			this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle10,
							this.rectangle13});
			// 
			// rectangle15
			// 
			this.rectangle15.Location = new Belvefen.Drawing.Vector(
							13F, 207.5F);
			this.rectangle15.Size = new Belvefen.Drawing.FSize(
							24F, 84F);
			this.rectangle15.Style = "TransparentBlueStyle";
			// 
			// group9
			// 
			this.group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle9,
							this.group8,
							this.rectangle15});
			// 
			// group10
			// 
			this.group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.group4,
							this.group6,
							this.group9});
			// 
			// group11
			// 
			this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.polyline1,
							this.rectangle54});
			// 
			// polyline4
			// 
			this.polyline4.Closed = true;
			this.polyline4.Fill = new SolidFill(System.Drawing.Color.Gray);
			this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(20F, 83F),
							new Belvefen.Drawing.Vector(20F, 121F),
							new Belvefen.Drawing.Vector(80F, 121F),
							new Belvefen.Drawing.Vector(80F, 83F),
							new Belvefen.Drawing.Vector(74F, 81F),
							new Belvefen.Drawing.Vector(65F, 82F),
							new Belvefen.Drawing.Vector(55F, 89F),
							new Belvefen.Drawing.Vector(50F, 91F),
							new Belvefen.Drawing.Vector(45F, 89F),
							new Belvefen.Drawing.Vector(35F, 82F),
							new Belvefen.Drawing.Vector(26F, 81F)});
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Belvefen.Drawing.Vector(
							10.5F, 564.5F);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(
							79F, 55F);
			this.rectangle3.Style = "TransparentBlackStyle";
			// 
			// group12
			// 
			this.group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle3,
							this.rectangle49});
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.polyline4,
							this.rectangle66});
			// 
			// polyline2
			// 
			this.polyline2.Closed = true;
			this.polyline2.Fill = new SolidFill(System.Drawing.Color.Gray);
			this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(20F, 268F),
							new Belvefen.Drawing.Vector(20F, 306F),
							new Belvefen.Drawing.Vector(80F, 306F),
							new Belvefen.Drawing.Vector(80F, 268F),
							new Belvefen.Drawing.Vector(74F, 266F),
							new Belvefen.Drawing.Vector(65F, 267F),
							new Belvefen.Drawing.Vector(55F, 274F),
							new Belvefen.Drawing.Vector(50F, 276F),
							new Belvefen.Drawing.Vector(45F, 274F),
							new Belvefen.Drawing.Vector(35F, 267F),
							new Belvefen.Drawing.Vector(26F, 266F)});
			// 
			// rectangle1
			// 
			this.rectangle1.CornerRadii = new Belvefen.Drawing.Radii(5f);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(
							10.5F, 201F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(
							79F, 170F);
			this.rectangle1.Style = "TransparentBlueStyle";
			// 
			// group2
			// 
			this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.polyline2,
							this.rectangle1});
			// 
			// polyline5
			// 
			this.polyline5.Closed = true;
			this.polyline5.Fill = new SolidFill(System.Drawing.Color.Gray);
			this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(20F, 453F),
							new Belvefen.Drawing.Vector(20F, 491F),
							new Belvefen.Drawing.Vector(80F, 491F),
							new Belvefen.Drawing.Vector(80F, 453F),
							new Belvefen.Drawing.Vector(74F, 451F),
							new Belvefen.Drawing.Vector(65F, 452F),
							new Belvefen.Drawing.Vector(55F, 459F),
							new Belvefen.Drawing.Vector(50F, 461F),
							new Belvefen.Drawing.Vector(45F, 459F),
							new Belvefen.Drawing.Vector(35F, 452F),
							new Belvefen.Drawing.Vector(26F, 451F)});
			// 
			// rectangle2
			// 
			this.rectangle2.CornerRadii = new Belvefen.Drawing.Radii(5f);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(
							10.5F, 386F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(
							79F, 170F);
			this.rectangle2.Style = "TransparentBlueStyle";
			// 
			// group7
			// 
			this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.polyline5,
							this.rectangle2});
			// 
			// polyline6
			// 
			this.polyline6.Closed = true;
			this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
							new Belvefen.Drawing.Vector(0.5F, 620F),
							new Belvefen.Drawing.Vector(0.5F, 640F),
							new Belvefen.Drawing.Vector(9.5F, 642F),
							new Belvefen.Drawing.Vector(14.5F, 649F),
							new Belvefen.Drawing.Vector(14.5F, 657F),
							new Belvefen.Drawing.Vector(10.5F, 664F),
							new Belvefen.Drawing.Vector(10.5F, 671F),
							new Belvefen.Drawing.Vector(14.5F, 678F),
							new Belvefen.Drawing.Vector(14.5F, 686F),
							new Belvefen.Drawing.Vector(10.5F, 693F),
							new Belvefen.Drawing.Vector(10.5F, 700F),
							new Belvefen.Drawing.Vector(14.5F, 707F),
							new Belvefen.Drawing.Vector(14.5F, 715F),
							new Belvefen.Drawing.Vector(9.5F, 722F),
							new Belvefen.Drawing.Vector(0.5F, 724F),
							new Belvefen.Drawing.Vector(0.5F, 764F),
							new Belvefen.Drawing.Vector(99.5F, 764F),
							new Belvefen.Drawing.Vector(99.5F, 724F),
							new Belvefen.Drawing.Vector(90.5F, 722F),
							new Belvefen.Drawing.Vector(85.5F, 715F),
							new Belvefen.Drawing.Vector(85.5F, 707F),
							new Belvefen.Drawing.Vector(89.5F, 700F),
							new Belvefen.Drawing.Vector(89.5F, 693F),
							new Belvefen.Drawing.Vector(85.5F, 686F),
							new Belvefen.Drawing.Vector(85.5F, 678F),
							new Belvefen.Drawing.Vector(89.5F, 671F),
							new Belvefen.Drawing.Vector(89.5F, 664F),
							new Belvefen.Drawing.Vector(85.5F, 657F),
							new Belvefen.Drawing.Vector(85.5F, 649F),
							new Belvefen.Drawing.Vector(90.5F, 642F),
							new Belvefen.Drawing.Vector(99.5F, 640F),
							new Belvefen.Drawing.Vector(99.5F, 620F)});
			this.polyline6.Style = "TransparentBlackStyle";
			// 
			// rectangle22
			// 
			this.rectangle22.Location = new Belvefen.Drawing.Vector(
							0.5F, 620F);
			this.rectangle22.Size = new Belvefen.Drawing.FSize(
							99F, 144F);
			this.rectangle22.Style = "TransparentBlackStyle";
			// 
			// group14
			// 
			this.group14.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle22,
							this.group12,
							this.polyline6,
							this.pointTextNH123});
			// 
			// groupFront123
			// 
			this.groupFront123.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangle19,
							this.group1,
							this.group2,
							this.group7,
							this.polyline18,
							this.group14});
			// 
			// pointText1
			// 
			this.pointText1.Location = new Belvefen.Drawing.Vector(
							25F, 431F);
			this.pointText1.Text = "NH00";
			// 
			// groupFront00
			// 
			this.groupFront00.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangleFront,
							this.group13,
							this.group10,
							this.group11,
							this.pointText1});
			// 
			// groupNH00
			// 
			this.groupNH00.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.rectangleSize,
							this.groupFront00});
			// 
			// groupSwitch
			// 
			this.groupSwitch.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.groupFront123,
							this.groupNH00});
			// 
			// StripTypeFuseSwitchDisconnectorWöhner
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
							this.groupSwitch});
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new SolidFill(System.Drawing.Color.FromArgb(240, 240, 240)), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentBlueStyle", null, new SolidFill(System.Drawing.Color.FromArgb(166, 0, 191, 255)), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlueStyle", null, new SolidFill(System.Drawing.Color.DodgerBlue), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("WitheStyle", null, new SolidFill(System.Drawing.Color.Ivory), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentBlackStyle", null, new SolidFill(System.Drawing.Color.FromArgb(128, 64, 64, 64)), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
