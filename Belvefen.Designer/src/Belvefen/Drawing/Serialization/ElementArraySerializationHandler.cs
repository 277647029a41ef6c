/*
 * Gives the base object-array handler a factory that allocates an Element array of the requested
 * length.
 */
using Belvefen.Serialization;

namespace Belvefen.Drawing.Serialization {
    internal class ElementArraySerializationHandler : ObjectArraySerializationHandler
    {

        protected override object[] CreateArray(uint length) {
            return new Belvefen.Drawing.Element[length];
        }
    }
}
