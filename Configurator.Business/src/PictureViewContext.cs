/*
 * Keeps the shared state of the picture view in static fields: the view mode, the current
 * direction name, layer visibility, drawing sheets with the current sheet, page and page content,
 * dimension lines, the engineering elements shown, and paging counters. Each collection is created
 * by its property the first time it is read, so those properties never return null. Named entries
 * are keyed by lower-cased name, which makes lookups ignore case and keeps the first entry added
 * for a name. Hover hit-testing walks the element list depth-first, then
 * NewElementPositionerElement, then the current drawing sheet picture.
 */
using System;
using System.Collections.Generic;

using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.ComponentModel;

namespace Configurator.Business {
  /// <summary>
  /// 
  /// </summary>
  [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
  public static class PictureViewContext {

    #region Fields
    /// <summary>
    /// Starts in AssemblyPlan mode; the mode is a plain store with no side effects.
    /// </summary>
    static PictureViewMode currentMode = PictureViewMode.AssemblyPlan;
    #endregion Fields

    #region Events
    /// <summary>
    /// Raised only through OnUpdateView.
    /// </summary>
    public static event EventHandler OnUpdateViewHandler;
    #endregion Events

    #region Fields
    static PictureViewDirection currentDirection = PictureViewDirection.Front;
    /// <summary>
    /// CurrentDirection is computed from this name on every read and written back to it on every
    /// set.
    /// </summary>
    static string currentViewDirectionName = string.Empty;
    #endregion Fields

    #region Fields
    static EngineeringElement buildInParent = null;
    static Picture pictureContent = null;
    static EngineeringElement newElementPositionerElement = null;
    static bool dimensioning = false;
    #endregion Fields

    #region Fields
    #region viewLayerList
    /// <summary>
    /// Stays null until ViewLayerList is first read; the class reaches it only through that
    /// property.
    /// </summary>
    static Dictionary<string, ViewLayerItem> viewLayerList = null;
    #endregion viewLayerList
    #region isDimensionLinesVisible
    static bool isDimensionLinesVisible = false;
    #endregion isDimensionLinesVisible
    #region drawingSheetOutLine
    static Dictionary<string, DrawingSheet> drawingSheets = null;
    #endregion drawingSheetOutLine
    #region viewDirectionList
    static Dictionary<string, ViewDirectionItem> viewDirectionList = null;
    #endregion viewDirectionList
    #endregion Fields

    #region Fields
    #region pageNumber
    /// <summary>
    /// Both paging counters start at 1 and are plain stores with no range check against each other.
    /// </summary>
    static int pageNumber = 1;
    #endregion pageNumber
    #region totalPages
    static int totalPages = 1;
    #endregion totalPages
    #endregion Fields

    #region Fields
    #region drawingSheet
    static DrawingSheet currentDrawingSheet = null;
    static DrawingSheetPage currentDrawingSheetPage = null;
    static DrawingSheetPageContent currentDrawingSheetPageContent = null;

    #endregion drawingSheet
    #endregion Fields

    #region Fields
    #region dimensionLines
    static List<DimensionLineItem> dimensionLineList = null;
    #endregion dimensionLines
    #region engineeringElements
    static List<EngineeringElement> engineeringElements = null;
    #endregion engineeringElements
    #endregion Fields

    #region Methods
    #region CurrentMode
    /// <summary>
    /// 
    /// </summary>
    public static PictureViewMode CurrentMode {
      get { return currentMode; }
      set { currentMode = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="e"></param>
    public static void OnUpdateView(object Sender, EventArgs e) {
      // Passes the caller's sender and args on to the handlers; with no handler attached the call
      // does nothing.
      if (OnUpdateViewHandler != null) OnUpdateViewHandler(Sender, e);
    }
    #endregion CurrentMode

    #region CurrentDirection
    /// <summary>
    /// 
    /// </summary>
    public static PictureViewDirection CurrentDirection {
      get {
        // Matching ignores case, so "front" and "FRONT" both read as Front; any other name reads
        // as Unknown.
        if (string.Compare(CurrentViewDirectionName, "FRONT", true) == 0) return PictureViewDirection.Front;
        if (string.Compare(CurrentViewDirectionName, "TOP", true) == 0) return PictureViewDirection.Top;
        if (string.Compare(CurrentViewDirectionName, "BOTTOM", true) == 0) return PictureViewDirection.Bottom;
        return PictureViewDirection.Unknown;
      }
      set {
        switch (value) {
          // Writes the capitalised name, e.g. setting Top stores "Top", which reads back as Top.
          // Unknown clears the name, and a value outside the four cases leaves the current name
          // unchanged.
          case PictureViewDirection.Front: CurrentViewDirectionName = "Front";
            break;
          case PictureViewDirection.Bottom: CurrentViewDirectionName = "Bottom";
            break;
          case PictureViewDirection.Top: CurrentViewDirectionName = "Top";
            break;
          case PictureViewDirection.Unknown: CurrentViewDirectionName = string.Empty;
            break;
          default:
            break;
        }
      }
    }
    #endregion CurrentDirection

    #region BuildInParent
    /// <summary>
    /// 
    /// </summary>
    public static EngineeringElement BuildInParent {
      get { return buildInParent; }
      set { buildInParent = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public static Picture PictureContent {
      get { return pictureContent; }
      set { pictureContent = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public static EngineeringElement NewElementPositionerElement {
      get { return PictureViewContext.newElementPositionerElement; }
      set { PictureViewContext.newElementPositionerElement = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static FRectangle GetRelativeBounds(Element element) {
      // Starts from a copy of the element's own bounds so there is a result even when the relative
      // computation fails.
      FRectangle bounds = new FRectangle(element.Bounds);
      try {
        // Any exception here is swallowed and the plain bounds from above are returned instead.
        bounds = element.GetRelativeBounds(PictureContent);
      }
      catch (Exception) {
      }
      return bounds;
    }

    /// <summary>
    /// 
    /// </summary>
    public static bool Dimensioning {
      get { return dimensioning; }
      set { dimensioning = value; }
    }

    /// <summary>
    /// 
    /// </summary>
    public static bool IsLogging {
      // Read from the active settings on each access, not cached here.
      get { return SettingsManager.ActiveSettings.IsLogging; }
    }
    #endregion BuildInParent

    #region ViewLayerList
    /// <summary>
    /// 
    /// </summary>
    public static Dictionary<string, ViewLayerItem> ViewLayerList {
      get {
        if (viewLayerList == null) viewLayerList = new Dictionary<string, ViewLayerItem>();
        return PictureViewContext.viewLayerList;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public static void ClearViewLayerList() {
      // Removes every layer entry; afterwards IsViewLayerVisible returns false for every name
      // until layers are added again.
      ViewLayerList.Clear();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="visible"></param>
    public static void SetAllViewLayerVisible(bool visible) {
      // Changes every registered layer, e.g. to hide all of them before showing one with
      // SetViewLayerVisible.
      foreach (ViewLayerItem item in ViewLayerList.Values) item.Visible = visible;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="name"></param>
    /// <param name="visible"></param>
    public static void SetViewLayerVisible(string name, bool visible) {
      if (string.IsNullOrEmpty(name)) return;
      // Unknown or empty names are ignored silently; no layer is added.
      if (!ViewLayerList.ContainsKey(name.ToLower())) return;
      ViewLayerList[name.ToLower()].Visible = visible;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static bool IsLayerVisible(string name) {
      // Same rules as IsViewLayerVisible.
      return IsViewLayerVisible(name);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static bool IsViewLayerVisible(string name) {
      // A null, empty or unregistered name counts as not visible.
      if (string.IsNullOrEmpty(name)) return false;
      if (!ViewLayerList.ContainsKey(name.ToLower())) return false;
      return ViewLayerList[name.ToLower()].Visible;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="item"></param>
    public static void AddViewLayer(ViewLayerItem item) {
      // The first layer added under a name wins, and a later one whose name differs only in case
      // is dropped. A null item or null name throws.
      if (ViewLayerList.ContainsKey(item.Name.ToLower())) return;
      ViewLayerList.Add(item.Name.ToLower(), item);
    }
    #endregion ViewLayerList

    #region IsDimensionLinesVisible
    /// <summary>
    /// 
    /// </summary>
    public static bool IsDimensionLinesVisible {
      get { return PictureViewContext.isDimensionLinesVisible; }
      set { PictureViewContext.isDimensionLinesVisible = value; }
    }
    #endregion IsDimensionLinesVisible

    #region DrawingSheetOutLines
    /// <summary>
    /// 
    /// </summary>
    public static Dictionary<string, DrawingSheet> DrawingSheets {
      get {
        if (drawingSheets == null) drawingSheets = new Dictionary<string, DrawingSheet>();
        return PictureViewContext.drawingSheets;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public static void ClearDrawingSheets() {
      // Clears the sheet dictionary only; CurrentDrawingSheet keeps its reference until it is set
      // separately.
      DrawingSheets.Clear();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="item"></param>
    public static void AddDrawingSheet(DrawingSheet item) {
      // Same first-wins rule as the layers, keyed by the lower-cased sheet name.
      if (DrawingSheets.ContainsKey(item.Name.ToLower())) return;
      DrawingSheets.Add(item.Name.ToLower(), item);
    }
    #endregion DrawingSheetOutLines

    #region ViewDirectionList
    /// <summary>
    /// 
    /// </summary>
    public static Dictionary<string, ViewDirectionItem> ViewDirectionList {
      get {
        if (PictureViewContext.viewDirectionList == null) PictureViewContext.viewDirectionList = new Dictionary<string, ViewDirectionItem>();
        return PictureViewContext.viewDirectionList;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public static void ClearViewDirectionList() {
      // Clearing the list does not reset CurrentViewDirectionName, so CurrentDirection keeps
      // reporting the old direction.
      ViewDirectionList.Clear();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="item"></param>
    public static void AddViewDirection(ViewDirectionItem item) {
      if (ViewDirectionList.ContainsKey(item.Name.ToLower())) return;
      ViewDirectionList.Add(item.Name.ToLower(), item);
    }
    /// <summary>
    /// 
    /// </summary>
    public static string CurrentViewDirectionName {
      // Stored as given, so casing is kept; CurrentDirection compares it ignoring case.
      get { return PictureViewContext.currentViewDirectionName; }
      set { PictureViewContext.currentViewDirectionName = value; }
    }
    #endregion ViewDirectionList

    #region PageNumber
    /// <summary>
    /// 
    /// </summary>
    public static int PageNumber {
      get { return PictureViewContext.pageNumber; }
      set { PictureViewContext.pageNumber = value; }
    }
    #endregion PageNumber

    #region TotalPages
    /// <summary>
    /// 
    /// </summary>
    public static int TotalPages {
      get { return PictureViewContext.totalPages; }
      set { PictureViewContext.totalPages = value; }
    }
    #endregion TotalPages

    #region DrawingSheet
    /// <summary>
    /// 
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static bool IsElementContainedInDrawingSheetPage(EngineeringElement element) {
      if (element == null) return false;
      // With no current sheet or page, no filtering applies and every non-null element counts as
      // contained.
      if (CurrentDrawingSheet == null) return true;
      if (CurrentDrawingSheetPage == null) return true;
      if (CurrentDrawingSheetPage.Contains(element)) return true;
      // An element also counts when the page's ContainsParent check accepts it.
      if (CurrentDrawingSheetPage.ContainsParent(element)) return true;
      if (CurrentDrawingSheetPage.Contains(element)) return true;
      return false;
    }

    /// <summary>
    /// 
    /// </summary>
    public static DrawingSheet CurrentDrawingSheet {
      get { return PictureViewContext.currentDrawingSheet; }
      set { PictureViewContext.currentDrawingSheet = value; }
    }
    /// <summary>
    /// 
    /// </summary>
    public static DrawingSheetPage CurrentDrawingSheetPage {
      get { return PictureViewContext.currentDrawingSheetPage; }
      set { PictureViewContext.currentDrawingSheetPage = value; }
    }
    /// <summary>
    /// 
    /// </summary>
    public static DrawingSheetPageContent CurrentDrawingSheetPageContent {
      get { return PictureViewContext.currentDrawingSheetPageContent; }
      set { PictureViewContext.currentDrawingSheetPageContent = value; }
    }
    #endregion DrawingSheet

    #region DimensionLineList
    /// <summary>
    /// 
    /// </summary>
    public static List<DimensionLineItem> DimensionLineList {
      get {
        if (dimensionLineList == null) dimensionLineList = new List<DimensionLineItem>();
        return PictureViewContext.dimensionLineList;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public static void ClearDimensionLineList() {
      DimensionLineList.Clear();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="item"></param>
    public static void AddDimensionLine(DimensionLineItem item) {
      // There is no duplicate check: adding the same line twice lists it twice.
      DimensionLineList.Add(item);
    }
    #endregion DimensionLines

    #region EngineeringElementList
    /// <summary>
    /// 
    /// </summary>
    public static List<EngineeringElement> EngineeringElements {
      get {
        if (engineeringElements == null) engineeringElements = new List<EngineeringElement>();
        return PictureViewContext.engineeringElements;
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public static void ClearEngineeringElements() {
      // Empties the list in place, so references obtained earlier from EngineeringElements see the
      // change.
      EngineeringElements.Clear();
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static bool Contains(EngineeringElement element) {
      if (element == null) return false;

      foreach (EngineeringElement item in EngineeringElements) {
        // Elements match by Id ignoring case, not by reference, so a different object with the
        // same Id counts as contained.
        if (string.Compare(item.Id, element.Id, true) == 0) return true;
      }
      return false;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="element"></param>
    public static void Add(EngineeringElement element) {
      if (element == null) return;
      // Unlike the named collections, this list keeps duplicates; call Contains first to avoid
      // them.
      EngineeringElements.Add(element);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="devicePoint"></param>
    /// <returns></returns>
    public static EngineeringElement GetHoveredElement(Vector devicePoint) {
      Element temp;
      EngineeringElement result;
      // Top-level elements are tried in list order and the first hit returns, so the earlier
      // element wins where two overlap.
      foreach (EngineeringElement element in PictureViewContext.EngineeringElements) {
        result = GetHoveredElement(element, devicePoint);
        if (result != null) return result;
      }

      if (NewElementPositionerElement != null) {
        // Checked only after all listed elements miss.
        result = GetHoveredElement(NewElementPositionerElement, devicePoint);
        if (result != null) return result;
      }

      // A hit on the current sheet picture returns that sheet's EngineeringProject. With no sheet,
      // no picture or no hit, the result is null.
      if (CurrentDrawingSheet != null && CurrentDrawingSheet.DrawingSheetPicture != null)
        if (CurrentDrawingSheet.DrawingSheetPicture.HitTest(devicePoint, out temp))
          return CurrentDrawingSheet.EngineeringProject;
      return null;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="element"></param>
    /// <param name="devicePoint"></param>
    /// <returns></returns>
    public static EngineeringElement GetHoveredElement(EngineeringElement element, Vector devicePoint) {
      EngineeringElement result;
      // Children are tested before the element itself, so the deepest element hit is returned
      // rather than its ancestor. For example, with parent A holding child B, a point inside both
      // returns B.
      foreach (EngineeringElement childElement in element.ChildElements) {
        result = GetHoveredElement(childElement, devicePoint);
        if (result != null) return result;
      }
      // An element without a picture cannot be hit itself, though its children were already tested
      // above.
      if (element.Picture == null) return null;
      if (element.Picture.BoundsHitTest(devicePoint)) return element;
      return null;
    }
    #endregion EngineeringElementList
    #endregion Methods
  }
}
