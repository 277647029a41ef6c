/*
 * Keeps color strings per application style in a static two-level Hashtable and paints WinForms
 * and DevExpress controls with them. AddColor fills the table: the outer key is the lowercased
 * style name and the inner key is the lowercased color name. GetColor resolves a color for the
 * current license's application style. SetColors walks a control tree, choosing a color key from
 * each control's type and name. Colors must be added before SetColors runs; otherwise every lookup
 * returns the control's current color, which is assigned back unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

//This class manage of setting colors to controls
//This Class is licensed
namespace Configurator.Business
{
    /// <summary>
    /// The provider is used by the Validate call in the constructor; the static members never
    /// trigger that check.
    /// </summary>
    [LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
    public class ColorManager
    {
        /// <summary>
        /// Outer map from style name to an inner Hashtable of color name to color string, created
        /// on first access.
        /// </summary>
        static Hashtable applicationStyleList;
        public static Hashtable ApplicationStyleList
        {
            get
            {
                if (applicationStyleList == null)
                    applicationStyleList = new Hashtable();
                return applicationStyleList;
            }
        }

        public static void AddColor(string applicationStyleName, string colorName, string colorValue)
        {
            // Lowercasing makes style names case-insensitive; the inner table is created when the
            // first color for a style arrives.
            string styleName = applicationStyleName.ToLower();
            if (!(ApplicationStyleList.Contains(styleName)))
                ApplicationStyleList.Add(styleName, new Hashtable());

            AddElement((Hashtable)ApplicationStyleList[styleName], colorName, colorValue);
        }

        /// <summary>
        /// Keys are lowercased and values stored as given, so adding a duplicate key overwrites the
        /// earlier value.
        /// </summary>
        static void AddElement(Hashtable map, string key, string value)
        {
            if (map.Contains(key.ToLower()))
            {
                map[key.ToLower()] = value;
                return;
            }
            map.Add(key.ToLower(), value);
        }

        public static Color GetColor(string colorName, Color defaultColor)
        {
            // When the trial colors feature is off, every lookup yields the caller's default.
            if (!LicenseManager.Instance.IsFeatureEnabled(LicenseManager.fTrialColorsSettings))
                return defaultColor;

            string applicationStyle = LicenseManager.Instance.ApplicationStyle.ToLower();

            if (!ApplicationStyleList.Contains(applicationStyle.ToLower()))
                return defaultColor;

            Hashtable appStyleList = (Hashtable)ApplicationStyleList[applicationStyle.ToLower()];
            if (!(appStyleList.Contains(colorName.ToLower())))
                return defaultColor;

            string styleFullName = appStyleList[colorName.ToLower()].ToString();

            if (styleFullName == string.Empty)
                return defaultColor;

            // The part count picks the format: "Red" gives one part and goes to FromName;
            // "255,128,0" gives three parts and is read as RGB; "128,255,0,0" gives four parts
            // with alpha first, so A=128 and R=255. Five or more parts fall back to the default.
            // Convert.ToInt32 throws on non-numeric parts.
            string[] values = styleFullName.Split(",".ToCharArray());

            if (values.Length < 3)
                return Color.FromName(styleFullName);
            if (values.Length == 3)
                return Color.FromArgb(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
            if (values.Length == 4)
                return Color.FromArgb(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]), Convert.ToInt32(values[3]));

            return defaultColor;
        }

        public static void SetColors(object controlObject)
        {
            if (!LicenseManager.Instance.IsFeatureEnabled(LicenseManager.fTrialColorsSettings))
                return;

            string company = LicenseManager.Instance.Company.ToString();

            if (controlObject is Form)
            {
                Form frm = controlObject as Form;

                // The name comparison ignores case, so "FRMSEARCHBYFILTER" also gets the filter
                // color.
                if (string.Compare(frm.Name, "frmSearchByFilter", true) == 0)
                    frm.BackColor = GetColor("Form.Filter_BackColor", frm.BackColor);
                else
                    frm.BackColor = GetColor("Form.BackColor", frm.BackColor);
            }

            if (controlObject is DevExpress.XtraNavBar.NavBarControl)
            {
                DevExpress.XtraNavBar.NavBarControl nbc;
                nbc = controlObject as DevExpress.XtraNavBar.NavBarControl;
                // Each group is passed back through SetColors.
                foreach (DevExpress.XtraNavBar.NavBarGroup navBarGroup in nbc.Groups)
                    SetColors(navBarGroup);
            }
            if (controlObject is Label)
            {
                Label lbl = controlObject as Label;
                // StartsWith here is case-sensitive, unlike the Compare checks below.
                if (lbl.Name.StartsWith("labelControlWhite"))
                    lbl.BackColor = GetColor("Label.White_BackColor", lbl.BackColor);
            }
            {
                // Non-Control objects stop here, which keeps the cast in the child loop from
                // failing.
                if (!(controlObject is Control))
                    return;
                Control ctrlObject = (Control)controlObject;
                // Exact names are tested before prefixes because "panelHeaderSearch" would
                // otherwise match StartsWith("panelHeader"). Item panels whose names begin with
                // panelSelectedItem2, panelNotSelectedItem2 or panelSelectedItem3 keep their
                // color, but "panelNotSelectedItem3" does not match those prefixes and is still
                // painted.
                if (string.Compare(ctrlObject.Name, "imgLogo", true) == 0)
                    ctrlObject.BackColor = GetColor("imgLogo.BackColor", ctrlObject.BackColor);
                else if (string.Compare(ctrlObject.Name, "panelHeaderSearch", true) == 0)
                    ctrlObject.BackColor = GetColor("PanelHeaderSearch.BackColor", ctrlObject.BackColor);
                else if (string.Compare(ctrlObject.Name, "panelBodySearch", true) == 0)
                    ctrlObject.BackColor = GetColor("PanelBodySearch.BackColor", ctrlObject.BackColor);
                else if (ctrlObject.Name.StartsWith("panelHeader"))
                    ctrlObject.BackColor = GetColor("PanelHeader.BackColor", ctrlObject.BackColor);
                else if (ctrlObject.Name.StartsWith("panelBody"))
                    ctrlObject.BackColor = GetColor("PanelBody.BackColor", ctrlObject.BackColor);
                else if (ctrlObject.Name.StartsWith("panelSelectedItem") || ctrlObject.Name.StartsWith("panelNotSelectedItem"))
                    if (!ctrlObject.Name.StartsWith("panelSelectedItem2") && !ctrlObject.Name.StartsWith("panelNotSelectedItem2") && !ctrlObject.Name.StartsWith("panelSelectedItem3"))
                        ctrlObject.BackColor = GetColor("PanelItems.BackColor", ctrlObject.BackColor);
            }
            {
                Control ctrlObject = (Control)controlObject;

                // Parents are colored before their children, recursing depth-first through the
                // whole tree.
                foreach (Control ctrl in ctrlObject.Controls)
                    SetColors(ctrl);
            }
        }
        /// <summary>
        /// Creating an instance runs license validation for this type.
        /// </summary>
        public ColorManager()
        {
            //Licensed Method - pass the type of the current class to the Validate method of LicenseManager. 
            System.ComponentModel.LicenseManager.Validate(typeof(ColorManager));

        }
    }
}
