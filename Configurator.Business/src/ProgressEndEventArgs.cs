/*
 * Carries one integer for the end of a progress run. BusinessServices.OnProgressEnd passes it to
 * any OnProgressEndHandler subscribers, and constructing it requires a granted license.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
	public class ProgressEndEventArgs : EventArgs
	{
		private int progressValue;

		public ProgressEndEventArgs(int progressValue)
			: base()
		{
			LicenseManager.Validate(typeof(ProgressEndEventArgs));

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
