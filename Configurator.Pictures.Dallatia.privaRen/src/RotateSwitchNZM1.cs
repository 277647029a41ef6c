/*
 * Draws a dark rotary switch, a circle crossed by a closed polyline, over a square plate.
 * UpdateView hides the plate only when SectionType is "XW", and the circle is the picture's
 * bounds.
 */
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class RotateSwitchNZM1 : BoundsPicture
	{
		private Ellipse ellipseBounds;
		private Polyline polyline46;
		private Group groupSwitchNZM1;
		/// <summary>
		/// The plate is 60 square at -7.5, so it reaches 7.5 past the 45-wide circle on every side.
		/// </summary>
		private Rectangle rectanglePlate;
		private string sectionType = "XF";

		public RotateSwitchNZM1()
		{
			Initialize();
		}

		public void Initialize()
		{
			InitializeComponent();
			SetBoundsElement(ellipseBounds);
			OnPropertyValueChanged();
		}

		public string SectionType
		{
			get { return sectionType; }
			set
			{
				// The setter raises a change, so a new value is shown right away.
				if (sectionType == value) return;

				sectionType = value;
				OnPropertyValueChanged();
			}
		}

		public override void UpdateView()
		{
			if (SectionType == "XW")
			{
				rectanglePlate.Visible = false;
			}
			else
			{
				rectanglePlate.Visible = true;
			}
		}

		private void InitializeComponent()
		{
			this.ellipseBounds = new Belvefen.Drawing.Ellipse();
			this.polyline46 = new Belvefen.Drawing.Polyline();
			this.groupSwitchNZM1 = new Belvefen.Drawing.Group();
			this.rectanglePlate = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// ellipseBounds
			// 
			this.ellipseBounds.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.ellipseBounds.Size = new Belvefen.Drawing.FSize(45f, 45f);
			this.ellipseBounds.Style = "SwitchStyle";
			// 
			// polyline46
			// 
			this.polyline46.Closed = true;
			this.polyline46.Points.AddRange(new Vector[] {
            new Belvefen.Drawing.Vector(1.100006f, 15.5f),
            new Belvefen.Drawing.Vector(0.7000122f, 16.89999f),
            new Belvefen.Drawing.Vector(0.2999878f, 18.80002f),
            new Belvefen.Drawing.Vector(0f, 20.89999f),
            new Belvefen.Drawing.Vector(0f, 22.80002f),
            new Belvefen.Drawing.Vector(0.1000061f, 25.10001f),
            new Belvefen.Drawing.Vector(0.3999939f, 27f),
            new Belvefen.Drawing.Vector(0.8999939f, 29f),
            new Belvefen.Drawing.Vector(1.5f, 30.5f),
            new Belvefen.Drawing.Vector(4.299988f, 30.10001f),
            new Belvefen.Drawing.Vector(11.89999f, 29.30002f),
            new Belvefen.Drawing.Vector(18.10001f, 28.60001f),
            new Belvefen.Drawing.Vector(23.79999f, 28.39999f),
            new Belvefen.Drawing.Vector(31.5f, 28.5f),
            new Belvefen.Drawing.Vector(39.39999f, 29.20001f),
            new Belvefen.Drawing.Vector(47.29999f, 30.20001f),
            new Belvefen.Drawing.Vector(51.5f, 30.5f),
            new Belvefen.Drawing.Vector(51.5f, 15.5f),
            new Belvefen.Drawing.Vector(46.60001f, 15.89999f),
            new Belvefen.Drawing.Vector(39.39999f, 16.80002f),
            new Belvefen.Drawing.Vector(31.39999f, 17.39999f),
            new Belvefen.Drawing.Vector(23.29999f, 17.60001f),
            new Belvefen.Drawing.Vector(17.29999f, 17.5f),
            new Belvefen.Drawing.Vector(11.39999f, 17f),
            new Belvefen.Drawing.Vector(3.700012f, 15.89999f)});
			this.polyline46.Style = "SwitchStyle";
			// 
			// groupSwitchNZM1
			// 
			this.groupSwitchNZM1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipseBounds,
            this.polyline46});
			// 
			// rectanglePlate
			// 
			this.rectanglePlate.CornerRadii = new Belvefen.Drawing.Radii(2F);
			this.rectanglePlate.Location = new Belvefen.Drawing.Vector(-7.5f, -7.5f);
			this.rectanglePlate.Size = new Belvefen.Drawing.FSize(60f, 60f);
			this.rectanglePlate.Style = "PlateStyle";
			// 
			// RotateSwitchNZM1
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectanglePlate,
            this.groupSwitchNZM1});
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SwitchStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("PlateStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
