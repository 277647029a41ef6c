using Belvefen.Drawing;

namespace Belvefen.Drawing.Serialization
{
	/// <summary>
	/// Custom handler to serialize an array of elements.
	/// </summary>
	internal class ElementArraySerializationHandler : Belvefen.Serialization.ObjectArraySerializationHandler
	{
		// Returns an array object of the specified type and size
		protected override object[] CreateArray(uint length)
		{
			// Gives the deserializer an Element[] rather than object[], so the result can be used
			// as the registered type.
			return new Element[length];
		}
	}
}
