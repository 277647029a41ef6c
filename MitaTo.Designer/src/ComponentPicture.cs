/*
 * Extends Picture with a file name and a file extension that travel with the element. Cloning
 * copies both values through the protected copy constructor, and disposing clears the name. Both
 * properties are hidden from the property grid and from designer serialization.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer
{
    /// <summary>
    /// A class derived from Belvefen.Drawing.Picture to hold references to picture files.
    /// </summary>
    public class ComponentPicture : Picture
    {
        /// <summary>
        /// This is the starting extension for new instances, and it already has the form the
        /// FileExtension setter demands: a leading dot plus at least one more character.
        /// </summary>
        public const string DefaultFileExtension = ".vgdotnet";
        
        // Data:

        private string fileName;
        private string fileExtension;
        
        /// <summary>
        /// Instantiates a new instance of the ComponentPicture class.
        /// </summary>
        public ComponentPicture()
        {
            // The name starts as an empty string rather than null, in line with the FileName
            // setter, which rejects null.
            this.fileName = "";
            this.fileExtension = DefaultFileExtension;
        }

        /// <summary>
        /// Clones an existing ComponentPicture.
        /// </summary>
        /// <param name="original">The original ComponentPicture being cloned.</param>
        protected ComponentPicture(ComponentPicture original)
            : base(original)
        {
            this.fileName = original.fileName;
            this.fileExtension = original.fileExtension;
        }

        public override void Dispose()
        {
            base.Dispose();
            this.fileName = "";
        }

        /// <summary>
        /// Cloning goes through the copy constructor so the clone keeps the original's file name
        /// and extension.
        /// </summary>
        protected override Element CloneCore()
        {
            return new ComponentPicture(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string FileName
        {
            get { return this.fileName; }
            set {
                Check.ArgumentNotNull(value, "value");
                this.fileName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string FileExtension
        {
            get { return this.fileExtension; }
            set {
                Check.ArgumentNotNull(value, "value");
                // A value such as ".v" passes both checks, while "v" fails the dot check and "."
                // fails the length check.
                Check.Argument(value[0] == '.', "value", "The first character must be '.'.");
                Check.Argument(value.Length >= 2, "value", "Must contain two or more characters.");
                this.fileExtension = value;
            }
        }
        
    }
}
