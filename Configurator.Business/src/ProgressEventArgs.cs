/*
 * Carries one integer progress value, which BusinessServices.OnProgress hands to OnProgressHandler
 * subscribers. No range is enforced, and the constructor validates the license before storing the
 * value.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
	public class ProgressEventArgs : EventArgs
	{
		private int progressValue;

		public ProgressEventArgs(int progressValue)
			: base()
		{
			LicenseManager.Validate(typeof(ProgressEventArgs));

			this.progressValue = progressValue;
		}


		/// <summary>
		/// Serviert ProgressValue that will be shown via a ProgressStart
		/// </summary>
		public int ProgressValue
		{
			get { return this.progressValue; }
			set { this.progressValue = value; }
		}

	}
}
