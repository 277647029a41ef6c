using System;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
	public class PasteProgressEventArgs : EventArgs
	{
		private int progressCount;
		private int progressCountPosition;

		/// <summary>
		/// Carries paste progress as a total count and the current position within it. The values
		/// are stored unchecked, so the position is not kept within the count.
		/// </summary>
		public PasteProgressEventArgs(int progressCount, int progressCountPosition)
			: base()
		{
			// Throws a LicenseException when the licence check fails, before any count is stored.
			LicenseManager.Validate(typeof(PasteProgressEventArgs));

			this.progressCount = progressCount;
			this.progressCountPosition = progressCountPosition;
		}


		/// <summary>
		/// Serviert ProgressCount that will be shown via a ProgressStart
		/// </summary>
		public int ProgressCount
		{
			get { return this.progressCount; }
			set { this.progressCount = value; }
		}
		/// <summary>
		/// Serviert ProgressCountPosition that will be shown via a ProgressStart
		/// </summary>
		public int ProgressCountPosition
		{
			get { return this.progressCountPosition; }
			set { this.progressCountPosition = value; }
		}

	}
}
