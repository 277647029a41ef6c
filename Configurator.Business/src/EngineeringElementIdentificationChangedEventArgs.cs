/*
 * Carries the engineering element whose identification changed to event handlers. Construction
 * asks LicenseManager to validate the type first.
 */
using System;
using System.ComponentModel;
using Configurator.Business;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class EngineeringElementIdentificationChangedEventArgs : EventArgs
	{
		#region Membervariables
		private EngineeringElement element;
		#endregion

		#region Constructor
		public EngineeringElementIdentificationChangedEventArgs(EngineeringElement element)
			: base()
		{
			// Runs before the element is stored. LicenseManager.Validate throws a LicenseException
			// when the attribute's provider grants no license, so no instance is created.
			LicenseManager.Validate(typeof(EngineeringElementIdentificationChangedEventArgs));

			this.Element = element;

		}
		#endregion

		#region Properties
		public EngineeringElement Element
		{
			get { return this.element; }
			set { this.element = value; }
		}

		#endregion
	}
}
