/*
 * Holds a named image with its description, condition text, image type and image, and lets the
 * type be set from text. Each new instance first passes a license check through the provider named
 * on the class.
 */
namespace Configurator.Business
{
    using System;
    using System.ComponentModel;
    using System.Drawing;


    using MitaTo.LicenseManager;
    using MitaTo.LicenseManager.Api.Types;

    [LicenseProviderAttribute(typeof(MitaTo.LicenseManager.MitaToLicenseProvider))]            
    public class SystemImage
    {
        private String name;
        private String description;
        private String condition;
        private SystemImageType imageType;
        private Image imageValue;

        public SystemImage()
        {
            // The check runs before any field is set, so a failed check stops construction.
            LicenseManager.Validate(typeof(SystemImage));
            
            // Description starts empty rather than null, while name, condition and image stay null
            // until set.
            description = String.Empty;
        }
        

        public String Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public String Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        
        public String Condition
        {
            get
            {
                return this.condition;
            }
            set
            {
                this.condition = value;
            }
        }

        public SystemImageType ImageType
        {
            get
            {
                return this.imageType;
            }
            set
            {
                this.imageType = value;
            }
        }
        
        public void SetImageType(String imageTypeText)
        {
            // Empty text leaves the current type unchanged, but null is not empty, so it falls
            // through and sets None.
            if (imageTypeText == String.Empty)
            {
                return;
            }
            // The match ignores case, so "smallicon" also gives SmallIcon.
            if (String.Compare(imageTypeText, "SmallIcon", true) == 0)
            {
                this.ImageType = SystemImageType.SmallIcon;
                return;
            }
            // Any other text, such as "Icon", resets the type to None.
            this.ImageType = SystemImageType.None;
        }

        public Image ImageValue
        {
            get
            {
                return this.imageValue;
            }
            set
            {
                this.imageValue = value;
            }
        }
    }
}
