/*
 * Builds placement data for engineering elements and their parts on drawing views.
 * PlacementManager reads an element's page and X/Y coordinates for one sub-view and view type into
 * an ElementPlacement. It also turns view-type text into ElementViewType values, and PartPlacement
 * uses that same mapping when its view type is set from text. PartPlacement holds a part's number,
 * view, presentation, symbol, layer, coordinates and offsets, turns offset text into numbers for a
 * given element, and picks a location description from its conditional locations. Each of the
 * three classes calls LicenseManager.Validate in its constructor, so creating one throws a
 * LicenseException when no valid license can be granted.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business {
    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class PlacementManager {
        public PlacementManager() {
            // The members of PlacementManager are static, so constructing it does nothing beyond
            // this license check.
            LicenseManager.Validate(typeof(PlacementManager));
        }

        /// <summary>
        /// Uses sub-view 0.
        /// </summary>
        public static ElementPlacement GetPlacement(EngineeringElement element, ElementViewType viewType) {
            return GetPlacement(element, 0, viewType);
        }

        /// <summary>
        /// Returns null when the element rejects the sub-view, so callers must check the result
        /// before using it. Otherwise the result records the sub-view and view type, and the
        /// element supplies the page, X and Y for that same pair. Creating the result runs
        /// ElementPlacement's license check.
        /// </summary>
        public static ElementPlacement GetPlacement(EngineeringElement element, int subView, ElementViewType viewType) {
            if (!element.IsSubViewValid(subView))
                return null;

            ElementPlacement result = new ElementPlacement();
            result.SubView = subView;
            result.ViewType = viewType;
            result.Page = element.GetPlacementPage(subView, viewType);
            result.X = element.GetPlacementX(subView, viewType);
            result.Y = element.GetPlacementY(subView, viewType);
            return result;
        }

        /// <summary>
        /// Maps a view name to ElementViewType, ignoring case and surrounding whitespace. Null,
        /// empty, whitespace-only and unrecognised names all give None. For example, " frontopen "
        /// trims to "frontopen" and matches FrontOpen.
        /// </summary>
        public static ElementViewType ConvertToViewType(string viewType) {
            if (viewType == string.Empty || viewType == null)
                return ElementViewType.None;
            viewType = viewType.Trim();
            if (string.Compare(viewType, "Front", true) == 0)
                return ElementViewType.Front;
            if (string.Compare(viewType, "FrontOpen", true) == 0)
                return ElementViewType.FrontOpen;
            if (string.Compare(viewType, "Bottom", true) == 0)
                return ElementViewType.Bottom;
            if (string.Compare(viewType, "Busbar", true) == 0)
                return ElementViewType.Busbar;
            if (string.Compare(viewType, "None", true) == 0)
                return ElementViewType.None;
            return ElementViewType.None;
        }
    }

    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class ElementPlacement {
        public ElementPlacement() {
            LicenseManager.Validate(typeof(ElementPlacement));
        }

        private ElementViewType viewType;
        public ElementViewType ViewType {
            get {
                return viewType;
            }
            set {
                viewType = value;
            }
        }

        private int page;
        public int Page {
            get {
                return page;
            }
            set {
                page = value;
            }
        }

        private int subView;
        public int SubView {
            get {
                return subView;
            }
            set {
                subView = value;
            }
        }

        private float x;
        public float X {
            get {
                return x;
            }
            set {
                x = value;
            }
        }

        private float y;
        public float Y {
            get {
                return y;
            }
            set {
                y = value;
            }
        }
    }

    /// <summary>
    /// Placement settings for one part, filled in property by property or from text through
    /// SetViewType and SetPresentationType.
    /// </summary>
    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class PartPlacement {
        public PartPlacement() {
            LicenseManager.Validate(typeof(PartPlacement));

            // Starts with part number 1 and both coordinates at -1. Offsets and layer start as
            // empty strings rather than null. Sub-view, view type, presentation type, condition,
            // symbol and symbol position keep their type defaults.
            partNo = 1;
            x = -1;
            y = -1;
            offsetX = string.Empty;
            offsetY = string.Empty;
            layer = string.Empty;
        }
        private int partNo;
        public int PartNo {
            get {
                return partNo;
            }
            set {
                partNo = value;
            }
        }

        private int subView;
        public int SubView {
            get {
                return subView;
            }
            set {
                subView = value;
            }
        }

        private ElementViewType viewType;
        public ElementViewType ViewType {
            get {
                return viewType;
            }
            set {
                viewType = value;
            }
        }

        private ElementPresentationType presentationType;
        public ElementPresentationType PresentationType {
            get {
                return presentationType;
            }
            set {
                presentationType = value;
            }
        }

        public void SetViewType(string viewType) {
            // Empty or unrecognised text sets None.
            this.viewType = PlacementManager.ConvertToViewType(viewType);
        }

        /// <summary>
        /// Unlike SetViewType, null, empty, whitespace-only or unrecognised text leaves the current
        /// presentation type unchanged. After trimming and ignoring case, "photo" and "picture"
        /// both map to Photo and "function" maps to Function.
        /// </summary>
        public void SetPresentationType(string presentationType) {
            if (presentationType == string.Empty || presentationType == null)
                return;
            presentationType = presentationType.Trim();
            if (string.Compare(presentationType, "photo", true) == 0)
                this.presentationType = ElementPresentationType.Photo;
            if (string.Compare(presentationType, "picture", true) == 0)
                this.presentationType = ElementPresentationType.Photo;
            if (string.Compare(presentationType, "function", true) == 0)
                this.presentationType = ElementPresentationType.Function;

        }

        private string condition;
        public string Condition {
            get {
                return condition;
            }
            set {
                condition = value;
            }
        }

        private string symbol;
        public string Symbol {
            get {
                return symbol;
            }
            set {
                symbol = value;
            }
        }


        private string symbolPosition;
        public string SymbolPosition {
            get {
                return symbolPosition;
            }
            set {
                symbolPosition = value;
            }
        }
        private float x;
        public float X {
            get {
                return x;
            }
            set {
                x = value;
            }
        }

        private float y;
        public float Y {
            get {
                return y;
            }
            set {
                y = value;
            }
        }

        private string offsetX;
        public string OffsetX {
            get {
                return offsetX;
            }
            set {
                offsetX = value;
            }
        }

        private string offsetY;
        public string OffsetY {
            get {
                return offsetY;
            }
            set {
                offsetY = value;
            }
        }

        /// <summary>
        /// First parses the offset text with NumberStyles.Any and a fixed culture, so the result
        /// does not depend on the user's locale. For example, "12.5" gives 12.5 directly. Only when
        /// parsing fails is the text, including an empty offset, passed with the element to
        /// PartManager.CalculateFloatValue, whose value is returned instead.
        /// </summary>
        public float GetCalculatedOffsetX(EngineeringElement element) {
            float result = 0;
            if (!float.TryParse(OffsetX, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo(1033), out result))
                result = PartManager.CalculateFloatValue(element, OffsetX);
            return result;
        }

        /// <summary>
        /// Same steps as GetCalculatedOffsetX, applied to OffsetY.
        /// </summary>
        public float GetCalculatedOffsetY(EngineeringElement element) {
            float result = 0;
            if (!float.TryParse(OffsetY, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo(1033), out result))
                result = PartManager.CalculateFloatValue(element, OffsetY);
            return result;
        }

        private string layer;
        public string Layer {
            get {
                return layer;
            }
            set {
                layer = value;
            }
        }

        private System.Collections.ArrayList locations;
        /// <summary>
        /// MemberwiseClone makes a shallow copy without running the constructor, so the copy skips
        /// the license check. If Locations has already been read, the copy shares the same list
        /// object, and adding a location to either copy changes both.
        /// </summary>
        public PartPlacement Duplicate() {
            return (PartPlacement)this.MemberwiseClone();
        }

        /// <summary>
        /// Created on first read, so it is never null.
        /// </summary>
        public System.Collections.ArrayList Locations {
            get {
                if (locations == null)
                    locations = new System.Collections.ArrayList();
                return locations;
            }
        }

        /// <summary>
        /// Returns the description of the first location, in list order, whose condition the
        /// element satisfies. A null element, an empty list or no match gives an empty string.
        /// Every entry must be a PartLocation, or the foreach cast throws.
        /// </summary>
        public string GetLocationDescription(EngineeringElement element) {
            if (element == null)
                return string.Empty;
            if (Locations.Count == 0)
                return string.Empty;

            foreach (PartLocation location in Locations) {
                if (element.CheckCondition(location.Condition))
                    return location.GetDescription(element);
            }

            return string.Empty;
        }
    }
}
