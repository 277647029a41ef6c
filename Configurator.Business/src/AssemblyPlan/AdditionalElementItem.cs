#region Imports

using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;

using MatClass.ClassificationSystem;
using MatClass.Material;
using Belvefen.Drawing;
using Microsoft.Win32;

#endregion

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// The licence check in the constructor relies on this attribute to pick the provider that
    /// validates the licence.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(MitaTo.LicenseManager.LicenseProviderEx))]
    public class AdditionalElementItem
    {
        private Belvefen.Drawing.Picture parentPicture;
        private Belvefen.Drawing.Element element;

        /// <summary>
        /// Creates an item for an additional element placed in a picture.
        /// </summary>
        /// <param name="parentPicture">The <see cref="Picture"/> that contains the element.</param>
        /// <param name="element">The shape representing the orderer element.</param>
        public AdditionalElementItem(Belvefen.Drawing.Picture parentPicture, Belvefen.Drawing.Element element)
        {
            // Validate throws a LicenseException when no valid licence is granted, so construction
            // fails before any field is set.
            System.ComponentModel.LicenseManager.Validate(typeof(AdditionalElementItem));
            MitaTo.LicenseManager.Tracer.Initialize();

            this.parentPicture = parentPicture;
            this.element = element;
        }

        /// <summary>
        /// The picture the element is placed in.
        /// </summary>
        public Belvefen.Drawing.Picture ParentPicture
        {
            get
            {
                return this.parentPicture;
            }
            set
            {
                // Only the reference changes; the element is not moved between pictures' Elements
                // collections.
                this.parentPicture = value;
            }
        }

        /// <summary>
        /// The Draw representation of the additional element.
        /// </summary>
        public Belvefen.Drawing.Element Element
        {
            get
            {
                return this.element;
            }
            set
            {
                this.element = value;
            }
        }

        /// <summary>
        /// Removes the element from the picture.
        /// </summary>
        public void Remove()
        {
            // Does nothing when either reference is missing, so calling it on a half-set item is
            // harmless.
            if (this.ParentPicture == null || this.Element == null) return;

            // Only the picture's collection changes; this item keeps both references, so setting
            // ParentPicture afterwards does not put the element into the new picture.
            this.ParentPicture.Elements.Remove(this.Element);

        }

    }
}
