/*
 * Draws a switch unit as one of three child pictures, a front panel or one of two fuse switches,
 * inside a bounds rectangle. UpdateProperties copies the engineering element's property values
 * into plain fields. UpdateView pushes those fields into whichever child it shows, hides the
 * others and sizes the bounds rectangle from that child. UnitRotation, derived from the two
 * arrangement strings, drives both the children's rotation and the mounting reference point.
 */
using System.Collections.Generic;

using Belvefen.Drawing;


using mitato.datastructures;
using mitato.datastructures.contracts;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
  public class XRSASILUnit : EngineeringElementPicture
  {
	private FrontPanelSASILhorizontal frontPanelSASILhorizontal1;
	private FuseSwitchJeanMueller fuseSwitchJeanMueller1;
	private FuseSwitchABB fuseSwitchABB1;
	private Rectangle rectangleBounds;

	/// <summary>
	/// Builds the children with fixed starting values and adds all four elements. UpdateView later
	/// overwrites the rotation, module size, fuse and pole values, or the ventilated option, on the
	/// child it shows.
	/// </summary>
	private void InitializeComponent()
	{
	  this.frontPanelSASILhorizontal1 = new FrontPanelSASILhorizontal();
	  this.fuseSwitchABB1 = new FuseSwitchABB();
	  this.fuseSwitchJeanMueller1 = new FuseSwitchJeanMueller();
	  this.rectangleBounds = new Belvefen.Drawing.Rectangle();
	  ((System.ComponentModel.ISupportInitialize)this.frontPanelSASILhorizontal1).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)this.fuseSwitchABB1).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)this.fuseSwitchJeanMueller1).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)this).BeginInit();
	  this.frontPanelSASILhorizontal1.IsSingleLine = false;
	  this.frontPanelSASILhorizontal1.IsUpdating = false;
	  this.frontPanelSASILhorizontal1.Location = new Belvefen.Drawing.Vector(0f, 0f);
	  this.frontPanelSASILhorizontal1.ModuleHeight = 50f;
	  this.frontPanelSASILhorizontal1.ModuleWidth = 600f;
	  this.frontPanelSASILhorizontal1.OnPropertyValueChangedRequired = false;
	  this.frontPanelSASILhorizontal1.TransformationReference = new Belvefen.Drawing.TransformationReference(TransformationReferenceType.Hand);
	  this.frontPanelSASILhorizontal1.VentilatedOption = true;
	  this.fuseSwitchABB1.ArrangementOfSwitches = "horizontal";
	  this.fuseSwitchABB1.IsSingleLine = false;
	  this.fuseSwitchABB1.IsUpdating = false;
	  this.fuseSwitchABB1.Location = new Belvefen.Drawing.Vector(0f, 0f);
	  this.fuseSwitchABB1.ModuleHeight = 50f;
	  this.fuseSwitchABB1.ModuleWidth = 600f;
	  this.fuseSwitchABB1.NHFuse = "NH00";
	  this.fuseSwitchABB1.OnPropertyValueChangedRequired = false;
	  this.fuseSwitchABB1.PoleofSwitches = "3";
	  this.fuseSwitchABB1.TransformationReference = new Belvefen.Drawing.TransformationReference(TransformationReferenceType.Hand);
	  this.fuseSwitchJeanMueller1.ArrangementOfSwitches = "horizontal";
	  this.fuseSwitchJeanMueller1.IsSingleLine = false;
	  this.fuseSwitchJeanMueller1.IsUpdating = false;
	  this.fuseSwitchJeanMueller1.Location = new Belvefen.Drawing.Vector(0f, 0f);
	  this.fuseSwitchJeanMueller1.ModuleHeight = 50f;
	  this.fuseSwitchJeanMueller1.ModuleWidth = 600f;
	  this.fuseSwitchJeanMueller1.NHFuse = "NH3";
	  this.fuseSwitchJeanMueller1.OnPropertyValueChangedRequired = false;
	  this.fuseSwitchJeanMueller1.PoleofSwitches = "4";
	  this.fuseSwitchJeanMueller1.Size = new Belvefen.Drawing.FSize(590f, 300f);
	  this.fuseSwitchJeanMueller1.TransformationReference = new Belvefen.Drawing.TransformationReference(TransformationReferenceType.Hand);
	  this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0f);
	  this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0f, 0f);
	  this.rectangleBounds.Size = new Belvefen.Drawing.FSize(100f, 100f);
	  this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f));
	  base.Elements.AddRange(new Belvefen.Drawing.Element[4] { this.frontPanelSASILhorizontal1, this.fuseSwitchABB1, this.fuseSwitchJeanMueller1, this.rectangleBounds });
	  ((System.ComponentModel.ISupportInitialize)this.frontPanelSASILhorizontal1).EndInit();
	  ((System.ComponentModel.ISupportInitialize)this.fuseSwitchABB1).EndInit();
	  ((System.ComponentModel.ISupportInitialize)this.fuseSwitchJeanMueller1).EndInit();
	  ((System.ComponentModel.ISupportInitialize)this).EndInit();
	}

	private float moduleHeight = 50f;

	private float moduleWidth = 600f;

	private bool isBlind = true;

	private string sSLType = "JMU";

	private bool ventilatedOption = true;

	private string arrangementOfSwitches = "horizontal";

	private string arrangementOfCover = "horizontal";

	private string nHFuse = "NH00";

	private string poleofSwitches = "3";

	private bool emptyModule = true;

	//
	// Summary:
	//     Initialisiert Instanz
	public XRSASILUnit()
	{
	  Initialize();
	}

	
	//
	// Summary:
	//     Initialisiert Instanz
	//
	// Parameters:
	//   element:
	//     Configurator.Business.EngineeringElement
	public XRSASILUnit(EngineeringElement element)
	{
	  // Initialize runs before the element is attached. Until EngineeringElement is set,
	  // UpdateView does nothing, so the parameterless constructor leaves the picture at its
	  // initial layout.
	  Initialize();
	  base.EngineeringElement = element;
	}

	//
	// Summary:
	//     Initialisiert Instanz
	public override void Initialize()
	{
	  InitializeComponent();
	  base.SetBoundsElement(rectangleBounds);
	}

	//
	// Returns:
	//     mitato.datastructures.contracts.IPoint
	public override IPoint GetMountingReferencePoint()
	{
	  // Only a unit rotated by 90 has a reference point, the middle of its left edge, for example
	  // (0, 150) for a Height of 300; an unrotated unit returns null.
	  if ((double)UnitRotation == 90.0)
	  {
		mitato.datastructures.Point point = new mitato.datastructures.Point();
		point.X = 0f;
		point.Y = base.Height / 2f;
		return point;
	  }
	  return null;
	}

	//
	// Summary:
	//     Modulhöhe
	public float ModuleHeight
	{
	  get
	  {
		return moduleHeight;
	  }
	  set
	  {
		moduleHeight = value;
	  }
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
	  }
	}

	public bool IsBlind
	{
	  get
	  {
		return isBlind;
	  }
	  set
	  {
		isBlind = value;
	  }
	}

	public string SSLType
	{
	  get
	  {
		return sSLType;
	  }
	  set
	  {
		sSLType = value;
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
	  }
	}

	public string ArrangementOfSwitches
	{
	  get
	  {
		return arrangementOfSwitches;
	  }
	  set
	  {
		arrangementOfSwitches = value;
	  }
	}

	public string ArrangementOfCover
	{
	  get
	  {
		return arrangementOfCover;
	  }
	  set
	  {
		arrangementOfCover = value;
	  }
	}

	public string NHFuse
	{
	  get
	  {
		return nHFuse;
	  }
	  set
	  {
		nHFuse = value;
	  }
	}

	public string PoleofSwitches
	{
	  get
	  {
		return poleofSwitches;
	  }
	  set
	  {
		if (!(poleofSwitches == value))
		{
		  poleofSwitches = value;
		}
	  }
	}

	public bool EmptyModule
	{
	  get
	  {
		return emptyModule;
	  }
	  set
	  {
		emptyModule = value;
	  }
	}

	//
	// Summary:
	//     Aktualisiert Grafikeigenschaften
	public override void UpdateProperties()
	{
	  BeginUpdate();
	  ModuleHeight = base.EngineeringElement.GetPropertyIntValue("ModuleWidth");
	  ModuleWidth = base.EngineeringElement.GetPropertyIntValue("ModuleHeight");
	  IsBlind = base.EngineeringElement.GetPropertyBoolValue("IsBlind");
	  SSLType = base.EngineeringElement.GetPropertyValue("SSLType");
	  VentilatedOption = base.EngineeringElement.GetPropertyBoolValue("VentilatedOption");
	  NHFuse = base.EngineeringElement.GetPropertyValue("NHFuse");
	  PoleofSwitches = base.EngineeringElement.GetPropertyValue("PoleofSwitches");
	  ArrangementOfSwitches = base.EngineeringElement.GetPropertyValue("ArrangementOfSwitches");
	  ArrangementOfCover = base.EngineeringElement.GetPropertyValue("ArrangementOfCover");
	  // EmptyModule changes only for an element that has a parent and whose type matches one of
	  // the two names. Otherwise it keeps its previous value, which is true by default. If both
	  // names match, the second check wins and it ends true.
	  if (base.EngineeringElement.Parent != null)
	  {
		if (base.EngineeringElement.Is("XRSSLModule"))
		{
		  EmptyModule = false;
		}
		if (base.EngineeringElement.Is("XRSSLEmptyModule"))
		{
		  EmptyModule = true;
		}
	  }
	  EndUpdate();
	}

	//
	// Summary:
	//     Rotation.
	public float UnitRotation
	{
	  get
	  {
		// If either arrangement is exactly "vertical" (case-sensitive), the whole unit rotates by
		// 90; any other text, including null, gives 0.
		if (ArrangementOfSwitches == "vertical" || ArrangementOfCover == "vertical")
		{
		  return 90f;
		}
		return 0f;
	  }
	}

	//
	// Summary:
	//     Aktualisiert Ansicht
	public override void UpdateView()
	{
	  if (base.EngineeringElement != null)
	  {
		float width = 0f;
		float height = 0f;
		float left = 0f;
		// The type branches run first and EmptyModule runs last, so an empty module always shows
		// the front panel, and the panel's size replaces any fuse switch size. With an unknown
		// type and a non-empty module, width and height stay 0 and the children's visibility stays
		// as it was.
		if (sSLType == "ABB")
		{
		  frontPanelSASILhorizontal1.Visible = false;
		  // A shown child still appears only when its layer, "components" or "panels", is visible
		  // in the view context.
		  fuseSwitchABB1.Visible = PictureViewContext.IsLayerVisible("components");
		  fuseSwitchJeanMueller1.Visible = false;
		  fuseSwitchABB1.BeginUpdate();
		  fuseSwitchABB1.Rotation = UnitRotation;
		  fuseSwitchABB1.ModuleHeight = ModuleHeight;
		  fuseSwitchABB1.ModuleWidth = ModuleWidth;
		  fuseSwitchABB1.NHFuse = NHFuse;
		  fuseSwitchABB1.PoleofSwitches = PoleofSwitches;
		  fuseSwitchABB1.EndUpdate();
		  width = fuseSwitchABB1.Width;
		  height = fuseSwitchABB1.Height;
		  // When the unit is rotated, the child's width and height swap roles and the bounds shift
		  // left by the child's height. For example, a 590 by 300 switch gives a 300 by 590 bounds
		  // rectangle at x = -300.
		  if ((double)UnitRotation == 90.0)
		  {
			width = fuseSwitchABB1.Height;
			height = fuseSwitchABB1.Width;
			left = 0f - fuseSwitchABB1.Height;
		  }
		}
		if (sSLType == "JMU")
		{
		  frontPanelSASILhorizontal1.Visible = false;
		  fuseSwitchABB1.Visible = false;
		  fuseSwitchJeanMueller1.Visible = PictureViewContext.IsLayerVisible("components");
		  fuseSwitchJeanMueller1.BeginUpdate();
		  fuseSwitchJeanMueller1.Rotation = UnitRotation;
		  fuseSwitchJeanMueller1.ModuleHeight = ModuleHeight;
		  fuseSwitchJeanMueller1.ModuleWidth = ModuleWidth;
		  fuseSwitchJeanMueller1.NHFuse = NHFuse;
		  fuseSwitchJeanMueller1.PoleofSwitches = PoleofSwitches;
		  fuseSwitchJeanMueller1.EndUpdate();
		  width = fuseSwitchJeanMueller1.Width;
		  height = fuseSwitchJeanMueller1.Height;
		  if ((double)UnitRotation == 90.0)
		  {
			width = fuseSwitchJeanMueller1.Height;
			height = fuseSwitchJeanMueller1.Width;
			left = 0f - fuseSwitchJeanMueller1.Height;
		  }
		}
		if (EmptyModule)
		{
		  frontPanelSASILhorizontal1.Visible = PictureViewContext.IsLayerVisible("panels");
		  fuseSwitchABB1.Visible = false;
		  fuseSwitchJeanMueller1.Visible = false;
		  frontPanelSASILhorizontal1.BeginUpdate();
		  frontPanelSASILhorizontal1.Rotation = UnitRotation;
		  frontPanelSASILhorizontal1.ModuleHeight = ModuleHeight;
		  frontPanelSASILhorizontal1.ModuleWidth = ModuleWidth;
		  frontPanelSASILhorizontal1.VentilatedOption = VentilatedOption;
		  frontPanelSASILhorizontal1.EndUpdate();
		  width = frontPanelSASILhorizontal1.Width;
		  height = frontPanelSASILhorizontal1.Height;
		  if ((double)UnitRotation == 90.0)
		  {
			width = frontPanelSASILhorizontal1.Height;
			height = frontPanelSASILhorizontal1.Width;
			left = 0f - frontPanelSASILhorizontal1.Height;
		  }
		}
		rectangleBounds.Width = width;
		rectangleBounds.Height = height;
		// Only X is recomputed; the bounds rectangle keeps its current Y.
		rectangleBounds.Location = new Belvefen.Drawing.Vector(left, rectangleBounds.Location.Y);
	  }
	}
  }
}
