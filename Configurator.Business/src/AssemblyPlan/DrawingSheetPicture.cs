/*
 * A licensed picture on the drawing sheet that works out the aspect ratio of its drawing area and
 * refreshes itself when its project or company data changes. Creating one first checks the
 * license. Assigning EngineeringProject or CompanyData stores the value and then calls the virtual
 * UpdateView hook, which does nothing here. Subclasses can therefore supply the redraw, and they
 * can override DrawingAreaPicture to choose which element the ratio is measured on.
 */
#region Using Directives

using System.ComponentModel;
using Belvefen.Drawing;
using App.Licensing;

#endregion// Using Directives

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// A picture on the drawing sheet.
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class DrawingSheetPicture : Picture
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DrawingSheetPicture()
            : base()
        {
            // Throws through the declared LicenseKeyProvider when no valid license is granted, so
            // no instance is created without one.
            LicenseManager.Validate(typeof(DrawingSheetPicture));
        }

        #endregion // Constructors

        #region Properties
        /// <summary>
        /// The picture in the displayed drawing area.
        /// </summary>
        public virtual Element DrawingAreaPicture
        {
            get
            {
                // Null in this base, which makes DrawingAreaRatio fall back to this picture's own
                // size unless a subclass overrides it.
                return null;
            }
        }

        /// <summary>
        /// The ratio of the displayed drawing area.
        /// </summary>
        public float DrawingAreaRatio
        {
            get
            {
                {
                    // The ratio is width over height. A 200 by 100 area gives 2.
                    if (DrawingAreaPicture == null)
                        return this.Width / this.Height;
                    else
                        return DrawingAreaPicture.Width / DrawingAreaPicture.Height;
                }
            }
        }

        private EngineeringProject engineeringProject;
        public EngineeringProject EngineeringProject
        {
            get
            {
                return engineeringProject;
            }
            set
            {
                engineeringProject = value;
                // Runs after the field is stored, so the hook sees the new value. It runs on every
                // assignment, including null or the same value.
                UpdateView();
            }
        }

        private CompanyData companyData;
        public CompanyData CompanyData
        {
            get
            {
                return companyData;
            }
            set
            {
                companyData = value;
                UpdateView();
            }
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// Empty hook that both property setters call.
        /// </summary>
        public virtual void UpdateView()
        {
        }
        #endregion
    }// class DrawingSheetPicture
}// AssemblyPlan
