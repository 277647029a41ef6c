/*
 * Holds one PictureDesigner reference for a service. Attaching the same designer again does
 * nothing, while attaching a different one must pass the Check.Operation condition that the
 * current designer is null, so NullDesigner has to run first.
 */
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
    public abstract class Service
    {
        private PictureDesigner designer;

        protected Service()
        {
        }
        
        public PictureDesigner Designer { get { return this.designer; } }

        protected internal virtual void AttachDesigner(PictureDesigner newDesigner)
        {
            // Determine whether service already attached...
            if(this.designer == newDesigner) return;

            Check.Operation(this.designer == null, "The Designer property is not null. A Service can only be attached to one PictureDesigner.");

           this.designer = newDesigner;
        }

        protected internal virtual void NullDesigner()
        {
            this.designer = null;
        }
    }
}
