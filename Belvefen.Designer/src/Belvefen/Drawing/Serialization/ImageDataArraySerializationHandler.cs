/*
 * Gives the base object-array handler a factory that allocates an ImageData array of the requested
 * length.
 */
using Belvefen.Serialization;

namespace Belvefen.Drawing.Serialization {
    internal class ImageDataArraySerializationHandler : ObjectArraySerializationHandler
    {

        protected override object[] CreateArray(uint length) {
            return new Belvefen.Drawing.ImageData[length];
        }
        
    }

}
