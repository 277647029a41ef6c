/*
 * Event data for an engineering element inserted at a position. The constructor validates the
 * license, then stores the element and the position. Both stay settable afterwards, so any handler
 * can change what later handlers see.
 */
using System;
using System.ComponentModel;
using Configurator.Business;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class EngineeringElementInsertedEventArgs : EventArgs
	{
		#region Membervariables
		/// <summary>
		/// Kept exactly as passed to the constructor, with no bounds check, so zero or negative
		/// values are stored unchanged.
		/// </summary>
		private int position;
		private EngineeringElement element;
		#endregion

		#region Constructor
		public EngineeringElementInsertedEventArgs(EngineeringElement element, int position)
			: base()
		{
			LicenseManager.Validate(typeof(EngineeringElementInsertedEventArgs));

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
