using Belvefen.Drawing.Styles;

namespace Belvefen.Drawing.Serialization
{
	/// <summary>
	/// Custom handler to serialize an array of styles.
	/// </summary>
	internal class StyleArraySerializationHandler : Belvefen.Serialization.ObjectArraySerializationHandler
	{
		// Returns an array object of the specified type and size
		protected override object[] CreateArray(uint length)
		{
			// Gives the deserializer a Style[] rather than object[], so the result can be used as
			// the registered type.
			return new Style[length];
		}
	}
}
