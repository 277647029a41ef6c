using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing.Drawing2D;
using Configurator.Business.AssemblyPlan;


namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Summary description for BusbarConnectionArea.
	/// </summary>
	public class BusbarConnectionArea : BoundsPicture
	{
		private Rectangle rectangleSize;
		private Rectangle rectanglePE1;
		private Rectangle rectangle8;
		private Group groupN;
		private Rectangle rectangleL3;
		private Rectangle rectangle1;
		private Group groupPE;
		private Group groupBusbars;
		
    private float sectionWidth = 650;
    private float intConnectionAreaWitdth = 200;
    private string connectionAreaPosition = "left";
    private bool pEConductorInConnectionArea;
    private bool nConductorInConnectionArea;
    private string sectionType = "XF";

    /// <summary>
    /// Constructor of BusbarConnectionArea class.
    /// </summary>
    public BusbarConnectionArea()
    {
      Initialize();
      // Applies the default XF, left-side layout with both busbars hidden.
      UpdateView();
    }
    /// <summary>
    /// Initializing method of BusbarConnectionArea class.
    /// </summary>
    public void Initialize()
    {
      this.InitializeComponent();
      // rectangleSize defines the picture bounds, so it must exist before UpdateView resizes it.
      this.SetBoundsElement(this.rectangleSize);
    }

    private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill(0F, 0F, 50F, 50F, Belvefen.Drawing.Styles.FillCoordinateType.Absolute, Belvefen.Drawing.Styles.GradientType.RadialGradient);
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectanglePE1 = new Belvefen.Drawing.Rectangle();
			this.rectangle8 = new Belvefen.Drawing.Rectangle();
			this.groupN = new Belvefen.Drawing.Group();
			this.rectangleL3 = new Belvefen.Drawing.Rectangle();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.groupPE = new Belvefen.Drawing.Group();
			this.groupBusbars = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(-20F, -10F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(600F, 1900F);
			this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
			// 
			// rectanglePE1
			// 
			this.rectanglePE1.Location = new Belvefen.Drawing.Vector(60F, 50F);
			this.rectanglePE1.Size = new Belvefen.Drawing.FSize(40F, 1800F);
			this.rectanglePE1.Style = "MainBusbarStyle";
			// 
			// rectangle8
			// 
			this.rectangle8.Location = new Belvefen.Drawing.Vector(72.5F, 50F);
			this.rectangle8.Size = new Belvefen.Drawing.FSize(15F, 1800F);
			this.rectangle8.Style = "NStyle";
			// 
			// groupN
			// 
			this.groupN.Elements.AddRange(new Belvefen.Drawing.Element[] {
																																		this.rectanglePE1,
																																		this.rectangle8});
			// 
			// rectangleL3
			// 
			this.rectangleL3.Location = new Belvefen.Drawing.Vector(140F, 50F);
			this.rectangleL3.Size = new Belvefen.Drawing.FSize(40F, 1800F);
			this.rectangleL3.Style = "MainBusbarStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Location = new Belvefen.Drawing.Vector(152.5F, 50F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(15F, 1800F);
			this.rectangle1.Style = "PEStyle";
			// 
			// groupPE
			// 
			this.groupPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
																																		 this.rectangleL3,
																																		 this.rectangle1});
			// 
			// groupBusbars
			// 
			this.groupBusbars.Elements.AddRange(new Belvefen.Drawing.Element[] {
																																					this.groupPE,
																																					this.groupN});
			// 
			// BusbarConnectionArea
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																															 this.rectangleSize,
																															 this.groupBusbars});
			linearGradientFill1.Angle = 275F;
			linearGradientFill1.EndColor = System.Drawing.Color.Chocolate;
			linearGradientFill1.StartColor = System.Drawing.Color.DarkRed;
			linearGradientFill2.Angle = 90F;
			linearGradientFill2.BlendFocus = 0.5F;
			linearGradientFill2.BlendFocusScale = 1F;
			linearGradientFill2.EndColor = System.Drawing.Color.Yellow;
			linearGradientFill2.GammaCorrection = false;
			linearGradientFill2.StartColor = System.Drawing.Color.Green;
			linearGradientFill2.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipX;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("NStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), linearGradientFill2, null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}


		/// <summary>
		/// Gets or sets the width of section.
		/// </summary>
		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
				sectionWidth = value;
				this.OnPropertyValueChanged();
			}
		}
		/// <summary>
		/// Gets or sets the width of connection area.
		/// </summary>
		public float IntConnectionAreaWitdth
		{
			get { return intConnectionAreaWitdth; }
			set
			{
				intConnectionAreaWitdth = value;
				this.OnPropertyValueChanged();
			}
		}
		/// <summary>
		/// Gets or sets the position (left or right side) of connection area.
		/// </summary>
		public string ConnectionAreaPosition
		{
			get { return connectionAreaPosition; }
			set
			{
				connectionAreaPosition = value;
				this.OnPropertyValueChanged();
			}
		}
		/// <summary>
		/// Gets or sets bool value if PE busbar is located in connection area.
		/// </summary>
		public bool PEConductorInConnectionArea
		{
			get { return pEConductorInConnectionArea; }
			set
			{
				pEConductorInConnectionArea = value;
				this.OnPropertyValueChanged();
			}
		}
		/// <summary>
		/// Gets or sets bool value if N busbar is located in connection area.
		/// </summary>
		public bool NConductorInConnectionArea
		{
			get { return nConductorInConnectionArea; }
			set
			{
				nConductorInConnectionArea = value;
				this.OnPropertyValueChanged();
			}
		}
    /// <summary>
    /// Gets or sets section type.
    /// </summary>
		public string SectionType
		{
			get { return sectionType; }
			set 
			{ 
				sectionType = value;
				this.OnPropertyValueChanged();
			}
		}


    public override void UpdateView()
    {
			// Section types not listed here, or XW, keep their previous busbar positions. Only the
			// visibility below still updates.
			if (sectionType == "XF" || sectionType == "XBS" || sectionType == "XPI" || sectionType == "XSSLH")
      {
        rectangleSize.Width = intConnectionAreaWitdth;
        // Position matching is exact and case-sensitive. Any value other than "right" or "left"
        // leaves the busbars where they were.
        if (connectionAreaPosition == "right")
        {
          // On the right, busbars sit 90 from the area's left edge. With Left -20,
          // groupN.Left = 70.
          groupN.Left = rectangleSize.Left + 90;
          // Order matters: groupN must already be placed before PE is offset 80
          // from it, to its left here and to its right on the left side.
          groupPE.Left = groupN.Left - 80;
        }
        if (connectionAreaPosition == "left")
        {
          // On the left, busbars sit 130 from the area's right edge, so they hug the section side.
          // With Left -20 and width 200, groupN.Left = -20 + 200 - 130 = 50.
          groupN.Left = rectangleSize.Left + rectangleSize.Width - 130;
          groupPE.Left = groupN.Left + 80;
        }
      }
      if (sectionType == "XW")
      {
          // XW keeps whatever width rectangleSize already has and is always laid out as the
          // left-side case, ignoring ConnectionAreaPosition.
          groupN.Left = rectangleSize.Left + rectangleSize.Width - 130;
          groupPE.Left = groupN.Left + 80;
      }

      if (nConductorInConnectionArea)
      {
        groupN.Visible = true;
      }
      if (!nConductorInConnectionArea)
      {
        groupN.Visible = false;
      }
      if (pEConductorInConnectionArea)
      {
        groupPE.Visible = true;
      }
      if (!pEConductorInConnectionArea)
      {
        groupPE.Visible = false;
      }
      if (nConductorInConnectionArea && pEConductorInConnectionArea)
      {
        groupN.Visible = true;
        groupPE.Visible = true;

      }
    }
  }
}
