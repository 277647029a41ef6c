/*
 * Raised from CurrentStateChanged after the designer's commands are invalidated.
 */
using System;

using Belvefen.Drawing;

namespace MitaTo.Designer
{
	partial class PictureDesigner
	{
		public event Action StateChanged;
	}
}
