/*
 * Draws a closed front panel as a tree of drawing elements: a body rectangle, a set of staggered
 * ventilation slots and four rotated screws. The constructor first builds the tree with fixed
 * designer coordinates and named styles. It then registers the body as the bounds element and lays
 * everything out for the current width, height and ventilation flag. UpdateView writes directly to
 * the element fields, so it can only run after InitializeComponent has created them. Each property
 * setter calls OnPropertyValueChanged after storing the new value.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class FrontPanelXFfieldClosed : Configurator.Business.AssemblyPlan.BoundsPicture
	{
		/// <summary>
		/// Panel body, first created at the origin with a designer size of 590 by 77.5 and the
		/// CabinetClosedStyle fill. UpdateView reads its Top, Left, Width and Height to place the
		/// ventilation and the screws.
		/// </summary>
		private Rectangle rectangleSize;
		/// <summary>
		/// This field and the next sixteen up to rectangle32 are the 17 slots of
		/// groupVentilation425h100. They sit in two rows at y 75 and y 84, each slot 20 by 4 with
		/// corner radius 10, and the rows are offset from each other by 12.5 in x.
		/// </summary>
		private Rectangle rectangle923;
		private Rectangle rectangle924;
		private Rectangle rectangle944;
		private Rectangle rectangle945;
		private Rectangle rectangle965;
		private Rectangle rectangle966;
		private Rectangle rectangle986;
		private Rectangle rectangle987;
		private Rectangle rectangle1007;
		private Rectangle rectangle1008;
		private Rectangle rectangle1028;
		private Rectangle rectangle1029;
		private Rectangle rectangle13;
		private Rectangle rectangle14;
		private Rectangle rectangle22;
		private Rectangle rectangle23;
		private Rectangle rectangle32;
		/// <summary>
		/// Groups the 17 slots at y 75 and y 84 that lie within the 425 width range, from x 52.5 to
		/// 272.5.
		/// </summary>
		private Group groupVentilation425h100;
		/// <summary>
		/// This field and the following ones up to rectangle30 are the 60 slots of
		/// groupVentilation425h75. They form seven rows from y 12 to y 66, 9 apart, and the rows
		/// alternate between x 52.5 and x 65 in steps of 25.
		/// </summary>
		private Rectangle rectangle916;
		private Rectangle rectangle917;
		private Rectangle rectangle918;
		private Rectangle rectangle919;
		private Rectangle rectangle920;
		private Rectangle rectangle921;
		private Rectangle rectangle922;
		private Rectangle rectangle937;
		private Rectangle rectangle938;
		private Rectangle rectangle939;
		private Rectangle rectangle940;
		private Rectangle rectangle941;
		private Rectangle rectangle942;
		private Rectangle rectangle943;
		private Rectangle rectangle958;
		private Rectangle rectangle959;
		private Rectangle rectangle960;
		private Rectangle rectangle961;
		private Rectangle rectangle962;
		private Rectangle rectangle963;
		private Rectangle rectangle964;
		private Rectangle rectangle979;
		private Rectangle rectangle980;
		private Rectangle rectangle981;
		private Rectangle rectangle982;
		private Rectangle rectangle983;
		private Rectangle rectangle984;
		private Rectangle rectangle985;
		private Rectangle rectangle1000;
		private Rectangle rectangle1001;
		private Rectangle rectangle1002;
		private Rectangle rectangle1003;
		private Rectangle rectangle1004;
		private Rectangle rectangle1005;
		private Rectangle rectangle1006;
		private Rectangle rectangle1021;
		private Rectangle rectangle1022;
		private Rectangle rectangle1023;
		private Rectangle rectangle1024;
		private Rectangle rectangle1025;
		private Rectangle rectangle1026;
		private Rectangle rectangle1027;
		private Rectangle rectangle4;
		private Rectangle rectangle5;
		private Rectangle rectangle6;
		private Rectangle rectangle8;
		private Rectangle rectangle10;
		private Rectangle rectangle11;
		private Rectangle rectangle12;
		private Rectangle rectangle15;
		private Rectangle rectangle16;
		private Rectangle rectangle17;
		private Rectangle rectangle18;
		private Rectangle rectangle19;
		private Rectangle rectangle20;
		private Rectangle rectangle21;
		private Rectangle rectangle24;
		private Rectangle rectangle26;
		private Rectangle rectangle28;
		private Rectangle rectangle30;
		private Group groupVentilation425h75;
		/// <summary>
		/// Holds both 425 subgroups. UpdateView never toggles either subgroup separately, so both
		/// show whenever groupVentilation is visible, whatever the height.
		/// </summary>
		private Group groupVentilation425;
		private Rectangle rectangle31;
		private Rectangle rectangle40;
		private Rectangle rectangle41;
		private Rectangle rectangle49;
		private Rectangle rectangle50;
		private Rectangle rectangle58;
		private Rectangle rectangle59;
		private Rectangle rectangle67;
		private Rectangle rectangle68;
		private Rectangle rectangle76;
		private Rectangle rectangle77;
		private Rectangle rectangle86;
		private Rectangle rectangle85;
		private Rectangle rectangle95;
		/// <summary>
		/// Groups 14 slots at y 75 and y 84 that continue the same stagger from x 265 to x 427.5.
		/// </summary>
		private Group groupVentilation600h100;
		private Rectangle rectangle25;
		private Rectangle rectangle27;
		private Rectangle rectangle29;
		private Rectangle rectangle33;
		private Rectangle rectangle34;
		private Rectangle rectangle35;
		private Rectangle rectangle36;
		private Rectangle rectangle37;
		private Rectangle rectangle38;
		private Rectangle rectangle39;
		private Rectangle rectangle42;
		private Rectangle rectangle43;
		private Rectangle rectangle44;
		private Rectangle rectangle45;
		private Rectangle rectangle46;
		private Rectangle rectangle47;
		private Rectangle rectangle48;
		private Rectangle rectangle51;
		private Rectangle rectangle52;
		private Rectangle rectangle53;
		private Rectangle rectangle54;
		private Rectangle rectangle55;
		private Rectangle rectangle56;
		private Rectangle rectangle57;
		private Rectangle rectangle60;
		private Rectangle rectangle61;
		private Rectangle rectangle62;
		private Rectangle rectangle63;
		private Rectangle rectangle64;
		private Rectangle rectangle65;
		private Rectangle rectangle66;
		private Rectangle rectangle69;
		private Rectangle rectangle70;
		private Rectangle rectangle71;
		private Rectangle rectangle72;
		private Rectangle rectangle73;
		private Rectangle rectangle74;
		private Rectangle rectangle75;
		private Rectangle rectangle78;
		private Rectangle rectangle80;
		private Rectangle rectangle82;
		private Rectangle rectangle84;
		private Rectangle rectangle79;
		private Rectangle rectangle81;
		private Rectangle rectangle83;
		private Rectangle rectangle87;
		private Rectangle rectangle89;
		private Rectangle rectangle91;
		private Rectangle rectangle93;
		/// <summary>
		/// Groups 49 slots in the y 12 to 66 rows from x 265 to x 427.5. The rightmost slot ends at
		/// x 447.5.
		/// </summary>
		private Group groupVentilation600h75;
		/// <summary>
		/// The only ventilation subgroup whose visibility UpdateView changes, based on the module
		/// width.
		/// </summary>
		private Group groupVentilation600;
		/// <summary>
		/// Each screw is a 12 by 12 ellipse with a 2.4-wide bar centred on it at 10 + (12 - 2.4) /
		/// 2 = 14.8. Its group is rotated by 45.
		/// </summary>
		private Ellipse ellipse2;
		private Rectangle rectangle7;
		private Group groupScrewTopLeft;
		private Ellipse ellipse4;
		private Rectangle rectangle9;
		private Group groupScrewBottomLeft;
		private Ellipse ellipse1;
		private Rectangle rectangle1;
		private Group groupScrewTopRight;
		private Ellipse ellipse3;
		private Rectangle rectangle2;
		private Group groupScrewBottomRight;
		/// <summary>
		/// Holds the top-right and bottom-right screws, so UpdateView can move both against the
		/// right edge with a single Left assignment.
		/// </summary>
		private Group groupScrewsRight;
		private Group groupScrewsC;
		/// <summary>
		/// The outer ventilation group. UpdateView moves it as a whole and shows or hides it from
		/// VentilatedOption.
		/// </summary>
		private Group groupVentilation;
		/// <summary>
		/// These defaults select the 425-wide, 100-high ventilated layout that the constructor
		/// applies.
		/// </summary>
		private float moduleWidth = 425f;
		private float moduleHeight = 100f;
		private bool ventilatedOption = true;

		/// <summary>
		/// UpdateView runs after Initialize so the default 425 x 100 ventilated layout is applied
		/// to elements that already exist.
		/// </summary>
		public FrontPanelXFfieldClosed()
		{
			Initialize();
			UpdateView();
		}

		/// <summary>
		/// Builds the element tree before registering rectangleSize as the bounds element, because
		/// that field is still null until InitializeComponent has run.
		/// </summary>
		public void Initialize()
		{
			this.InitializeComponent();
			base.SetBoundsElement(rectangleSize);
		}

		public float ModuleWidth
		{
			get
			{
				return moduleWidth;
			}
			// Each setter triggers OnPropertyValueChanged, including when the value is unchanged.
			set
			{
				moduleWidth = value;
				OnPropertyValueChanged();
			}
		}

		public float ModuleHeight
		{
			get
			{
				return moduleHeight;
			}
			set
			{
				moduleHeight = value;
				OnPropertyValueChanged();
			}
		}

		public bool VentilatedOption
		{
			get
			{
				return ventilatedOption;
			}
			set
			{
				ventilatedOption = value;
				OnPropertyValueChanged();
			}
		}

		/// <summary>
		/// Recomputes size, ventilation and screw layout from the three properties. It can be
		/// called any number of times, since every value it sets is absolute rather than
		/// incremented.
		/// </summary>
		public override void UpdateView()
		{
			// The panel height equals the module height with no margin. The panel width is set
			// further down from the module width.
			rectangleSize.Height = ModuleHeight;
			// The bottom screws sit 25 units above the bottom edge: 25 plus the 12-unit screw
			// height gives 37, matching the 25-unit top offset used for tall panels.
			groupScrewBottomLeft.Top = rectangleSize.Top + rectangleSize.Height - 37f;
			groupScrewBottomRight.Top = rectangleSize.Top + rectangleSize.Height - 37f;
			// Only the exact widths 425, 600, 800, 1000 and 1200 are handled, and each panel is
			// the module width minus 100. Any other value leaves the width and ventilation as they
			// were, which on first use is the designer width of 590.
			if (ModuleWidth == 425f)
			{
				rectangleSize.Width = 325f;
				// The 600 slot set extends past x = 425. It is hidden only for the 425 module,
				// whose panel is 325 wide.
				groupVentilation600.Visible = false;
				// The 52.5 and 12 offsets match the position of the first slot in the designer
				// layout, so the slot pattern keeps its place relative to the panel corner.
				groupVentilation.Left = rectangleSize.Left + 52.5f;
				groupVentilation.Top = rectangleSize.Top + 12f;
			}
			// The width checks are separate ifs rather than else-if, but because the equality
			// values differ, at most one of them runs.
			if (ModuleWidth == 600f)
			{
				// This is set back to visible because an earlier update with width 425 may have
				// hidden it.
				rectangleSize.Width = 500f;
				groupVentilation600.Visible = true;
				groupVentilation.Left = rectangleSize.Left + 52.5f;
				groupVentilation.Top = rectangleSize.Top + 12f;
			}
			// No slot group reaches past the 600 set, so for this and wider modules the slots
			// still span only x 52.5 to 447.5.
			if (ModuleWidth == 800f)
			{
				rectangleSize.Width = 700f;
				groupVentilation600.Visible = true;
				groupVentilation.Left = rectangleSize.Left + 52.5f;
				groupVentilation.Top = rectangleSize.Top + 12f;
			}
			if (ModuleWidth == 1000f)
			{
				rectangleSize.Width = 900f;
				groupVentilation600.Visible = true;
				groupVentilation.Left = rectangleSize.Left + 52.5f;
				groupVentilation.Top = rectangleSize.Top + 12f;
			}
			if (ModuleWidth == 1200f)
			{
				rectangleSize.Width = 1100f;
				groupVentilation600.Visible = true;
				groupVentilation.Left = rectangleSize.Left + 52.5f;
				groupVentilation.Top = rectangleSize.Top + 12f;
			}
			// Mirrors the left screws, which sit 10 units in from the left edge, against the right
			// edge using the rectangleSize.Width just set. For a width of 500 this gives 490 minus
			// the group width.
			groupScrewsRight.Left = rectangleSize.Left + rectangleSize.Width - 10f - groupScrewsRight.Width;
			// Low panels get one centred screw per side, and the bottom screws are hidden. For a
			// height of 100 the screw top is (100 - 12) / 2 = 44.
			if (ModuleHeight == 50f || ModuleHeight == 100f)
			{
				groupScrewBottomLeft.Visible = false;
				groupScrewBottomRight.Visible = false;
				// For a height of 50 this gives (50 - 12) / 2 = 19.
				groupScrewTopLeft.Top = rectangleSize.Top + (rectangleSize.Height - 12f) / 2f;
				groupScrewTopRight.Top = rectangleSize.Top + (rectangleSize.Height - 12f) / 2f;
			}
			// Panels of 150 and above get four screws with the top pair 25 units below the top
			// edge. Heights such as 75 or 125 match neither branch, so screw visibility and top
			// positions keep their previous values.
			if (ModuleHeight >= 150f)
			{
				// The bottom screws are made visible again because a previous update with a low
				// height may have hidden them.
				groupScrewBottomLeft.Visible = true;
				groupScrewBottomRight.Visible = true;
				// For a height of 150 the top screws sit at 25 and the bottom screws at 150 - 37 =
				// 113, which matches the designer y of the bottom screw ellipses.
				groupScrewTopLeft.Top = rectangleSize.Top + 25f;
				groupScrewTopRight.Top = rectangleSize.Top + 25f;
			}
			// Only the outer group is toggled, so the 600-width visibility chosen above is kept
			// for when ventilation is turned back on.
			if (VentilatedOption)
			{
				groupVentilation.Visible = true;
			}
			else
			{
				groupVentilation.Visible = false;
			}
		}

		/// <summary>
		/// Creates every element and sets its fixed geometry and style name, then nests the
		/// elements into groups. Only rectangleSize, groupVentilation and groupScrewsC are added to
		/// the picture's own Elements. Shapes refer to styles by name string, and those styles are
		/// added to Styles later in the same method, so any style name an element uses must match
		/// one of the names registered there. The screw bars get a direct LightGray fill instead of
		/// a named style. All of this setup runs between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill blackScrewStyle = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectangle923 = new Belvefen.Drawing.Rectangle();
			this.rectangle924 = new Belvefen.Drawing.Rectangle();
			this.rectangle944 = new Belvefen.Drawing.Rectangle();
			this.rectangle945 = new Belvefen.Drawing.Rectangle();
			this.rectangle965 = new Belvefen.Drawing.Rectangle();
			this.rectangle966 = new Belvefen.Drawing.Rectangle();
			this.rectangle986 = new Belvefen.Drawing.Rectangle();
			this.rectangle987 = new Belvefen.Drawing.Rectangle();
			this.rectangle1007 = new Belvefen.Drawing.Rectangle();
			this.rectangle1008 = new Belvefen.Drawing.Rectangle();
			this.rectangle1028 = new Belvefen.Drawing.Rectangle();
			this.rectangle1029 = new Belvefen.Drawing.Rectangle();
			this.rectangle13 = new Belvefen.Drawing.Rectangle();
			this.rectangle14 = new Belvefen.Drawing.Rectangle();
			this.rectangle22 = new Belvefen.Drawing.Rectangle();
			this.rectangle23 = new Belvefen.Drawing.Rectangle();
			this.rectangle32 = new Belvefen.Drawing.Rectangle();
			this.groupVentilation425h100 = new Belvefen.Drawing.Group();
			this.rectangle916 = new Belvefen.Drawing.Rectangle();
			this.rectangle917 = new Belvefen.Drawing.Rectangle();
			this.rectangle918 = new Belvefen.Drawing.Rectangle();
			this.rectangle919 = new Belvefen.Drawing.Rectangle();
			this.rectangle920 = new Belvefen.Drawing.Rectangle();
			this.rectangle921 = new Belvefen.Drawing.Rectangle();
			this.rectangle922 = new Belvefen.Drawing.Rectangle();
			this.rectangle937 = new Belvefen.Drawing.Rectangle();
			this.rectangle938 = new Belvefen.Drawing.Rectangle();
			this.rectangle939 = new Belvefen.Drawing.Rectangle();
			this.rectangle940 = new Belvefen.Drawing.Rectangle();
			this.rectangle941 = new Belvefen.Drawing.Rectangle();
			this.rectangle942 = new Belvefen.Drawing.Rectangle();
			this.rectangle943 = new Belvefen.Drawing.Rectangle();
			this.rectangle958 = new Belvefen.Drawing.Rectangle();
			this.rectangle959 = new Belvefen.Drawing.Rectangle();
			this.rectangle960 = new Belvefen.Drawing.Rectangle();
			this.rectangle961 = new Belvefen.Drawing.Rectangle();
			this.rectangle962 = new Belvefen.Drawing.Rectangle();
			this.rectangle963 = new Belvefen.Drawing.Rectangle();
			this.rectangle964 = new Belvefen.Drawing.Rectangle();
			this.rectangle979 = new Belvefen.Drawing.Rectangle();
			this.rectangle980 = new Belvefen.Drawing.Rectangle();
			this.rectangle981 = new Belvefen.Drawing.Rectangle();
			this.rectangle982 = new Belvefen.Drawing.Rectangle();
			this.rectangle983 = new Belvefen.Drawing.Rectangle();
			this.rectangle984 = new Belvefen.Drawing.Rectangle();
			this.rectangle985 = new Belvefen.Drawing.Rectangle();
			this.rectangle1000 = new Belvefen.Drawing.Rectangle();
			this.rectangle1001 = new Belvefen.Drawing.Rectangle();
			this.rectangle1002 = new Belvefen.Drawing.Rectangle();
			this.rectangle1003 = new Belvefen.Drawing.Rectangle();
			this.rectangle1004 = new Belvefen.Drawing.Rectangle();
			this.rectangle1005 = new Belvefen.Drawing.Rectangle();
			this.rectangle1006 = new Belvefen.Drawing.Rectangle();
			this.rectangle1021 = new Belvefen.Drawing.Rectangle();
			this.rectangle1022 = new Belvefen.Drawing.Rectangle();
			this.rectangle1023 = new Belvefen.Drawing.Rectangle();
			this.rectangle1024 = new Belvefen.Drawing.Rectangle();
			this.rectangle1025 = new Belvefen.Drawing.Rectangle();
			this.rectangle1026 = new Belvefen.Drawing.Rectangle();
			this.rectangle1027 = new Belvefen.Drawing.Rectangle();
			this.rectangle4 = new Belvefen.Drawing.Rectangle();
			this.rectangle5 = new Belvefen.Drawing.Rectangle();
			this.rectangle6 = new Belvefen.Drawing.Rectangle();
			this.rectangle8 = new Belvefen.Drawing.Rectangle();
			this.rectangle10 = new Belvefen.Drawing.Rectangle();
			this.rectangle11 = new Belvefen.Drawing.Rectangle();
			this.rectangle12 = new Belvefen.Drawing.Rectangle();
			this.rectangle15 = new Belvefen.Drawing.Rectangle();
			this.rectangle16 = new Belvefen.Drawing.Rectangle();
			this.rectangle17 = new Belvefen.Drawing.Rectangle();
			this.rectangle18 = new Belvefen.Drawing.Rectangle();
			this.rectangle19 = new Belvefen.Drawing.Rectangle();
			this.rectangle20 = new Belvefen.Drawing.Rectangle();
			this.rectangle21 = new Belvefen.Drawing.Rectangle();
			this.rectangle24 = new Belvefen.Drawing.Rectangle();
			this.rectangle26 = new Belvefen.Drawing.Rectangle();
			this.rectangle28 = new Belvefen.Drawing.Rectangle();
			this.rectangle30 = new Belvefen.Drawing.Rectangle();
			this.groupVentilation425h75 = new Belvefen.Drawing.Group();
			this.groupVentilation425 = new Belvefen.Drawing.Group();
			this.rectangle31 = new Belvefen.Drawing.Rectangle();
			this.rectangle40 = new Belvefen.Drawing.Rectangle();
			this.rectangle41 = new Belvefen.Drawing.Rectangle();
			this.rectangle49 = new Belvefen.Drawing.Rectangle();
			this.rectangle50 = new Belvefen.Drawing.Rectangle();
			this.rectangle58 = new Belvefen.Drawing.Rectangle();
			this.rectangle59 = new Belvefen.Drawing.Rectangle();
			this.rectangle67 = new Belvefen.Drawing.Rectangle();
			this.rectangle68 = new Belvefen.Drawing.Rectangle();
			this.rectangle76 = new Belvefen.Drawing.Rectangle();
			this.rectangle77 = new Belvefen.Drawing.Rectangle();
			this.rectangle86 = new Belvefen.Drawing.Rectangle();
			this.rectangle85 = new Belvefen.Drawing.Rectangle();
			this.rectangle95 = new Belvefen.Drawing.Rectangle();
			this.groupVentilation600h100 = new Belvefen.Drawing.Group();
			this.rectangle25 = new Belvefen.Drawing.Rectangle();
			this.rectangle27 = new Belvefen.Drawing.Rectangle();
			this.rectangle29 = new Belvefen.Drawing.Rectangle();
			this.rectangle33 = new Belvefen.Drawing.Rectangle();
			this.rectangle34 = new Belvefen.Drawing.Rectangle();
			this.rectangle35 = new Belvefen.Drawing.Rectangle();
			this.rectangle36 = new Belvefen.Drawing.Rectangle();
			this.rectangle37 = new Belvefen.Drawing.Rectangle();
			this.rectangle38 = new Belvefen.Drawing.Rectangle();
			this.rectangle39 = new Belvefen.Drawing.Rectangle();
			this.rectangle42 = new Belvefen.Drawing.Rectangle();
			this.rectangle43 = new Belvefen.Drawing.Rectangle();
			this.rectangle44 = new Belvefen.Drawing.Rectangle();
			this.rectangle45 = new Belvefen.Drawing.Rectangle();
			this.rectangle46 = new Belvefen.Drawing.Rectangle();
			this.rectangle47 = new Belvefen.Drawing.Rectangle();
			this.rectangle48 = new Belvefen.Drawing.Rectangle();
			this.rectangle51 = new Belvefen.Drawing.Rectangle();
			this.rectangle52 = new Belvefen.Drawing.Rectangle();
			this.rectangle53 = new Belvefen.Drawing.Rectangle();
			this.rectangle54 = new Belvefen.Drawing.Rectangle();
			this.rectangle55 = new Belvefen.Drawing.Rectangle();
			this.rectangle56 = new Belvefen.Drawing.Rectangle();
			this.rectangle57 = new Belvefen.Drawing.Rectangle();
			this.rectangle60 = new Belvefen.Drawing.Rectangle();
			this.rectangle61 = new Belvefen.Drawing.Rectangle();
			this.rectangle62 = new Belvefen.Drawing.Rectangle();
			this.rectangle63 = new Belvefen.Drawing.Rectangle();
			this.rectangle64 = new Belvefen.Drawing.Rectangle();
			this.rectangle65 = new Belvefen.Drawing.Rectangle();
			this.rectangle66 = new Belvefen.Drawing.Rectangle();
			this.rectangle69 = new Belvefen.Drawing.Rectangle();
			this.rectangle70 = new Belvefen.Drawing.Rectangle();
			this.rectangle71 = new Belvefen.Drawing.Rectangle();
			this.rectangle72 = new Belvefen.Drawing.Rectangle();
			this.rectangle73 = new Belvefen.Drawing.Rectangle();
			this.rectangle74 = new Belvefen.Drawing.Rectangle();
			this.rectangle75 = new Belvefen.Drawing.Rectangle();
			this.rectangle78 = new Belvefen.Drawing.Rectangle();
			this.rectangle80 = new Belvefen.Drawing.Rectangle();
			this.rectangle82 = new Belvefen.Drawing.Rectangle();
			this.rectangle84 = new Belvefen.Drawing.Rectangle();
			this.rectangle79 = new Belvefen.Drawing.Rectangle();
			this.rectangle81 = new Belvefen.Drawing.Rectangle();
			this.rectangle83 = new Belvefen.Drawing.Rectangle();
			this.rectangle87 = new Belvefen.Drawing.Rectangle();
			this.rectangle89 = new Belvefen.Drawing.Rectangle();
			this.rectangle91 = new Belvefen.Drawing.Rectangle();
			this.rectangle93 = new Belvefen.Drawing.Rectangle();
			this.groupVentilation600h75 = new Belvefen.Drawing.Group();
			this.groupVentilation600 = new Belvefen.Drawing.Group();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.groupScrewTopLeft = new Belvefen.Drawing.Group();
			this.ellipse4 = new Belvefen.Drawing.Ellipse();
			this.rectangle9 = new Belvefen.Drawing.Rectangle();
			this.groupScrewBottomLeft = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.groupScrewTopRight = new Belvefen.Drawing.Group();
			this.ellipse3 = new Belvefen.Drawing.Ellipse();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.groupScrewBottomRight = new Belvefen.Drawing.Group();
			this.groupScrewsRight = new Belvefen.Drawing.Group();
			this.groupScrewsC = new Belvefen.Drawing.Group();
			this.groupVentilation = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(590f, 77.5f);
			this.rectangleSize.Style = "CabinetClosedStyle";
			this.rectangle923.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle923.Location = new Belvefen.Drawing.Vector(65f, 75f);
			this.rectangle923.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle923.Style = "HoleVentilationStyle";
			this.rectangle924.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle924.Location = new Belvefen.Drawing.Vector(52.5f, 84f);
			this.rectangle924.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle924.Style = "HoleVentilationStyle";
			this.rectangle944.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle944.Location = new Belvefen.Drawing.Vector(90f, 75f);
			this.rectangle944.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle944.Style = "HoleVentilationStyle";
			this.rectangle945.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle945.Location = new Belvefen.Drawing.Vector(77.5f, 84f);
			this.rectangle945.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle945.Style = "HoleVentilationStyle";
			this.rectangle965.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle965.Location = new Belvefen.Drawing.Vector(115f, 75f);
			this.rectangle965.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle965.Style = "HoleVentilationStyle";
			this.rectangle966.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle966.Location = new Belvefen.Drawing.Vector(102.5f, 84f);
			this.rectangle966.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle966.Style = "HoleVentilationStyle";
			this.rectangle986.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle986.Location = new Belvefen.Drawing.Vector(140f, 75f);
			this.rectangle986.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle986.Style = "HoleVentilationStyle";
			this.rectangle987.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle987.Location = new Belvefen.Drawing.Vector(127.5f, 84f);
			this.rectangle987.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle987.Style = "HoleVentilationStyle";
			this.rectangle1007.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1007.Location = new Belvefen.Drawing.Vector(165f, 75f);
			this.rectangle1007.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1007.Style = "HoleVentilationStyle";
			this.rectangle1008.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1008.Location = new Belvefen.Drawing.Vector(152.5f, 84f);
			this.rectangle1008.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1008.Style = "HoleVentilationStyle";
			this.rectangle1028.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1028.Location = new Belvefen.Drawing.Vector(190f, 75f);
			this.rectangle1028.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1028.Style = "HoleVentilationStyle";
			this.rectangle1029.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1029.Location = new Belvefen.Drawing.Vector(177.5f, 84f);
			this.rectangle1029.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1029.Style = "HoleVentilationStyle";
			this.rectangle13.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle13.Location = new Belvefen.Drawing.Vector(215f, 75f);
			this.rectangle13.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle13.Style = "HoleVentilationStyle";
			this.rectangle14.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle14.Location = new Belvefen.Drawing.Vector(202.5f, 84f);
			this.rectangle14.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle14.Style = "HoleVentilationStyle";
			this.rectangle22.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle22.Location = new Belvefen.Drawing.Vector(240f, 75f);
			this.rectangle22.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle22.Style = "HoleVentilationStyle";
			this.rectangle23.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle23.Location = new Belvefen.Drawing.Vector(227.5f, 84f);
			this.rectangle23.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle23.Style = "HoleVentilationStyle";
			this.rectangle32.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle32.Location = new Belvefen.Drawing.Vector(252.5f, 84f);
			this.rectangle32.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle32.Style = "HoleVentilationStyle";
			this.groupVentilation425h100.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangle923,
			this.rectangle924,
			this.rectangle944,
			this.rectangle945,
			this.rectangle965,
			this.rectangle966,
			this.rectangle986,
			this.rectangle987,
			this.rectangle1007,
			this.rectangle1008,
			this.rectangle1028,
			this.rectangle1029,
			this.rectangle13,
			this.rectangle14,
			this.rectangle22,
			this.rectangle23,
			this.rectangle32});
			this.rectangle916.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle916.Location = new Belvefen.Drawing.Vector(52.5f, 12f);
			this.rectangle916.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle916.Style = "HoleVentilationStyle";
			this.rectangle917.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle917.Location = new Belvefen.Drawing.Vector(65f, 21f);
			this.rectangle917.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle917.Style = "HoleVentilationStyle";
			this.rectangle918.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle918.Location = new Belvefen.Drawing.Vector(52.5f, 30f);
			this.rectangle918.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle918.Style = "HoleVentilationStyle";
			this.rectangle919.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle919.Location = new Belvefen.Drawing.Vector(65f, 39f);
			this.rectangle919.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle919.Style = "HoleVentilationStyle";
			this.rectangle920.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle920.Location = new Belvefen.Drawing.Vector(52.5f, 48f);
			this.rectangle920.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle920.Style = "HoleVentilationStyle";
			this.rectangle921.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle921.Location = new Belvefen.Drawing.Vector(65f, 57f);
			this.rectangle921.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle921.Style = "HoleVentilationStyle";
			this.rectangle922.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle922.Location = new Belvefen.Drawing.Vector(52.5f, 66f);
			this.rectangle922.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle922.Style = "HoleVentilationStyle";
			this.rectangle937.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle937.Location = new Belvefen.Drawing.Vector(77.5f, 12f);
			this.rectangle937.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle937.Style = "HoleVentilationStyle";
			this.rectangle938.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle938.Location = new Belvefen.Drawing.Vector(90f, 21f);
			this.rectangle938.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle938.Style = "HoleVentilationStyle";
			this.rectangle939.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle939.Location = new Belvefen.Drawing.Vector(77.5f, 30f);
			this.rectangle939.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle939.Style = "HoleVentilationStyle";
			this.rectangle940.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle940.Location = new Belvefen.Drawing.Vector(90f, 39f);
			this.rectangle940.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle940.Style = "HoleVentilationStyle";
			this.rectangle941.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle941.Location = new Belvefen.Drawing.Vector(77.5f, 48f);
			this.rectangle941.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle941.Style = "HoleVentilationStyle";
			this.rectangle942.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle942.Location = new Belvefen.Drawing.Vector(90f, 57f);
			this.rectangle942.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle942.Style = "HoleVentilationStyle";
			this.rectangle943.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle943.Location = new Belvefen.Drawing.Vector(77.5f, 66f);
			this.rectangle943.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle943.Style = "HoleVentilationStyle";
			this.rectangle958.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle958.Location = new Belvefen.Drawing.Vector(102.5f, 12f);
			this.rectangle958.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle958.Style = "HoleVentilationStyle";
			this.rectangle959.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle959.Location = new Belvefen.Drawing.Vector(115f, 21f);
			this.rectangle959.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle959.Style = "HoleVentilationStyle";
			this.rectangle960.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle960.Location = new Belvefen.Drawing.Vector(102.5f, 30f);
			this.rectangle960.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle960.Style = "HoleVentilationStyle";
			this.rectangle961.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle961.Location = new Belvefen.Drawing.Vector(115f, 39f);
			this.rectangle961.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle961.Style = "HoleVentilationStyle";
			this.rectangle962.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle962.Location = new Belvefen.Drawing.Vector(102.5f, 48f);
			this.rectangle962.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle962.Style = "HoleVentilationStyle";
			this.rectangle963.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle963.Location = new Belvefen.Drawing.Vector(115f, 57f);
			this.rectangle963.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle963.Style = "HoleVentilationStyle";
			this.rectangle964.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle964.Location = new Belvefen.Drawing.Vector(102.5f, 66f);
			this.rectangle964.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle964.Style = "HoleVentilationStyle";
			this.rectangle979.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle979.Location = new Belvefen.Drawing.Vector(127.5f, 12f);
			this.rectangle979.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle979.Style = "HoleVentilationStyle";
			this.rectangle980.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle980.Location = new Belvefen.Drawing.Vector(140f, 21f);
			this.rectangle980.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle980.Style = "HoleVentilationStyle";
			this.rectangle981.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle981.Location = new Belvefen.Drawing.Vector(127.5f, 30f);
			this.rectangle981.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle981.Style = "HoleVentilationStyle";
			this.rectangle982.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle982.Location = new Belvefen.Drawing.Vector(140f, 39f);
			this.rectangle982.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle982.Style = "HoleVentilationStyle";
			this.rectangle983.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle983.Location = new Belvefen.Drawing.Vector(127.5f, 48f);
			this.rectangle983.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle983.Style = "HoleVentilationStyle";
			this.rectangle984.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle984.Location = new Belvefen.Drawing.Vector(140f, 57f);
			this.rectangle984.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle984.Style = "HoleVentilationStyle";
			this.rectangle985.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle985.Location = new Belvefen.Drawing.Vector(127.5f, 66f);
			this.rectangle985.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle985.Style = "HoleVentilationStyle";
			this.rectangle1000.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1000.Location = new Belvefen.Drawing.Vector(152.5f, 12f);
			this.rectangle1000.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1000.Style = "HoleVentilationStyle";
			this.rectangle1001.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1001.Location = new Belvefen.Drawing.Vector(165f, 21f);
			this.rectangle1001.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1001.Style = "HoleVentilationStyle";
			this.rectangle1002.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1002.Location = new Belvefen.Drawing.Vector(152.5f, 30f);
			this.rectangle1002.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1002.Style = "HoleVentilationStyle";
			this.rectangle1003.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1003.Location = new Belvefen.Drawing.Vector(165f, 39f);
			this.rectangle1003.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1003.Style = "HoleVentilationStyle";
			this.rectangle1004.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1004.Location = new Belvefen.Drawing.Vector(152.5f, 48f);
			this.rectangle1004.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1004.Style = "HoleVentilationStyle";
			this.rectangle1005.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1005.Location = new Belvefen.Drawing.Vector(165f, 57f);
			this.rectangle1005.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1005.Style = "HoleVentilationStyle";
			this.rectangle1006.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1006.Location = new Belvefen.Drawing.Vector(152.5f, 66f);
			this.rectangle1006.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1006.Style = "HoleVentilationStyle";
			this.rectangle1021.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1021.Location = new Belvefen.Drawing.Vector(177.5f, 12f);
			this.rectangle1021.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1021.Style = "HoleVentilationStyle";
			this.rectangle1022.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1022.Location = new Belvefen.Drawing.Vector(190f, 21f);
			this.rectangle1022.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1022.Style = "HoleVentilationStyle";
			this.rectangle1023.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1023.Location = new Belvefen.Drawing.Vector(177.5f, 30f);
			this.rectangle1023.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1023.Style = "HoleVentilationStyle";
			this.rectangle1024.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1024.Location = new Belvefen.Drawing.Vector(190f, 39f);
			this.rectangle1024.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1024.Style = "HoleVentilationStyle";
			this.rectangle1025.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1025.Location = new Belvefen.Drawing.Vector(177.5f, 48f);
			this.rectangle1025.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1025.Style = "HoleVentilationStyle";
			this.rectangle1026.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1026.Location = new Belvefen.Drawing.Vector(190f, 57f);
			this.rectangle1026.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1026.Style = "HoleVentilationStyle";
			this.rectangle1027.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle1027.Location = new Belvefen.Drawing.Vector(177.5f, 66f);
			this.rectangle1027.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle1027.Style = "HoleVentilationStyle";
			this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle4.Location = new Belvefen.Drawing.Vector(202.5f, 12f);
			this.rectangle4.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle4.Style = "HoleVentilationStyle";
			this.rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle5.Location = new Belvefen.Drawing.Vector(215f, 21f);
			this.rectangle5.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle5.Style = "HoleVentilationStyle";
			this.rectangle6.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle6.Location = new Belvefen.Drawing.Vector(202.5f, 30f);
			this.rectangle6.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle6.Style = "HoleVentilationStyle";
			this.rectangle8.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle8.Location = new Belvefen.Drawing.Vector(215f, 39f);
			this.rectangle8.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle8.Style = "HoleVentilationStyle";
			this.rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle10.Location = new Belvefen.Drawing.Vector(202.5f, 48f);
			this.rectangle10.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle10.Style = "HoleVentilationStyle";
			this.rectangle11.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle11.Location = new Belvefen.Drawing.Vector(215f, 57f);
			this.rectangle11.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle11.Style = "HoleVentilationStyle";
			this.rectangle12.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle12.Location = new Belvefen.Drawing.Vector(202.5f, 66f);
			this.rectangle12.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle12.Style = "HoleVentilationStyle";
			this.rectangle15.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle15.Location = new Belvefen.Drawing.Vector(227.5f, 12f);
			this.rectangle15.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle15.Style = "HoleVentilationStyle";
			this.rectangle16.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle16.Location = new Belvefen.Drawing.Vector(240f, 21f);
			this.rectangle16.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle16.Style = "HoleVentilationStyle";
			this.rectangle17.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle17.Location = new Belvefen.Drawing.Vector(227.5f, 30f);
			this.rectangle17.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle17.Style = "HoleVentilationStyle";
			this.rectangle18.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle18.Location = new Belvefen.Drawing.Vector(240f, 39f);
			this.rectangle18.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle18.Style = "HoleVentilationStyle";
			this.rectangle19.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle19.Location = new Belvefen.Drawing.Vector(227.5f, 48f);
			this.rectangle19.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle19.Style = "HoleVentilationStyle";
			this.rectangle20.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle20.Location = new Belvefen.Drawing.Vector(240f, 57f);
			this.rectangle20.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle20.Style = "HoleVentilationStyle";
			this.rectangle21.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle21.Location = new Belvefen.Drawing.Vector(227.5f, 66f);
			this.rectangle21.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle21.Style = "HoleVentilationStyle";
			this.rectangle24.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle24.Location = new Belvefen.Drawing.Vector(252.5f, 12f);
			this.rectangle24.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle24.Style = "HoleVentilationStyle";
			this.rectangle26.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle26.Location = new Belvefen.Drawing.Vector(252.5f, 30f);
			this.rectangle26.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle26.Style = "HoleVentilationStyle";
			this.rectangle28.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle28.Location = new Belvefen.Drawing.Vector(252.5f, 48f);
			this.rectangle28.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle28.Style = "HoleVentilationStyle";
			this.rectangle30.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle30.Location = new Belvefen.Drawing.Vector(252.5f, 66f);
			this.rectangle30.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle30.Style = "HoleVentilationStyle";
			this.groupVentilation425h75.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangle916,
			this.rectangle917,
			this.rectangle918,
			this.rectangle919,
			this.rectangle920,
			this.rectangle921,
			this.rectangle922,
			this.rectangle937,
			this.rectangle938,
			this.rectangle939,
			this.rectangle940,
			this.rectangle941,
			this.rectangle942,
			this.rectangle943,
			this.rectangle958,
			this.rectangle959,
			this.rectangle960,
			this.rectangle961,
			this.rectangle962,
			this.rectangle963,
			this.rectangle964,
			this.rectangle979,
			this.rectangle980,
			this.rectangle981,
			this.rectangle982,
			this.rectangle983,
			this.rectangle984,
			this.rectangle985,
			this.rectangle1000,
			this.rectangle1001,
			this.rectangle1002,
			this.rectangle1003,
			this.rectangle1004,
			this.rectangle1005,
			this.rectangle1006,
			this.rectangle1021,
			this.rectangle1022,
			this.rectangle1023,
			this.rectangle1024,
			this.rectangle1025,
			this.rectangle1026,
			this.rectangle1027,
			this.rectangle4,
			this.rectangle5,
			this.rectangle6,
			this.rectangle8,
			this.rectangle10,
			this.rectangle11,
			this.rectangle12,
			this.rectangle15,
			this.rectangle16,
			this.rectangle17,
			this.rectangle18,
			this.rectangle19,
			this.rectangle20,
			this.rectangle21,
			this.rectangle24,
			this.rectangle26,
			this.rectangle28,
			this.rectangle30});
			this.groupVentilation425.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.groupVentilation425h100,
			this.groupVentilation425h75});
			this.rectangle31.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle31.Location = new Belvefen.Drawing.Vector(265f, 75f);
			this.rectangle31.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle31.Style = "HoleVentilationStyle";
			this.rectangle40.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle40.Location = new Belvefen.Drawing.Vector(290f, 75f);
			this.rectangle40.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle40.Style = "HoleVentilationStyle";
			this.rectangle41.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle41.Location = new Belvefen.Drawing.Vector(277.5f, 84f);
			this.rectangle41.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle41.Style = "HoleVentilationStyle";
			this.rectangle49.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle49.Location = new Belvefen.Drawing.Vector(315f, 75f);
			this.rectangle49.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle49.Style = "HoleVentilationStyle";
			this.rectangle50.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle50.Location = new Belvefen.Drawing.Vector(302.5f, 84f);
			this.rectangle50.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle50.Style = "HoleVentilationStyle";
			this.rectangle58.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle58.Location = new Belvefen.Drawing.Vector(340f, 75f);
			this.rectangle58.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle58.Style = "HoleVentilationStyle";
			this.rectangle59.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle59.Location = new Belvefen.Drawing.Vector(327.5f, 84f);
			this.rectangle59.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle59.Style = "HoleVentilationStyle";
			this.rectangle67.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle67.Location = new Belvefen.Drawing.Vector(365f, 75f);
			this.rectangle67.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle67.Style = "HoleVentilationStyle";
			this.rectangle68.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle68.Location = new Belvefen.Drawing.Vector(352.5f, 84f);
			this.rectangle68.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle68.Style = "HoleVentilationStyle";
			this.rectangle76.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle76.Location = new Belvefen.Drawing.Vector(390f, 75f);
			this.rectangle76.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle76.Style = "HoleVentilationStyle";
			this.rectangle77.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle77.Location = new Belvefen.Drawing.Vector(377.5f, 84f);
			this.rectangle77.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle77.Style = "HoleVentilationStyle";
			this.rectangle86.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle86.Location = new Belvefen.Drawing.Vector(402.5f, 84f);
			this.rectangle86.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle86.Style = "HoleVentilationStyle";
			this.rectangle85.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle85.Location = new Belvefen.Drawing.Vector(415f, 75f);
			this.rectangle85.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle85.Style = "HoleVentilationStyle";
			this.rectangle95.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle95.Location = new Belvefen.Drawing.Vector(427.5f, 84f);
			this.rectangle95.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle95.Style = "HoleVentilationStyle";
			this.groupVentilation600h100.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangle31,
			this.rectangle40,
			this.rectangle41,
			this.rectangle49,
			this.rectangle50,
			this.rectangle58,
			this.rectangle59,
			this.rectangle67,
			this.rectangle68,
			this.rectangle76,
			this.rectangle77,
			this.rectangle86,
			this.rectangle85,
			this.rectangle95});
			this.rectangle25.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle25.Location = new Belvefen.Drawing.Vector(265f, 21f);
			this.rectangle25.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle25.Style = "HoleVentilationStyle";
			this.rectangle27.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle27.Location = new Belvefen.Drawing.Vector(265f, 39f);
			this.rectangle27.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle27.Style = "HoleVentilationStyle";
			this.rectangle29.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle29.Location = new Belvefen.Drawing.Vector(265f, 57f);
			this.rectangle29.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle29.Style = "HoleVentilationStyle";
			this.rectangle33.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle33.Location = new Belvefen.Drawing.Vector(277.5f, 12f);
			this.rectangle33.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle33.Style = "HoleVentilationStyle";
			this.rectangle34.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle34.Location = new Belvefen.Drawing.Vector(290f, 21f);
			this.rectangle34.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle34.Style = "HoleVentilationStyle";
			this.rectangle35.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle35.Location = new Belvefen.Drawing.Vector(277.5f, 30f);
			this.rectangle35.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle35.Style = "HoleVentilationStyle";
			this.rectangle36.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle36.Location = new Belvefen.Drawing.Vector(290f, 39f);
			this.rectangle36.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle36.Style = "HoleVentilationStyle";
			this.rectangle37.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle37.Location = new Belvefen.Drawing.Vector(277.5f, 48f);
			this.rectangle37.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle37.Style = "HoleVentilationStyle";
			this.rectangle38.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle38.Location = new Belvefen.Drawing.Vector(290f, 57f);
			this.rectangle38.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle38.Style = "HoleVentilationStyle";
			this.rectangle39.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle39.Location = new Belvefen.Drawing.Vector(277.5f, 66f);
			this.rectangle39.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle39.Style = "HoleVentilationStyle";
			this.rectangle42.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle42.Location = new Belvefen.Drawing.Vector(302.5f, 12f);
			this.rectangle42.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle42.Style = "HoleVentilationStyle";
			this.rectangle43.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle43.Location = new Belvefen.Drawing.Vector(315f, 21f);
			this.rectangle43.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle43.Style = "HoleVentilationStyle";
			this.rectangle44.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle44.Location = new Belvefen.Drawing.Vector(302.5f, 30f);
			this.rectangle44.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle44.Style = "HoleVentilationStyle";
			this.rectangle45.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle45.Location = new Belvefen.Drawing.Vector(315f, 39f);
			this.rectangle45.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle45.Style = "HoleVentilationStyle";
			this.rectangle46.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle46.Location = new Belvefen.Drawing.Vector(302.5f, 48f);
			this.rectangle46.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle46.Style = "HoleVentilationStyle";
			this.rectangle47.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle47.Location = new Belvefen.Drawing.Vector(315f, 57f);
			this.rectangle47.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle47.Style = "HoleVentilationStyle";
			this.rectangle48.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle48.Location = new Belvefen.Drawing.Vector(302.5f, 66f);
			this.rectangle48.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle48.Style = "HoleVentilationStyle";
			this.rectangle51.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle51.Location = new Belvefen.Drawing.Vector(327.5f, 12f);
			this.rectangle51.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle51.Style = "HoleVentilationStyle";
			this.rectangle52.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle52.Location = new Belvefen.Drawing.Vector(340f, 21f);
			this.rectangle52.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle52.Style = "HoleVentilationStyle";
			this.rectangle53.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle53.Location = new Belvefen.Drawing.Vector(327.5f, 30f);
			this.rectangle53.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle53.Style = "HoleVentilationStyle";
			this.rectangle54.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle54.Location = new Belvefen.Drawing.Vector(340f, 39f);
			this.rectangle54.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle54.Style = "HoleVentilationStyle";
			this.rectangle55.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle55.Location = new Belvefen.Drawing.Vector(327.5f, 48f);
			this.rectangle55.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle55.Style = "HoleVentilationStyle";
			this.rectangle56.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle56.Location = new Belvefen.Drawing.Vector(340f, 57f);
			this.rectangle56.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle56.Style = "HoleVentilationStyle";
			this.rectangle57.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle57.Location = new Belvefen.Drawing.Vector(327.5f, 66f);
			this.rectangle57.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle57.Style = "HoleVentilationStyle";
			this.rectangle60.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle60.Location = new Belvefen.Drawing.Vector(352.5f, 12f);
			this.rectangle60.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle60.Style = "HoleVentilationStyle";
			this.rectangle61.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle61.Location = new Belvefen.Drawing.Vector(365f, 21f);
			this.rectangle61.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle61.Style = "HoleVentilationStyle";
			this.rectangle62.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle62.Location = new Belvefen.Drawing.Vector(352.5f, 30f);
			this.rectangle62.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle62.Style = "HoleVentilationStyle";
			this.rectangle63.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle63.Location = new Belvefen.Drawing.Vector(365f, 39f);
			this.rectangle63.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle63.Style = "HoleVentilationStyle";
			this.rectangle64.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle64.Location = new Belvefen.Drawing.Vector(352.5f, 48f);
			this.rectangle64.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle64.Style = "HoleVentilationStyle";
			this.rectangle65.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle65.Location = new Belvefen.Drawing.Vector(365f, 57f);
			this.rectangle65.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle65.Style = "HoleVentilationStyle";
			this.rectangle66.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle66.Location = new Belvefen.Drawing.Vector(352.5f, 66f);
			this.rectangle66.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle66.Style = "HoleVentilationStyle";
			this.rectangle69.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle69.Location = new Belvefen.Drawing.Vector(377.5f, 12f);
			this.rectangle69.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle69.Style = "HoleVentilationStyle";
			this.rectangle70.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle70.Location = new Belvefen.Drawing.Vector(390f, 21f);
			this.rectangle70.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle70.Style = "HoleVentilationStyle";
			this.rectangle71.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle71.Location = new Belvefen.Drawing.Vector(377.5f, 30f);
			this.rectangle71.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle71.Style = "HoleVentilationStyle";
			this.rectangle72.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle72.Location = new Belvefen.Drawing.Vector(390f, 39f);
			this.rectangle72.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle72.Style = "HoleVentilationStyle";
			this.rectangle73.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle73.Location = new Belvefen.Drawing.Vector(377.5f, 48f);
			this.rectangle73.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle73.Style = "HoleVentilationStyle";
			this.rectangle74.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle74.Location = new Belvefen.Drawing.Vector(390f, 57f);
			this.rectangle74.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle74.Style = "HoleVentilationStyle";
			this.rectangle75.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle75.Location = new Belvefen.Drawing.Vector(377.5f, 66f);
			this.rectangle75.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle75.Style = "HoleVentilationStyle";
			this.rectangle78.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle78.Location = new Belvefen.Drawing.Vector(402.5f, 12f);
			this.rectangle78.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle78.Style = "HoleVentilationStyle";
			this.rectangle80.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle80.Location = new Belvefen.Drawing.Vector(402.5f, 30f);
			this.rectangle80.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle80.Style = "HoleVentilationStyle";
			this.rectangle82.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle82.Location = new Belvefen.Drawing.Vector(402.5f, 48f);
			this.rectangle82.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle82.Style = "HoleVentilationStyle";
			this.rectangle84.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle84.Location = new Belvefen.Drawing.Vector(402.5f, 66f);
			this.rectangle84.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle84.Style = "HoleVentilationStyle";
			this.rectangle79.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle79.Location = new Belvefen.Drawing.Vector(415f, 21f);
			this.rectangle79.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle79.Style = "HoleVentilationStyle";
			this.rectangle81.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle81.Location = new Belvefen.Drawing.Vector(415f, 39f);
			this.rectangle81.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle81.Style = "HoleVentilationStyle";
			this.rectangle83.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle83.Location = new Belvefen.Drawing.Vector(415f, 57f);
			this.rectangle83.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle83.Style = "HoleVentilationStyle";
			this.rectangle87.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle87.Location = new Belvefen.Drawing.Vector(427.5f, 12f);
			this.rectangle87.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle87.Style = "HoleVentilationStyle";
			this.rectangle89.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle89.Location = new Belvefen.Drawing.Vector(427.5f, 30f);
			this.rectangle89.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle89.Style = "HoleVentilationStyle";
			this.rectangle91.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle91.Location = new Belvefen.Drawing.Vector(427.5f, 48f);
			this.rectangle91.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle91.Style = "HoleVentilationStyle";
			this.rectangle93.CornerRadii = new Belvefen.Drawing.Radii(10f);
			this.rectangle93.Location = new Belvefen.Drawing.Vector(427.5f, 66f);
			this.rectangle93.Size = new Belvefen.Drawing.FSize(20f, 4f);
			this.rectangle93.Style = "HoleVentilationStyle";
			this.groupVentilation600h75.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangle25,
			this.rectangle27,
			this.rectangle29,
			this.rectangle33,
			this.rectangle34,
			this.rectangle35,
			this.rectangle36,
			this.rectangle37,
			this.rectangle38,
			this.rectangle39,
			this.rectangle42,
			this.rectangle43,
			this.rectangle44,
			this.rectangle45,
			this.rectangle46,
			this.rectangle47,
			this.rectangle48,
			this.rectangle51,
			this.rectangle52,
			this.rectangle53,
			this.rectangle54,
			this.rectangle55,
			this.rectangle56,
			this.rectangle57,
			this.rectangle60,
			this.rectangle61,
			this.rectangle62,
			this.rectangle63,
			this.rectangle64,
			this.rectangle65,
			this.rectangle66,
			this.rectangle69,
			this.rectangle70,
			this.rectangle71,
			this.rectangle72,
			this.rectangle73,
			this.rectangle74,
			this.rectangle75,
			this.rectangle78,
			this.rectangle80,
			this.rectangle82,
			this.rectangle84,
			this.rectangle79,
			this.rectangle81,
			this.rectangle83,
			this.rectangle87,
			this.rectangle89,
			this.rectangle91,
			this.rectangle93});
			this.groupVentilation600.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.groupVentilation600h100,
			this.groupVentilation600h75});
			this.ellipse2.Location = new Belvefen.Drawing.Vector(10f, 25f);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(12f, 12f);
			this.ellipse2.Style = "SilverStyle";
			this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8f, 25f);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4f, 12f);
			this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.ellipse2,
			this.rectangle7});
			this.groupScrewTopLeft.Rotation = 45f;
			this.ellipse4.Location = new Belvefen.Drawing.Vector(10f, 113f);
			this.ellipse4.Size = new Belvefen.Drawing.FSize(12f, 12f);
			this.ellipse4.Style = "SilverStyle";
			this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle9.Location = new Belvefen.Drawing.Vector(14.8f, 113f);
			this.rectangle9.Size = new Belvefen.Drawing.FSize(2.4f, 12f);
			this.groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.ellipse4,
			this.rectangle9});
			this.groupScrewBottomLeft.Rotation = 45f;
			this.ellipse1.Location = new Belvefen.Drawing.Vector(478f, 25f);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(12f, 12f);
			this.ellipse1.Style = "SilverStyle";
			this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8f, 25f);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4f, 12f);
			this.groupScrewTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.ellipse1,
			this.rectangle1});
			this.groupScrewTopRight.Rotation = 45f;
			this.ellipse3.Location = new Belvefen.Drawing.Vector(478f, 113f);
			this.ellipse3.Size = new Belvefen.Drawing.FSize(12f, 12f);
			this.ellipse3.Style = "SilverStyle";
			this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(482.8f, 113f);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(2.4f, 12f);
			this.groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.ellipse3,
			this.rectangle2});
			this.groupScrewBottomRight.Rotation = 45f;
			this.groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.groupScrewTopRight,
			this.groupScrewBottomRight});
			this.groupScrewsC.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.groupScrewTopLeft,
			this.groupScrewBottomLeft,
			this.groupScrewsRight});
			this.groupVentilation.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.groupVentilation425,
			this.groupVentilation600});
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangleSize,
			this.groupVentilation,
			this.groupScrewsC});
			linearGradientFill.EndColor = System.Drawing.Color.Silver;
			linearGradientFill.StartColor = System.Drawing.Color.Gainsboro;
            blackScrewStyle.Angle = 162F;
			blackScrewStyle.EndColor = System.Drawing.Color.Gray;
			blackScrewStyle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, blackScrewStyle, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
