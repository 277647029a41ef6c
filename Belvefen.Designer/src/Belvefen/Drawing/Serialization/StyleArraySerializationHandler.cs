/*
 * Gives the base object-array handler a factory that allocates a Style array of the requested
 * length.
 */
using Belvefen.Serialization;

namespace Belvefen.Drawing.Serialization {
    internal class StyleArraySerializationHandler : ObjectArraySerializationHandler
    {

        protected override object[] CreateArray(uint length) {
            return new Belvefen.Drawing.Styles.Style[length];
        }

    }
}
