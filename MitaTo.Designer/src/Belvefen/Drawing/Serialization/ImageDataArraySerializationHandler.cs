using Belvefen.Drawing;

namespace Belvefen.Drawing.Serialization
{
	/// <summary>
	/// Custom handler to serialize an array of image data.
	/// </summary>
	internal class ImageDataArraySerializationHandler : Belvefen.Serialization.ObjectArraySerializationHandler
	{
		// Returns an array object of the specified type and size
		protected override object[] CreateArray(uint length)
		{
			// Gives the deserializer an ImageData[] rather than object[], so the result can be
			// used as the registered type.
			return new ImageData[length];
		}
	}
}
