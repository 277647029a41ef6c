/*
 * Event data for an engineering element removed from a position. It follows the inserted-event
 * type: first the license check, then the element and position are stored behind public setters.
 */
using System;
using System.ComponentModel;
using Configurator.Business;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class EngineeringElementRemovedEventArgs : EventArgs
	{
		#region Membervariables
		/// <summary>
		/// Held as passed to the constructor with no bounds check, so zero or negative values are
		/// kept.
		/// </summary>
		private int position;
		private EngineeringElement element;
		#endregion

		#region Constructor
		public EngineeringElementRemovedEventArgs(EngineeringElement element, int position)
			: base()
		{
			LicenseManager.Validate(typeof(EngineeringElementRemovedEventArgs));

			this.Element = element;
			this.Position = position;
		}
		#endregion

		#region Properties
		public int Position
		{
			get { return this.position; }
			set { this.position = value; }
		}

		public EngineeringElement Element
		{
			get { return this.element; }
			set { this.element = value; }
		}

		#endregion
	}
}
