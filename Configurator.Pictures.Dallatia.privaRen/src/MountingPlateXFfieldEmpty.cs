/*
 * Draws an empty mounting plate as a silver rectangle with four small hole ellipses, sized from
 * the module width, the module height, the balance plate height and the boxed flag. The
 * constructor builds the elements and styles and registers the rectangle as the bounds element. It
 * then runs UpdateView once, which resizes the rectangle and moves the right and bottom holes to
 * follow its edges.
 */
using System.Drawing;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
  //
  // Summary:
  //     MountingPlateXFfieldEmpty
  public class MountingPlateXFfieldEmpty : BoundsPicture
  {

	private bool boxedSolutionCouver;

	private Belvefen.Drawing.Rectangle rectangleSize;

	private Ellipse ellipseHoleXMNTopLeft;

	private Ellipse ellipseHoleXMNBottomLeft;

	private Ellipse ellipseHoleXMNTopRight;

	private Ellipse ellipseHoleXMNBottomRight;

	private Group groupHolesXMNRight;

	private Group groupHolesXMN;

	private float moduleWidth = 425f;

	private float moduleHeight = 100f;

	private float balancePlateHeight = 150f;

	//
	// Summary:
	//     Initialisiert Instanz
	public MountingPlateXFfieldEmpty()
	{
	  Initialize();
	  UpdateView();
	}

	//
	// Summary:
	//     Initialisiert Instanz
	public void Initialize()
	{
	  InitializeComponent();
	  // rectangleSize is only created inside InitializeComponent, so this call must come after it
	  // or it would receive null.
	  base.SetBoundsElement(rectangleSize);
	}

	//
	// Summary:
	//     Modulbreite
	public float ModuleWidth
	{
	  get
	  {
		return moduleWidth;
	  }
	  set
	  {
		moduleWidth = value;
		OnPropertyValueChanged();
	  }
	}

	//
	// Summary:
	//     Modulhoehe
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

	//
	// Summary:
	//     Ausgleichsplattenhoehe
	public float BalancePlateHeight
	{
	  get
	  {
		return balancePlateHeight;
	  }
	  set
	  {
		balancePlateHeight = value;
		OnPropertyValueChanged();
	  }
	}

	//
	// Summary:
	//     Abdeckung verbunden mit Abzweigkasten
	public bool BoxedSolutionCouver
	{
	  get
	  {
		return boxedSolutionCouver;
	  }
	  set
	  {
		boxedSolutionCouver = value;
		OnPropertyValueChanged();
	  }
	}

	//
	// Summary:
	//     Aktualisiert Ansicht
	public override void UpdateView()
	{
	  if (BoxedSolutionCouver)
	  {
		rectangleSize.Height = BalancePlateHeight;
	  }
	  else
	  {
		rectangleSize.Height = ModuleHeight;
	  }
	  // Only widths 425 and 600 are mapped, by exact float comparison; any other value keeps the
	  // previous width, which on the first run is 457 from InitializeComponent. Example: width
	  // 425, not boxed, height 100 gives a 314 by 100 rectangle.
	  if (moduleWidth == 425f)
	  {
		rectangleSize.Width = 314f;
	  }
	  if (moduleWidth == 600f)
	  {
		rectangleSize.Width = 489f;
	  }
	  // The right holes move as one group, 15 in from the right edge, while the bottom holes sit
	  // 30 above the bottom edge; in the 314 by 100 example with Left and Top at 0, the group sits
	  // at 299 and the bottom holes at 70.
	  groupHolesXMNRight.Left = rectangleSize.Left + rectangleSize.Width - 15f;
	  ellipseHoleXMNBottomLeft.Top = rectangleSize.Top + rectangleSize.Height - 30f;
	  ellipseHoleXMNBottomRight.Top = rectangleSize.Top + rectangleSize.Height - 30f;
	}

	private void InitializeComponent()
	{
	  Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill = new Belvefen.Drawing.Styles.LinearGradientFill();
	  this.rectangleSize = new Belvefen.Drawing.Rectangle();
	  this.ellipseHoleXMNTopLeft = new Belvefen.Drawing.Ellipse();
	  this.ellipseHoleXMNBottomLeft = new Belvefen.Drawing.Ellipse();
	  this.ellipseHoleXMNTopRight = new Belvefen.Drawing.Ellipse();
	  this.ellipseHoleXMNBottomRight = new Belvefen.Drawing.Ellipse();
	  this.groupHolesXMNRight = new Belvefen.Drawing.Group();
	  this.groupHolesXMN = new Belvefen.Drawing.Group();
	  ((System.ComponentModel.ISupportInitialize)this).BeginInit();
	  this.rectangleSize.Location = new Belvefen.Drawing.Vector(0f, 0f);
	  this.rectangleSize.Size = new Belvefen.Drawing.FSize(457f, 150f);
	  this.rectangleSize.Style = "SilverStyle";
	  this.ellipseHoleXMNTopLeft.Location = new Belvefen.Drawing.Vector(1f, 20f);
	  this.ellipseHoleXMNTopLeft.Size = new Belvefen.Drawing.FSize(14f, 10f);
	  this.ellipseHoleXMNTopLeft.Style = "HoleStyle";
	  this.ellipseHoleXMNBottomLeft.Location = new Belvefen.Drawing.Vector(1f, 70f);
	  this.ellipseHoleXMNBottomLeft.Size = new Belvefen.Drawing.FSize(14f, 10f);
	  this.ellipseHoleXMNBottomLeft.Style = "HoleStyle";
	  this.ellipseHoleXMNTopRight.Location = new Belvefen.Drawing.Vector(474f, 20f);
	  this.ellipseHoleXMNTopRight.Size = new Belvefen.Drawing.FSize(14f, 10f);
	  this.ellipseHoleXMNTopRight.Style = "HoleStyle";
	  this.ellipseHoleXMNBottomRight.Location = new Belvefen.Drawing.Vector(474f, 70f);
	  this.ellipseHoleXMNBottomRight.Size = new Belvefen.Drawing.FSize(14f, 10f);
	  this.ellipseHoleXMNBottomRight.Style = "HoleStyle";
	  this.groupHolesXMNRight.Elements.AddRange(new Belvefen.Drawing.Element[2] { this.ellipseHoleXMNTopRight, this.ellipseHoleXMNBottomRight });
	  this.groupHolesXMN.Elements.AddRange(new Belvefen.Drawing.Element[3] { this.ellipseHoleXMNTopLeft, this.ellipseHoleXMNBottomLeft, this.groupHolesXMNRight });
	  base.Elements.AddRange(new Belvefen.Drawing.Element[2] { this.rectangleSize, this.groupHolesXMN });
	  linearGradientFill.Angle = 277f;
	  linearGradientFill.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[2]
	  {
		new Belvefen.Drawing.Styles.BlendFactor(0f, 1f),
		new Belvefen.Drawing.Styles.BlendFactor(1f, 0f)
	  });
	  linearGradientFill.EndColor = System.Drawing.Color.Azure;
	  linearGradientFill.StartColor = System.Drawing.Color.Silver;
	  base.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill, null, null));
	  base.Styles.Add(new Belvefen.Drawing.Styles.Style("MetallStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
	  base.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(255, 255, 236)), null, null));
	  base.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
	  ((System.ComponentModel.ISupportInitialize)this).EndInit();
	}
  }
}
