/*
 * Draws a front-panel picture from shape elements whose sizes follow the ModuleWidth and
 * ModuleHeight properties. InitializeComponent builds the shapes and styles at a fixed 590 by 400
 * layout. Initialize then registers the hidden outline polyline as the bounds element. UpdateView
 * resizes that outline and lines everything else up against it: side strips, top and bottom bands,
 * the open slot, an optional second row and four screws. The constructor runs Initialize and then
 * UpdateView, so every other element's size comes from the outline.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class FrontPanelXFfieldFAZ : Business.AssemblyPlan.BoundsPicture
	{	
		/// <summary>
		/// Defaults used until a setter runs. UpdateView only reacts to widths 425, 600, 800 and
		/// 1000 and heights 150, 200, 300 and 400; any other value keeps the sizes from the
		/// previous layout.
		/// </summary>
		private float moduleWidth = 425;
		private float moduleHeight = 150;
	
		#region InitializeComponent

		private Belvefen.Drawing.Rectangle rectangleLeft;
		private Belvefen.Drawing.Rectangle rectangleRight;
		private Belvefen.Drawing.Group groupHeight;
		private Belvefen.Drawing.Rectangle rectangleTopRow2;
		private Belvefen.Drawing.Rectangle rectangleBottomRow2;
		private Belvefen.Drawing.Group groupWidthRow2;
		private Belvefen.Drawing.Rectangle rectangleOpenRow2;
		private Belvefen.Drawing.Group groupRow2;
		private Belvefen.Drawing.Rectangle rectangleBottom;
		private Belvefen.Drawing.Rectangle rectangleTop;
		private Belvefen.Drawing.Group groupWidth;
		private Belvefen.Drawing.Rectangle rectangleOpen;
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
		/// <summary>
		/// Closed outline drawn with ShapeDrawAction.None, so it never shows. Its Width and Height
		/// are the reference for every position in UpdateView.
		/// </summary>
		private Belvefen.Drawing.Polyline polylineRander;

		private void InitializeComponent() 
		{
			LinearGradientFill linearGradientFill1 = new LinearGradientFill();
			LinearGradientFill linearGradientFill2 = new LinearGradientFill();
			this.rectangleLeft = new Belvefen.Drawing.Rectangle();
			this.rectangleRight = new Belvefen.Drawing.Rectangle();
			this.groupHeight = new Belvefen.Drawing.Group();
			this.rectangleTopRow2 = new Belvefen.Drawing.Rectangle();
			this.rectangleBottomRow2 = new Belvefen.Drawing.Rectangle();
			this.groupWidthRow2 = new Belvefen.Drawing.Group();
			this.rectangleOpenRow2 = new Belvefen.Drawing.Rectangle();
			this.groupRow2 = new Belvefen.Drawing.Group();
			this.rectangleBottom = new Belvefen.Drawing.Rectangle();
			this.rectangleTop = new Belvefen.Drawing.Rectangle();
			this.groupWidth = new Belvefen.Drawing.Group();
			this.rectangleOpen = new Belvefen.Drawing.Rectangle();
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
			this.polylineRander = new Belvefen.Drawing.Polyline();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleLeft
			// 
			this.rectangleLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleLeft.Size = new Belvefen.Drawing.FSize(50F, 400F);
			this.rectangleLeft.Style = "CabinetClosedStyle";
			// 
			// rectangleRight
			// 
			this.rectangleRight.Location = new Belvefen.Drawing.Vector(540F, 0F);
			this.rectangleRight.Size = new Belvefen.Drawing.FSize(50F, 400F);
			this.rectangleRight.Style = "CabinetClosedStyle";
			// 
			// groupHeight
			// 
			this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.rectangleLeft,
				this.rectangleRight});
			// 
			// rectangleTopRow2
			// 
			this.rectangleTopRow2.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
			this.rectangleTopRow2.Size = new Belvefen.Drawing.FSize(590F, 155F);
			this.rectangleTopRow2.Style = "CabinetClosedStyle";
			// 
			// rectangleBottomRow2
			// 
			this.rectangleBottomRow2.Location = new Belvefen.Drawing.Vector(0F, 322.5F);
			this.rectangleBottomRow2.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleBottomRow2.Style = "CabinetClosedStyle";
			// 
			// groupWidthRow2
			// 
			this.groupWidthRow2.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.rectangleTopRow2,
				this.rectangleBottomRow2});
			// 
			// rectangleOpenRow2
			// 
			this.rectangleOpenRow2.Location = new Belvefen.Drawing.Vector(50F, 277.5F);
			this.rectangleOpenRow2.Size = new Belvefen.Drawing.FSize(490F, 45F);
			this.rectangleOpenRow2.Style = "CabinetOpenStyle";
			// 
			// groupRow2
			// 
			this.groupRow2.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.groupWidthRow2,
				this.rectangleOpenRow2});
			// 
			// rectangleBottom
			// 
			this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
			this.rectangleBottom.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleBottom.Style = "CabinetClosedStyle";
			// 
			// rectangleTop
			// 
			this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleTop.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleTop.Style = "CabinetClosedStyle";
			// 
			// groupWidth
			// 
			this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.rectangleBottom,
				this.rectangleTop});
			// 
			// rectangleOpen
			// 
			this.rectangleOpen.Location = new Belvefen.Drawing.Vector(50F, 77.5F);
			this.rectangleOpen.Size = new Belvefen.Drawing.FSize(490F, 45F);
			this.rectangleOpen.Style = "CabinetOpenStyle";
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse2.Style = "SilverStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewTopLeft
			// 
			this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.ellipse2,
				this.rectangle7});
			this.groupScrewTopLeft.Rotation = 45F;
			// 
			// ellipse4
			// 
			this.ellipse4.Location = new Belvefen.Drawing.Vector(10F, 113F);
			this.ellipse4.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse4.Style = "SilverStyle";
			// 
			// rectangle9
			// 
			this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle9.Location = new Belvefen.Drawing.Vector(14.8F, 113F);
			this.rectangle9.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewBottomLeft
			// 
			this.groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.ellipse4,
				this.rectangle9});
			this.groupScrewBottomLeft.Rotation = 45F;
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse1.Style = "SilverStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewTopRight
			// 
			this.groupScrewTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.ellipse1,
				this.rectangle1});
			this.groupScrewTopRight.Rotation = 45F;
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Belvefen.Drawing.Vector(478F, 113F);
			this.ellipse3.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse3.Style = "SilverStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(Color.LightGray);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(482.8F, 113F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewBottomRight
			// 
			this.groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.ellipse3,
				this.rectangle2});
			this.groupScrewBottomRight.Rotation = 45F;
			// 
			// groupScrewsRight
			// 
			this.groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.groupScrewTopRight,
				this.groupScrewBottomRight});
			// 
			// groupScrewsC
			// 
			this.groupScrewsC.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.groupScrewTopLeft,
				this.groupScrewBottomLeft,
				this.groupScrewsRight});
			// 
			// polylineRander
			// 
			this.polylineRander.Closed = true;
			this.polylineRander.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			this.polylineRander.Points.AddRange(new Belvefen.Drawing.Vector[] {
				new Belvefen.Drawing.Vector(0F, 0F),
				new Belvefen.Drawing.Vector(590F, 0F),
				new Belvefen.Drawing.Vector(590F, 400F),
				new Belvefen.Drawing.Vector(0F, 400F)});
			// 
			// this
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.groupHeight,
				this.groupRow2,
				this.groupWidth,
				this.rectangleOpen,
				this.groupScrewsC,
				this.polylineRander});
			linearGradientFill1.EndColor = System.Drawing.Color.Silver;
			linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
			linearGradientFill2.Angle = 162F;
			linearGradientFill2.EndColor = System.Drawing.Color.Gray;
			linearGradientFill2.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(82)), ((System.Byte)(82)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(((System.Byte)(128)), ((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public FrontPanelXFfieldFAZ()
		{
			// Initialize must come first, because UpdateView reads the elements that
			// InitializeComponent creates.
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{	
			InitializeComponent();
			// Makes the invisible outline the picture's bounds.
			SetBoundsElement(polylineRander);
		}
		
		#region Properties
		public float ModuleWidth
		{
			get
			{
				return this.moduleWidth;
			}
			set
			{
				this.moduleWidth = value;
				// Stores the value and raises OnPropertyValueChanged. The setter does not call
				// UpdateView itself.
				OnPropertyValueChanged();
			}
		}
		public float ModuleHeight
		{
			get
			{
				return this.moduleHeight;
			}
			set
			{
				this.moduleHeight = value;
				OnPropertyValueChanged();
			}

		}
		#endregion
		#region Functions
		/// <summary>
		/// Sets the outline size first, then derives the heights of the stacked bands from top to
		/// bottom, then the horizontal widths and positions.
		/// </summary>
		public override void UpdateView()
		{	
			polylineRander.Height = ModuleHeight;
			groupScrewBottomRight.Left = polylineRander.Left + polylineRander.Width - 16;
			groupScrewTopRight.Left = polylineRander.Left + polylineRander.Width - 16;

			// Frontbreite
			if (ModuleWidth == 425)
			{
				// Each width case sets the outline width and the side-strip width, and the open
				// slot gets the rest. For example, 600 gives a 500 outline, 34 sides and a 500 −
				// 68 = 432 slot.
				polylineRander.Width = 325;
			rectangleLeft.Width = 54.5F;
				rectangleOpen.Width = polylineRander.Width - (2 * rectangleLeft.Width);
				rectangleOpenRow2.Width = polylineRander.Width - (2 * rectangleLeft.Width);
			}

			if (ModuleWidth == 600)
			{
				polylineRander.Width = 500;
				rectangleLeft.Width = 34F;
				rectangleOpen.Width = polylineRander.Width - (2 * rectangleLeft.Width);
				rectangleOpenRow2.Width = polylineRander.Width - (2 * rectangleLeft.Width);
			}

			if (ModuleWidth == 800)
			{
				polylineRander.Width = 700;
				rectangleLeft.Width = 26F;
				rectangleOpen.Width = polylineRander.Width - (2 * rectangleLeft.Width);
				rectangleOpenRow2.Width = polylineRander.Width - (2 * rectangleLeft.Width);
			}

			if (ModuleWidth == 1000)
			{
				polylineRander.Width = 900;
				rectangleLeft.Width = 18F;
				rectangleOpen.Width = polylineRander.Width - (2 * rectangleLeft.Width);
				rectangleOpenRow2.Width = polylineRander.Width - (2 * rectangleLeft.Width);
			}

			// Only the top-band height and the second row's visibility depend on the height. The
			// slot always stays 46.4 high.
			if ((ModuleHeight == 150)||(ModuleHeight == 200))
			{
				rectangleOpen.Height = 46.4F;
				rectangleTop.Height = 51.3F;
				groupRow2.Visible = false;
			}
			if (ModuleHeight == 300)
			{
				rectangleOpen.Height = 46.4F;
				rectangleTop.Height = 51.3F;
				groupRow2.Visible = true;
			}

			if (ModuleHeight == 400)
			{
				rectangleOpen.Height = 46.4F;
				rectangleTop.Height = 76.3F;
				groupRow2.Visible = true;
			}

			//Detail für seitl. Rahmen
			groupHeight.Height = polylineRander.Height;

			
			// Position über Die Höhen-Kompoenten
			rectangleOpen.Top = rectangleTop.Top + rectangleTop.Height;
			rectangleBottom.Top = rectangleOpen.Top + rectangleOpen.Height;
			// The bottom band fills whatever height is left. For a height of 150 that is 150 −
			// 51.3 − 46.4 = 52.3.
			rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen.Height;

			groupScrewBottomLeft.Top = polylineRander.Top + polylineRander.Height - 37;
			groupScrewBottomRight.Top = polylineRander.Top + polylineRander.Height - 37;

			groupRow2.Top = rectangleOpen.Top + rectangleOpen.Height;
			rectangleOpenRow2.Height = rectangleOpen.Height;
			rectangleTopRow2.Height = rectangleTop.Height*2;
			// Sizes the second row's bottom band so that it ends at the outline's lower edge,
			// beneath its doubled top band and its slot.
			rectangleBottomRow2.Height = polylineRander.Top + polylineRander.Height - (rectangleTopRow2.Top + rectangleTopRow2.Height + rectangleOpenRow2.Height);
			rectangleOpenRow2.Top = rectangleTopRow2.Top + rectangleTopRow2.Height;
			rectangleBottomRow2.Top = rectangleOpenRow2.Top + rectangleOpenRow2.Height;

			groupWidth.Width = polylineRander.Width;
			groupWidthRow2.Width = polylineRander.Width;
			// Works out to the same width as the left strip, so the panel stays symmetric.
			rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen.Width;

			// Position der Seitenprofile


			rectangleOpen.Left = rectangleLeft.Left + rectangleLeft.Width;
			rectangleOpenRow2.Left = rectangleLeft.Left + rectangleLeft.Width;
			rectangleRight.Left = rectangleOpen.Left + rectangleOpen.Width;
			// Keeps the right screw pair 10 units in from the outline's right edge.
			groupScrewsRight.Left = polylineRander.Left + polylineRander.Width - 10 - groupScrewsRight.Width;

			// Aussenhaut

			if (!groupRow2.Visible)
			{
				// The lower band shows only when the second row is hidden, since the second row
				// covers that area whenever it is visible.
				rectangleBottom.Visible = true;
			}
			else
			{
				rectangleBottom.Visible = false;
			}
		
		
		}
		#endregion		
	}
}
