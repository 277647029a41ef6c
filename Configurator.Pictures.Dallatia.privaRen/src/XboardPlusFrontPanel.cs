/*
 * Draws a front panel as a border outline, with closed strips on all four sides around an inner
 * opening and a lock symbol at each side. The constructor builds the shapes at fixed coordinates,
 * makes the border the bounds element and runs UpdateView once. Property setters return early on
 * an unchanged value; otherwise they raise OnPropertyValueChanged.
 */
using System;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Summary description for XboardPlusFrontPanel.
	/// </summary>
	public class XboardPlusFrontPanel : BoundsPicture
	{
		private bool closed = false;

		Polyline polylineBorder;
		Belvefen.Drawing.Rectangle rectangleOpen;
		Belvefen.Drawing.Rectangle rectangleTop;
		Belvefen.Drawing.Rectangle rectangleBottom;
		Belvefen.Drawing.Rectangle rectangleLeft;
		Belvefen.Drawing.Rectangle rectangleRight;
		Ellipse ellipse1;
		Belvefen.Drawing.Rectangle rectangle1;
		Group groupLockLeft;
		Ellipse ellipse2;
		Belvefen.Drawing.Rectangle rectangle2;
		Group groupLockRight;
		Group groupLock;
		Group groupHeight;
		Group groupWidth;

		private int widthHP = 24;
		private int panelHeight = 100;
		private int panelWidth = 600;
		private string panelColorText = "white";
		
		
		public XboardPlusFrontPanel()
		{
			InitializeComponent();
			base.SetBoundsElement(polylineBorder);
			UpdateView();
		}

		public bool Closed
		{
			get {return closed;}
			set
			{
				if (closed == value) return;
				closed = value;
				OnPropertyValueChanged();
			}
		}

		public int WidthHP
		{
			get {return widthHP;}
			set
			{
				if (widthHP == value) return;
				widthHP = value;
				OnPropertyValueChanged();
			}
		}


		public int PanelHeight
		{
			get {return panelHeight;}
			set
			{
				if (panelHeight == value) return;
				panelHeight = value;
				OnPropertyValueChanged();
			}
		}
		

		public int PanelWidth
		{
			get {return panelWidth;}
			set
			{
				if (panelWidth == value) return;
				panelWidth = value;
				OnPropertyValueChanged();
			}

		}
		

		public string PanelColorText
		{
			get {return panelColorText;}
			set
			{
				// The comparison ignores case, so changing "white" to "White" raises no change.
				if (String.Compare(panelColorText, value, true) == 0) return;
				panelColorText = value;
				OnPropertyValueChanged();
			}
		}

		/// <summary>
		/// Matches the text case-insensitively. Any text other than white or grey gives Unknown.
		/// </summary>
		public PanelColor PanelColor
		{
			get
			{
				if (String.Compare(PanelColorText, "white", true) == 0)	return PanelColor.White;
				if (String.Compare(PanelColorText, "grey", true) == 0)		return PanelColor.Grey;
				return PanelColor.Unknown;
			}
		}

		public override void UpdateView()
		{
			rectangleOpen.Visible = Closed;

			PanelColor panelColor = PanelColor;

			groupHeight.Height = (float)panelHeight;
			// The top strip takes half of the border height not used by the opening. With the
			// initial 150 and 45: (150 - 45) / 2 = 52.5.
			rectangleTop.Height =  (polylineBorder.Height - rectangleOpen.Height) / (float)2 ;


			rectangleOpen.Top =  rectangleTop.Top + rectangleTop.Height ;
			
			rectangleBottom.Top = rectangleOpen.Top + rectangleOpen.Height;
			// Centres the 25-unit lock ellipses vertically: 100 + (150 - 25) / 2 = 162.5, which
			// matches the initial ellipse top.
			groupLock.Top = polylineBorder.Top + (polylineBorder.Height-25) / (float)2 ;

			// The default width of 600 gives 520, the initial border width from 100 to 620.
			polylineBorder.Width = (float)panelWidth - 80;
			
			groupWidth.Width = (float)panelWidth - 80;

			// Leaves room for the two 41-wide side strips: 520 - 82 = 438.
			rectangleOpen.Width = polylineBorder.Width - 2*41;
			// Places the right strip flush with the border's right edge, 100 + 520 - 41 = 579. The
			// right lock then sits 8 inside it, at 587.
			rectangleRight.Left = polylineBorder.Left + polylineBorder.Width - 41;
			groupLockRight.Left = rectangleRight.Left + 8 ;
		}
		
		private void InitializeComponent()		
		{
			polylineBorder = new Belvefen.Drawing.Polyline();
			rectangleOpen = new Belvefen.Drawing.Rectangle();
			rectangleTop = new Belvefen.Drawing.Rectangle();
			rectangleBottom = new Belvefen.Drawing.Rectangle();
			rectangleLeft = new Belvefen.Drawing.Rectangle();
			rectangleRight = new Belvefen.Drawing.Rectangle();
			ellipse1 = new Belvefen.Drawing.Ellipse();
			rectangle1 = new Belvefen.Drawing.Rectangle();
			groupLockLeft = new Belvefen.Drawing.Group();
			ellipse2 = new Belvefen.Drawing.Ellipse();
			rectangle2 = new Belvefen.Drawing.Rectangle();
			groupLockRight = new Belvefen.Drawing.Group();
			groupLock = new Belvefen.Drawing.Group();
			groupHeight = new Belvefen.Drawing.Group(); 
			groupWidth = new Belvefen.Drawing.Group();

			Stroke strokeLock = new Belvefen.Drawing.Styles.Stroke(Color.Black);

		

			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			// 
			// polylineBorder
			// 
			this.polylineBorder.Closed = true;
			this.polylineBorder.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
			this.polylineBorder.Points.AddRange(new Belvefen.Drawing.Vector[] {
																				 new Belvefen.Drawing.Vector(100F, 100F),
																				 new Belvefen.Drawing.Vector(620F, 100F),
																				 new Belvefen.Drawing.Vector(620F, 250F),
																				 new Belvefen.Drawing.Vector(100F, 250F)});
			// 
			// rectangleOpen
			// 
			this.rectangleOpen.Location = new Belvefen.Drawing.Vector(141F, 152.5F);
			this.rectangleOpen.Size = new Belvefen.Drawing.FSize(438F, 45F);
			this.rectangleOpen.Style = "CabinetOpenStyle";
			// 
			// rectangleTop
			// 
			this.rectangleTop.Location = new Belvefen.Drawing.Vector(100F, 100F);
			this.rectangleTop.Size = new Belvefen.Drawing.FSize(520F, 52.5F);
			this.rectangleTop.Style = "CabinetClosedStyle";
			// 
			// rectangleBottom
			// 
			this.rectangleBottom.Location = new Belvefen.Drawing.Vector(100F, 197.5F);
			this.rectangleBottom.Size = new Belvefen.Drawing.FSize(520F, 52.5F);
			this.rectangleBottom.Style = "CabinetClosedStyle";
			// 
			// rectangleLeft
			// 
			this.rectangleLeft.Location = new Belvefen.Drawing.Vector(100F, 100F);
			this.rectangleLeft.Size = new Belvefen.Drawing.FSize(41F, 150F);
			this.rectangleLeft.Style = "CabinetClosedStyle";
			// 
			// rectangleRight
			// 
			this.rectangleRight.Location = new Belvefen.Drawing.Vector(579F, 100F);
			this.rectangleRight.Size = new Belvefen.Drawing.FSize(41F, 150F);
			this.rectangleRight.Style = "CabinetClosedStyle";
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(108F, 162.5F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(25F, 25F);
			this.ellipse1.Style = "LockStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DimGray);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(116.5F, 168.5F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(8F, 13F);
			// 
			// groupLockLeft
			// 
			this.groupLockLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
																				   this.ellipse1,
																				   this.rectangle1});
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(587F, 162.5F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(25F, 25F);
			this.ellipse2.Style = "LockStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DimGray);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(595.5F, 168.5F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(8F, 13F);
			// 
			// groupLockRight
			// 
			this.groupLockRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
																					this.ellipse2,
																					this.rectangle2});
			// 
			// groupLock
			// 
			this.groupLock.Elements.AddRange(new Belvefen.Drawing.Element[] {
																			   this.groupLockLeft,
																			   this.groupLockRight});
	
			// 
			// groupHeight
			// 
			this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
																				 this.rectangleLeft,
																				 this.rectangleRight,
																				 this.polylineBorder});
			// 
			// groupWidth
			// 
			this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
																				this.rectangleBottom,
																				this.rectangleTop});
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																	 this.groupWidth,
																	 this.groupHeight,
																	 this.rectangleOpen,
																	 this.groupLock});

			strokeLock.Width = 1;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("LockStyle", strokeLock, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.GhostWhite), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

	}



}
