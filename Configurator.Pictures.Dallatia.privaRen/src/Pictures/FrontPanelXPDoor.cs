/*
 * Builds a fixed drawing of two doors side by side, each with an outline, a handle and two hinges.
 * The parts are nested into groups, and a single top-level group is added to the picture. All
 * geometry is set once in InitializeComponent, between BeginInit and EndInit. Shapes refer to
 * styles by name, and those styles are only added to Styles after the shapes are built.
 */
using Belvefen.Drawing;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class FrontPanelXPDoor : Picture
	{
		private Belvefen.Drawing.Rectangle rectangleDoor;
		/// <summary>
		/// Closed outline over the left door's area, 0..667 by 650..1290, with DrawAction None.
		/// </summary>
		private Belvefen.Drawing.Polyline polylineSize;
		private Belvefen.Drawing.Rectangle rectangle1534;
		private Belvefen.Drawing.Rectangle rectangle1536;
		private Belvefen.Drawing.Rectangle rectangle1537;
		private Belvefen.Drawing.Polyline polyline2;
		private Belvefen.Drawing.Polyline polyline11;
		private Belvefen.Drawing.Polyline polyline16;
		private Belvefen.Drawing.Polyline polyline21;
		/// <summary>
		/// Handle spans x 629.5..654.5, which leaves 12.5 to the door edge at 667. The right handle
		/// mirrors this at 684.5, 12.5 past 672.
		/// </summary>
		private Belvefen.Drawing.Group groupHandle640MiddleLeft;
		private Belvefen.Drawing.Rectangle rectangle1542;
		private Belvefen.Drawing.Rectangle rectangle1543;
		private Belvefen.Drawing.Group group39;
		private Belvefen.Drawing.Rectangle rectangle1547;
		private Belvefen.Drawing.Rectangle rectangle1549;
		private Belvefen.Drawing.Group group46;
		/// <summary>
		/// Right hinges sit at x 1322 because 1342 minus their 20 width puts them flush with the
		/// outer edge.
		/// </summary>
		private Belvefen.Drawing.Group groupHinge640MiddleLeft;
		private Belvefen.Drawing.Rectangle rectangleDoorRight;
		private Belvefen.Drawing.Polyline polylineSizeDoor2;
		private Belvefen.Drawing.Group groupSize640MiddleRight;
		/// <summary>
		/// Fills the 5-unit gap between the left door, ending at 667, and the right door, starting
		/// at 672.
		/// </summary>
		private Belvefen.Drawing.Rectangle rectangle1551;
		private Belvefen.Drawing.Rectangle rectangle1556;
		private Belvefen.Drawing.Rectangle rectangle1557;
		private Belvefen.Drawing.Rectangle rectangle1561;
		private Belvefen.Drawing.Polyline polyline23;
		private Belvefen.Drawing.Polyline polyline24;
		private Belvefen.Drawing.Polyline polyline25;
		private Belvefen.Drawing.Polyline polyline26;
		private Belvefen.Drawing.Group groupHandle640MiddleRight;
		private Belvefen.Drawing.Rectangle rectangle1562;
		private Belvefen.Drawing.Rectangle rectangle1563;
		private Belvefen.Drawing.Group group59;
		private Belvefen.Drawing.Rectangle rectangle1564;
		private Belvefen.Drawing.Rectangle rectangle1565;
		private Belvefen.Drawing.Group group62;
		private Belvefen.Drawing.Group groupHinge640MiddleRight;
		private Belvefen.Drawing.Group groupDoor640MiddleRight;
		private Belvefen.Drawing.Group groupSize640MiddleLeft;
		private Belvefen.Drawing.Group groupDoor640MiddleLeft;
		private Belvefen.Drawing.Group groupDoor640Middle;

		public FrontPanelXPDoor() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.rectangleDoor = new Belvefen.Drawing.Rectangle();
			this.polylineSize = new Belvefen.Drawing.Polyline();
			this.rectangle1534 = new Belvefen.Drawing.Rectangle();
			this.rectangle1536 = new Belvefen.Drawing.Rectangle();
			this.rectangle1537 = new Belvefen.Drawing.Rectangle();
			this.polyline2 = new Belvefen.Drawing.Polyline();
			this.polyline11 = new Belvefen.Drawing.Polyline();
			this.polyline16 = new Belvefen.Drawing.Polyline();
			this.polyline21 = new Belvefen.Drawing.Polyline();
			this.groupHandle640MiddleLeft = new Belvefen.Drawing.Group();
			this.rectangle1542 = new Belvefen.Drawing.Rectangle();
			this.rectangle1543 = new Belvefen.Drawing.Rectangle();
			this.group39 = new Belvefen.Drawing.Group();
			this.rectangle1547 = new Belvefen.Drawing.Rectangle();
			this.rectangle1549 = new Belvefen.Drawing.Rectangle();
			this.group46 = new Belvefen.Drawing.Group();
			this.groupHinge640MiddleLeft = new Belvefen.Drawing.Group();
			this.rectangleDoorRight = new Belvefen.Drawing.Rectangle();
			this.polylineSizeDoor2 = new Belvefen.Drawing.Polyline();
			this.groupSize640MiddleRight = new Belvefen.Drawing.Group();
			this.rectangle1551 = new Belvefen.Drawing.Rectangle();
			this.rectangle1556 = new Belvefen.Drawing.Rectangle();
			this.rectangle1557 = new Belvefen.Drawing.Rectangle();
			this.rectangle1561 = new Belvefen.Drawing.Rectangle();
			this.polyline23 = new Belvefen.Drawing.Polyline();
			this.polyline24 = new Belvefen.Drawing.Polyline();
			this.polyline25 = new Belvefen.Drawing.Polyline();
			this.polyline26 = new Belvefen.Drawing.Polyline();
			this.groupHandle640MiddleRight = new Belvefen.Drawing.Group();
			this.rectangle1562 = new Belvefen.Drawing.Rectangle();
			this.rectangle1563 = new Belvefen.Drawing.Rectangle();
			this.group59 = new Belvefen.Drawing.Group();
			this.rectangle1564 = new Belvefen.Drawing.Rectangle();
			this.rectangle1565 = new Belvefen.Drawing.Rectangle();
			this.group62 = new Belvefen.Drawing.Group();
			this.groupHinge640MiddleRight = new Belvefen.Drawing.Group();
			this.groupDoor640MiddleRight = new Belvefen.Drawing.Group();
			this.groupSize640MiddleLeft = new Belvefen.Drawing.Group();
			this.groupDoor640MiddleLeft = new Belvefen.Drawing.Group();
			this.groupDoor640Middle = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleDoor
			// 
			this.rectangleDoor.Location = new Belvefen.Drawing.Vector(0.0F, 650.0F);
			this.rectangleDoor.Size = new Belvefen.Drawing.FSize(667.0F, 640.0F);
			this.rectangleDoor.Style = "CabinetClosedStyle";
			// 
			// polylineSize
			// 
			this.polylineSize.Closed = true;
			this.polylineSize.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polylineSize)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														  new Belvefen.Drawing.Vector(0.0F, 650.0F),
																														  new Belvefen.Drawing.Vector(667.0F, 650.0F),
																														  new Belvefen.Drawing.Vector(667.0F, 1290.0F),
																														  new Belvefen.Drawing.Vector(0.0F, 1290.0F)});
			// 
			// rectangle1534
			// 
			this.rectangle1534.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64))));
			this.rectangle1534.Location = new Belvefen.Drawing.Vector(629.5F, 887.5F);
			this.rectangle1534.Size = new Belvefen.Drawing.FSize(25.0F, 165.0F);
			// 
			// rectangle1536
			// 
			this.rectangle1536.CornerRadii = new Belvefen.Drawing.Radii(10.0F);
			this.rectangle1536.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64))));
			this.rectangle1536.Location = new Belvefen.Drawing.Vector(629.5F, 907.5F);
			this.rectangle1536.Size = new Belvefen.Drawing.FSize(25.0F, 145.0F);
			// 
			// rectangle1537
			// 
			this.rectangle1537.Location = new Belvefen.Drawing.Vector(629.5F, 927.5F);
			this.rectangle1537.Size = new Belvefen.Drawing.FSize(25.0F, 85.0F);
			this.rectangle1537.Style = "DallatiaBlueStyle";
			// 
			// polyline2
			// 
			this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline2)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														new Belvefen.Drawing.Vector(629.5F, 944.5F),
																														new Belvefen.Drawing.Vector(654.5F, 944.5F)});
			// 
			// polyline11
			// 
			this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline11)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														 new Belvefen.Drawing.Vector(629.5F, 961.5F),
																														 new Belvefen.Drawing.Vector(654.5F, 961.5F)});
			// 
			// polyline16
			// 
			this.polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline16)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														 new Belvefen.Drawing.Vector(629.5F, 978.5F),
																														 new Belvefen.Drawing.Vector(654.5F, 978.5F)});
			// 
			// polyline21
			// 
			this.polyline21.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline21)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														 new Belvefen.Drawing.Vector(629.5F, 995.5F),
																														 new Belvefen.Drawing.Vector(654.5F, 995.5F)});
			// 
			// groupHandle640MiddleLeft
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupHandle640MiddleLeft.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																	this.rectangle1534,
																																	this.rectangle1536,
																																	this.rectangle1537,
																																	this.polyline2,
																																	this.polyline11,
																																	this.polyline16,
																																	this.polyline21});
			// 
			// rectangle1542
			// 
			this.rectangle1542.Location = new Belvefen.Drawing.Vector(0.0F, 1137.5F);
			this.rectangle1542.Size = new Belvefen.Drawing.FSize(20.0F, 40.0F);
			this.rectangle1542.Style = "BlackStyle";
			// 
			// rectangle1543
			// 
			this.rectangle1543.Location = new Belvefen.Drawing.Vector(0.0F, 1147.5F);
			this.rectangle1543.Size = new Belvefen.Drawing.FSize(20.0F, 20.0F);
			this.rectangle1543.Style = "BlackStyle";
			// 
			// group39
			// 
			((Belvefen.Drawing.ElementCollection)(this.group39.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																													 this.rectangle1542,
																													 this.rectangle1543});
			// 
			// rectangle1547
			// 
			this.rectangle1547.Location = new Belvefen.Drawing.Vector(0.0F, 762.5F);
			this.rectangle1547.Size = new Belvefen.Drawing.FSize(20.0F, 40.0F);
			this.rectangle1547.Style = "BlackStyle";
			// 
			// rectangle1549
			// 
			this.rectangle1549.Location = new Belvefen.Drawing.Vector(0.0F, 772.5F);
			this.rectangle1549.Size = new Belvefen.Drawing.FSize(20.0F, 20.0F);
			this.rectangle1549.Style = "BlackStyle";
			// 
			// group46
			// 
			((Belvefen.Drawing.ElementCollection)(this.group46.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																													 this.rectangle1547,
																													 this.rectangle1549});
			// 
			// groupHinge640MiddleLeft
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupHinge640MiddleLeft.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																 this.group39,
																																 this.group46});
			// 
			// rectangleDoorRight
			// 
			this.rectangleDoorRight.Location = new Belvefen.Drawing.Vector(672.0F, 650.0F);
			this.rectangleDoorRight.Size = new Belvefen.Drawing.FSize(670.0F, 640.0F);
			this.rectangleDoorRight.Style = "CabinetClosedStyle";
			// 
			// polylineSizeDoor2
			// 
			this.polylineSizeDoor2.Closed = true;
			this.polylineSizeDoor2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polylineSizeDoor2)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																															   new Belvefen.Drawing.Vector(672.0F, 650.0F),
																															   new Belvefen.Drawing.Vector(1342.0F, 650.0F),
																															   new Belvefen.Drawing.Vector(1342.0F, 1290.0F),
																															   new Belvefen.Drawing.Vector(672.0F, 1290.0F)});
			// 
			// groupSize640MiddleRight
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupSize640MiddleRight.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																	 this.rectangleDoorRight,
																																	 this.polylineSizeDoor2});
			// 
			// rectangle1551
			// 
			this.rectangle1551.Location = new Belvefen.Drawing.Vector(667.0F, 650.0F);
			this.rectangle1551.Size = new Belvefen.Drawing.FSize(5.0F, 640.0F);
			this.rectangle1551.Style = "CabinetStyle";
			// 
			// rectangle1556
			// 
			this.rectangle1556.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64))));
			this.rectangle1556.Location = new Belvefen.Drawing.Vector(684.5F, 887.5F);
			this.rectangle1556.Size = new Belvefen.Drawing.FSize(25.0F, 165.0F);
			// 
			// rectangle1557
			// 
			this.rectangle1557.CornerRadii = new Belvefen.Drawing.Radii(10.0F);
			this.rectangle1557.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64))));
			this.rectangle1557.Location = new Belvefen.Drawing.Vector(684.5F, 907.5F);
			this.rectangle1557.Size = new Belvefen.Drawing.FSize(25.0F, 145.0F);
			// 
			// rectangle1561
			// 
			this.rectangle1561.Location = new Belvefen.Drawing.Vector(684.5F, 927.5F);
			this.rectangle1561.Size = new Belvefen.Drawing.FSize(25.0F, 85.0F);
			this.rectangle1561.Style = "DallatiaBlueStyle";
			// 
			// polyline23
			// 
			this.polyline23.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline23)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														new Belvefen.Drawing.Vector(684.5F, 944.5F),
																														new Belvefen.Drawing.Vector(709.5F, 944.5F)});
			// 
			// polyline24
			// 
			this.polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline24)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														new Belvefen.Drawing.Vector(684.5F, 961.5F),
																														new Belvefen.Drawing.Vector(709.5F, 961.5F)});
			// 
			// polyline25
			// 
			this.polyline25.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline25)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														new Belvefen.Drawing.Vector(684.5F, 978.5F),
																														new Belvefen.Drawing.Vector(709.5F, 978.5F)});
			// 
			// polyline26
			// 
			this.polyline26.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
			((Belvefen.Drawing.SimpleMultiPointShape)(this.polyline26)).Points.AddRange(new Belvefen.Drawing.Vector[] {
																														new Belvefen.Drawing.Vector(684.5F, 995.5F),
																														new Belvefen.Drawing.Vector(709.5F, 995.5F)});
			// 
			// groupHandle640MiddleRight
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupHandle640MiddleRight.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																		this.rectangle1556,
																																		this.rectangle1557,
																																		this.rectangle1561,
																																		this.polyline23,
																																		this.polyline24,
																																		this.polyline25,
																																		this.polyline26});
			// 
			// rectangle1562
			// 
			this.rectangle1562.Location = new Belvefen.Drawing.Vector(1322.0F, 1137.5F);
			this.rectangle1562.Size = new Belvefen.Drawing.FSize(20.0F, 40.0F);
			this.rectangle1562.Style = "BlackStyle";
			// 
			// rectangle1563
			// 
			this.rectangle1563.Location = new Belvefen.Drawing.Vector(1322.0F, 1147.5F);
			this.rectangle1563.Size = new Belvefen.Drawing.FSize(20.0F, 20.0F);
			this.rectangle1563.Style = "BlackStyle";
			// 
			// group59
			// 
			((Belvefen.Drawing.ElementCollection)(this.group59.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																													 this.rectangle1562,
																													 this.rectangle1563});
			// 
			// rectangle1564
			// 
			this.rectangle1564.Location = new Belvefen.Drawing.Vector(1322.0F, 762.5F);
			this.rectangle1564.Size = new Belvefen.Drawing.FSize(20.0F, 40.0F);
			this.rectangle1564.Style = "BlackStyle";
			// 
			// rectangle1565
			// 
			this.rectangle1565.Location = new Belvefen.Drawing.Vector(1322.0F, 772.5F);
			this.rectangle1565.Size = new Belvefen.Drawing.FSize(20.0F, 20.0F);
			this.rectangle1565.Style = "BlackStyle";
			// 
			// group62
			// 
			((Belvefen.Drawing.ElementCollection)(this.group62.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																													 this.rectangle1564,
																													 this.rectangle1565});
			// 
			// groupHinge640MiddleRight
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupHinge640MiddleRight.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																  this.group59,
																																  this.group62});
			// 
			// groupDoor640MiddleRight
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupDoor640MiddleRight.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																 this.groupSize640MiddleRight,
																																 this.rectangle1551,
																																 this.groupHandle640MiddleRight,
																																 this.groupHinge640MiddleRight});
			// 
			// groupSize640MiddleLeft
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupSize640MiddleLeft.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																this.rectangleDoor,
																																this.polylineSize});
			// 
			// groupDoor640MiddleLeft
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupDoor640MiddleLeft.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																																this.groupSize640MiddleLeft,
																																this.groupHandle640MiddleLeft,
																																this.groupHinge640MiddleLeft});
			// 
			// groupDoor640Middle
			// 
			((Belvefen.Drawing.ElementCollection)(this.groupDoor640Middle.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																															 this.groupDoor640MiddleLeft,
																															 this.groupDoor640MiddleRight});
			// 
			// this
			// 
			((Belvefen.Drawing.ElementCollection)(this.Elements)).AddRange(new Belvefen.Drawing.Element[] {
																			this.groupDoor640Middle});
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
