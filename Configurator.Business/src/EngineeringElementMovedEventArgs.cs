/*
 * Event data for an engineering element that moved from one position to another. After license
 * validation, the constructor stores the element and both indices exactly as passed.
 */
using System;
using System.ComponentModel;
using Configurator.Business;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class EngineeringElementMovedEventArgs : EventArgs
	{
		#region Membervariables
		private int oldPosition;
		private int newPosition;
		private EngineeringElement element;
		#endregion

		#region Constructor
		/// <summary>
		/// The order is element, oldPosition, newPosition. Swapping the two ints at a call site
		/// still compiles but reports the move backwards. For example, (e, 2, 5) means the element
		/// went from 2 to 5.
		/// </summary>
		public EngineeringElementMovedEventArgs(EngineeringElement element, int oldPosition, int newPosition)
			: base()
		{
			LicenseManager.Validate(typeof(EngineeringElementMovedEventArgs));

			this.Element = element;
			this.OldPosition = oldPosition;
			this.NewPosition = newPosition;
		}
		#endregion

		#region Properties
		public int OldPosition
		{
			get { return this.oldPosition; }
			set { this.oldPosition = value; }
		}

		public int NewPosition
		{
			get { return this.newPosition; }
			set { this.newPosition = value; }
		}

		public EngineeringElement Element
		{
			get { return this.element; }
			set { this.element = value; }
		}

		#endregion
	}
}
