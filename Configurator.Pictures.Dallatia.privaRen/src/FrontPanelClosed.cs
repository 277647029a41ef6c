/*
 * Draws a closed front panel as two side-by-side gray columns, each with four silver screw heads
 * made of a 12-unit circle and a thin slot, rotated 45 degrees. The constructor builds the element
 * tree and named styles, makes the first column's rectangle the bounds element, then calls
 * OnPropertyValueChanged. Each public property setter re-runs UpdateView, which picks both column
 * widths from ModuleWidth and BlindCoverPowerSection and then moves the right-hand screws and the
 * second column to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;


using Configurator.Business.AssemblyPlan;



namespace Configurator.Pictures.Dallatia.privaRen {

	public class FrontPanelClosed : BoundsPicture {

		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Ellipse ellipse2;
		private Belvefen.Drawing.Rectangle rectangle7;
		private Belvefen.Drawing.Group groupScrewTopLeft;
		private Belvefen.Drawing.Ellipse ellipse4;
		private Belvefen.Drawing.Rectangle rectangle9;
		private Belvefen.Drawing.Group groupScrewBottomLeft;
		private Belvefen.Drawing.Ellipse ellipse1;
		private Belvefen.Drawing.Rectangle rectangle1;
		private Belvefen.Drawing.Group groupScrewTopRight;
		private Belvefen.Drawing.Ellipse ellipse3;
		private Belvefen.Drawing.Rectangle rectangle2;
		private Belvefen.Drawing.Group groupScrewBottomRight;
		private Belvefen.Drawing.Group groupScrewsRight;
		private Belvefen.Drawing.Group groupScrewsC;
		private Belvefen.Drawing.Rectangle rectangleSizeColumn2;
		private Belvefen.Drawing.Ellipse ellipse35;
		private Belvefen.Drawing.Rectangle rectangle528;
		private Belvefen.Drawing.Group groupScrewTopLeftColumn2;
		private Belvefen.Drawing.Ellipse ellipse37;
		private Belvefen.Drawing.Rectangle rectangle530;
		private Belvefen.Drawing.Group groupScrewTopRightColumn2;
		private Belvefen.Drawing.Ellipse ellipse38;
		private Belvefen.Drawing.Rectangle rectangle531;
		private Belvefen.Drawing.Group groupScrewBottomRightColumn2;
		private Belvefen.Drawing.Group groupScrewsRightColumn2;
		private Belvefen.Drawing.Ellipse ellipse36;
		private Belvefen.Drawing.Rectangle rectangle529;
		private Belvefen.Drawing.Group groupScrewBottomLeftColumn2;
		private Belvefen.Drawing.Group groupColumn2;
		private Belvefen.Drawing.Group groupColumn1;

		#region  Component Designer generated code 

		/// <summary>
		/// Elements refer to styles by name before those styles are added at the end; the
		/// BeginInit/EndInit pair brackets the whole build.
		/// </summary>
		private void InitializeComponent() {
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1;
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2;
			rectangleSize = new Belvefen.Drawing.Rectangle();
			ellipse2 = new Belvefen.Drawing.Ellipse();
			rectangle7 = new Belvefen.Drawing.Rectangle();
			groupScrewTopLeft = new Belvefen.Drawing.Group();
			ellipse4 = new Belvefen.Drawing.Ellipse();
			rectangle9 = new Belvefen.Drawing.Rectangle();
			groupScrewBottomLeft = new Belvefen.Drawing.Group();
			ellipse1 = new Belvefen.Drawing.Ellipse();
			rectangle1 = new Belvefen.Drawing.Rectangle();
			groupScrewTopRight = new Belvefen.Drawing.Group();
			ellipse3 = new Belvefen.Drawing.Ellipse();
			rectangle2 = new Belvefen.Drawing.Rectangle();
			groupScrewBottomRight = new Belvefen.Drawing.Group();
			groupScrewsRight = new Belvefen.Drawing.Group();
			groupScrewsC = new Belvefen.Drawing.Group();
			rectangleSizeColumn2 = new Belvefen.Drawing.Rectangle();
			ellipse35 = new Belvefen.Drawing.Ellipse();
			rectangle528 = new Belvefen.Drawing.Rectangle();
			groupScrewTopLeftColumn2 = new Belvefen.Drawing.Group();
			ellipse37 = new Belvefen.Drawing.Ellipse();
			rectangle530 = new Belvefen.Drawing.Rectangle();
			groupScrewTopRightColumn2 = new Belvefen.Drawing.Group();
			ellipse38 = new Belvefen.Drawing.Ellipse();
			rectangle531 = new Belvefen.Drawing.Rectangle();
			groupScrewBottomRightColumn2 = new Belvefen.Drawing.Group();
			groupScrewsRightColumn2 = new Belvefen.Drawing.Group();
			ellipse36 = new Belvefen.Drawing.Ellipse();
			rectangle529 = new Belvefen.Drawing.Rectangle();
			groupScrewBottomLeftColumn2 = new Belvefen.Drawing.Group();
			groupColumn2 = new Belvefen.Drawing.Group();
			groupColumn1 = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			//
			// rectangleSize
			//
			rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			rectangleSize.Size = new Belvefen.Drawing.FSize(594F, 640F);
			rectangleSize.Style = "CabinetClosedStyle";

			//
			// ellipse2
			//
			ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
			ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse2.Style = "SilverStyle";

			//
			// rectangle7
			//
			rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
			rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewTopLeft
			//
			groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse2, rectangle7 });
			groupScrewTopLeft.Rotation = 45F;

			//
			// ellipse4
			//
			ellipse4.Location = new Belvefen.Drawing.Vector(10F, 603F);
			ellipse4.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse4.Style = "SilverStyle";

			//
			// rectangle9
			//
			rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle9.Location = new Belvefen.Drawing.Vector(14.8F, 603F);
			rectangle9.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewBottomLeft
			//
			groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse4, rectangle9 });
			groupScrewBottomLeft.Rotation = 45F;

			//
			// ellipse1
			//
			ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
			ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse1.Style = "SilverStyle";

			//
			// rectangle1
			//
			rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
			rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewTopRight
			//
			groupScrewTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse1, rectangle1 });
			groupScrewTopRight.Rotation = 45F;

			//
			// ellipse3
			//
			ellipse3.Location = new Belvefen.Drawing.Vector(478F, 603F);
			ellipse3.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse3.Style = "SilverStyle";

			//
			// rectangle2
			//
			rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle2.Location = new Belvefen.Drawing.Vector(482.8F, 603F);
			rectangle2.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewBottomRight
			//
			groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse3, rectangle2 });
			groupScrewBottomRight.Rotation = 45F;

			//
			// groupScrewsRight
			//
			groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] { groupScrewTopRight, groupScrewBottomRight });

			//
			// groupScrewsC
			//
			groupScrewsC.Elements.AddRange(new Belvefen.Drawing.Element[] { groupScrewTopLeft, groupScrewBottomLeft, groupScrewsRight });

			//
			// rectangleSizeColumn2
			//
			rectangleSizeColumn2.Location = new Belvefen.Drawing.Vector(594F, 0F);
			rectangleSizeColumn2.Size = new Belvefen.Drawing.FSize(594F, 640F);
			rectangleSizeColumn2.Style = "CabinetClosedStyle";

			//
			// ellipse35
			//
			ellipse35.Location = new Belvefen.Drawing.Vector(604F, 25F);
			ellipse35.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse35.Style = "SilverStyle";

			//
			// rectangle528
			//
			rectangle528.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle528.Location = new Belvefen.Drawing.Vector(608.8F, 25F);
			rectangle528.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewTopLeftColumn2
			//
			groupScrewTopLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse35, rectangle528 });
			groupScrewTopLeftColumn2.Rotation = 45F;

			//
			// ellipse37
			//
			ellipse37.Location = new Belvefen.Drawing.Vector(1072F, 25F);
			ellipse37.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse37.Style = "SilverStyle";

			//
			// rectangle530
			//
			rectangle530.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle530.Location = new Belvefen.Drawing.Vector(1076.8F, 25F);
			rectangle530.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewTopRightColumn2
			//
			groupScrewTopRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse37, rectangle530 });
			groupScrewTopRightColumn2.Rotation = 45F;

			//
			// ellipse38
			//
			ellipse38.Location = new Belvefen.Drawing.Vector(1072F, 603F);
			ellipse38.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse38.Style = "SilverStyle";

			//
			// rectangle531
			//
			rectangle531.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle531.Location = new Belvefen.Drawing.Vector(1076.8F, 603F);
			rectangle531.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewBottomRightColumn2
			//
			groupScrewBottomRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse38, rectangle531 });
			groupScrewBottomRightColumn2.Rotation = 45F;

			//
			// groupScrewsRightColumn2
			//
			groupScrewsRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { groupScrewTopRightColumn2, groupScrewBottomRightColumn2 });

			//
			// ellipse36
			//
			ellipse36.Location = new Belvefen.Drawing.Vector(604F, 603F);
			ellipse36.Size = new Belvefen.Drawing.FSize(12F, 12F);
			ellipse36.Style = "SilverStyle";

			//
			// rectangle529
			//
			rectangle529.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			rectangle529.Location = new Belvefen.Drawing.Vector(608.8F, 603F);
			rectangle529.Size = new Belvefen.Drawing.FSize(2.4F, 12F);

			//
			// groupScrewBottomLeftColumn2
			//
			groupScrewBottomLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { ellipse36, rectangle529 });
			groupScrewBottomLeftColumn2.Rotation = 45F;

			//
			// groupColumn2
			//
			groupColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] { rectangleSizeColumn2, groupScrewTopLeftColumn2, groupScrewsRightColumn2, groupScrewBottomLeftColumn2 });

			//
			// groupColumn1
			//
			groupColumn1.Elements.AddRange(new Belvefen.Drawing.Element[] { rectangleSize, groupScrewsC });

			//
			// FrontPanelClosed
			//
			Elements.AddRange(new Belvefen.Drawing.Element[] { groupColumn2, groupColumn1 });

			//
			// SilverStyle
			//
			linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			linearGradientFill1.EndColor = Color.Silver;
			linearGradientFill1.StartColor = Color.Gainsboro;

			//
			// BlackScrewStyle
			//
			linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			linearGradientFill2.Angle = 162F;
			linearGradientFill2.EndColor = Color.Gray;
			linearGradientFill2.StartColor = Color.FromArgb(((int)(((Byte)(64)))), ((int)(((Byte)(64)))), ((int)(((Byte)(64)))));

			//
			// Styles
			//
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(((int)(((Byte)(64)))), ((int)(((Byte)(64)))), ((int)(((Byte)(64)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(Color.FromArgb(((int)(((Byte)(64)))), ((int)(((Byte)(64)))), ((int)(((Byte)(64)))))), new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(((int)(((Byte)(82)))), ((int)(((Byte)(82)))), ((int)(((Byte)(82)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(((int)(((Byte)(128)))), ((int)(((Byte)(220)))), ((int)(((Byte)(220)))), ((int)(((Byte)(220)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.WhiteSmoke), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		

		/// <summary>
		/// With these defaults (600 and "split"), UpdateView sets each column to 296 wide.
		/// </summary>
		float frontWidth = 250;
		float frontHeight = 300;
		float moduleWidth = 600;
		string blindCoverPowerSection="split";

		public FrontPanelClosed() {
			Initialize();
		}

		public void Initialize() {

			InitializeComponent();
			SetBoundsElement(rectangleSize);
			OnPropertyValueChanged();

		}

		#region Public Properties

		public float FrontWidth {
			get { return frontWidth; }
			set {
				// Returns early on an unchanged value, so the panel is only redrawn when something
				// differs.
				if(frontWidth == value) return;
				frontWidth = value;
				UpdateView();
			}
		}

		public float FrontHeight {
			get { return frontHeight; }
			set {
				if(frontHeight == value) return;
				frontHeight = value;
				UpdateView();
			}
		}

		public float ModuleWidth {
			get { return moduleWidth; }
			set {
				if(moduleWidth == value) return;
				moduleWidth = value;
				UpdateView();
			}
		}

		public string BlindCoverPowerSection {
			get { return blindCoverPowerSection; }
			set {
				if(blindCoverPowerSection == value) return;
				blindCoverPowerSection = value;
				UpdateView();
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Widths are mostly ModuleWidth minus 8: for example, 1000 gives 992. Any ModuleWidth not
		/// listed leaves both widths as they were.
		/// </summary>
		public override void UpdateView() {
			if(ModuleWidth==425) {
				rectangleSize.Width = 417;
				rectangleSizeColumn2.Width = 417;
			}
			if(ModuleWidth==600) {
				rectangleSize.Width = 592;
				rectangleSizeColumn2.Width = 592;
			}
			// This check comes after the plain 600 check, so "split" overrides 592 with 296. The
			// 800 case works the same way and gives 395.
			if(ModuleWidth==600&&BlindCoverPowerSection=="split") { 
				rectangleSize.Width = 296;
				rectangleSizeColumn2.Width = 296;
			}
			if(ModuleWidth==800) {
				rectangleSize.Width = 792;
				rectangleSizeColumn2.Width = 792;
			}
			if(ModuleWidth==800&&BlindCoverPowerSection=="split") { 
				rectangleSize.Width = 395;
				rectangleSizeColumn2.Width = 395;
			}
			if(ModuleWidth==1000) {
				rectangleSize.Width = 992;
				rectangleSizeColumn2.Width = 992;
			}
			if(ModuleWidth==1100) {
				rectangleSize.Width = 1092;
				rectangleSizeColumn2.Width = 1092;
			}
			if(ModuleWidth==1200) {
				rectangleSize.Width = 1192;
				rectangleSizeColumn2.Width = 1192;
			}
			if(ModuleWidth==1350) {
				rectangleSize.Width = 1342;
				rectangleSizeColumn2.Width = 1342;
			}
			// Keeps the right screws 10 inside column 1's right edge. With Left 0 and width 592,
			// the group's Left is 582 minus its own width.
			groupScrewsRight.Left= rectangleSize.Left+rectangleSize.Width-10-groupScrewsRight.Width;
			// This line must run after the widths are set, so that column 2 starts exactly where
			// column 1 now ends.
			groupColumn2.Left = groupColumn1.Left + groupColumn1.Width;
			// Both right-hand screws of column 2 are moved together, 10 inside its right edge.
			groupScrewsRightColumn2.Left = rectangleSizeColumn2.Left + rectangleSizeColumn2.Width-10-groupScrewsRightColumn2.Width;
		}

		#endregion

	}
}
