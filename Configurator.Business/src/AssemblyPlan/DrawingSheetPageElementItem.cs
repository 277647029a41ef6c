/*
 * Holds one drawing-panel element entry (name, description and index) and fetches the list of such
 * entries for an engineering element through reflection. GetList asks EngineeringSystemsManager
 * for the picture-services method named "GetViewDrawingPanelElementList", invokes it as a static
 * method with no arguments, and casts the result. A missing method or any exception during the
 * call yields null rather than an error. Instances come only from Factory, which runs the licensed
 * private constructor and then sets both strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Business.AssemblyPlan
{
    [LicenseProvider(typeof(AssemblyLicenseProvider))]
    public class DrawingSheetPageElementItem
    {
        #region Constructors
        public static DrawingSheetPageElementItem Factory(string name, string description)
        {
            DrawingSheetPageElementItem dspei = new DrawingSheetPageElementItem();
            dspei.Name = name;
            dspei.Description = description;
            return dspei;
        }

        /// <summary>
        /// Private, so Factory is the only way to create an item; LicenseManager.Validate throws a
        /// LicenseException when no license is granted, so Factory fails before any property is
        /// set.
        /// </summary>
        private DrawingSheetPageElementItem()
        {
            LicenseManager.Validate(typeof(DrawingSheetPageElementItem));
            // Index starts at -1 and stays there until a caller sets it; nothing in this class
            // changes it.
            index = -1;
        }
        #endregion

        #region Promoted properties
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        private string description;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        private int index;
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
        #endregion
        #region Methods
        public override string ToString()
        {
            // Null or empty Description falls back to Name, e.g. Name "P1" with Description ""
            // gives "P1", while Description "Front panel" gives "Front panel".
            if (string.IsNullOrEmpty(Description))
                return Name;
            else
                return Description;
        }
        #endregion

        #region Public static
        public static List<DrawingSheetPageElementItem> GetList(EngineeringElement element)
        {
            MethodInfo mi = EngineeringSystemsManager.GetPictureServicesMethodInfo(element, "GetViewDrawingPanelElementList");
            if (mi == null)
                return null;

            try
            {
                // A failing cast, or the TargetInvocationException that wraps an exception thrown
                // by the invoked method, lands in the catch below, so callers must handle null for
                // both a missing method and a failed call.
                return (List<DrawingSheetPageElementItem>)mi.Invoke(null, null);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
