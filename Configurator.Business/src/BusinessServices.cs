using System;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
	public class BusinessServices
	{
		public BusinessServices()
		{
			// Only the constructor checks the licence. The static events and raisers work without
			// an instance.
			LicenseManager.Validate(typeof(BusinessServices));
		}

		///
		/// 	<summary>
		/// 		The Event for invoking Progress 
		/// 	</summary>
		/// 
		public static event ProgressStartEventHandler OnProgressStartHandler;

		///
		/// 	<summary>
		/// 		Triggers the Event for ProgressStart
		/// 	</summary>
		/// 
		public static void OnProgressStart(object Sender, ProgressStartEventArgs e)
		{
			// The check for null skips raising when nobody has subscribed. Handlers are static, so
			// a subscriber stays referenced until it unsubscribes.
			if (OnProgressStartHandler != null)
				OnProgressStartHandler(Sender, e);
		}

		///
		/// 	<summary>
		/// 		The Event for ending the Progress 
		/// 	</summary>
		/// 
		public static event ProgressEndEventHandler OnProgressEndHandler;

		///
		/// 	<summary>
		/// 		Triggers the Event for ProgressEnd
		/// 	</summary>
		/// 
		public static void OnProgressEnd(object Sender, ProgressEndEventArgs e)
		{
			// Same null check as for the start event. Subscribers are held statically for the
			// lifetime of the process unless they are removed.
			if (OnProgressEndHandler != null)
				OnProgressEndHandler(Sender, e);
		}

		///
		/// 	<summary>
		/// 		The Event for invoking Progress 
		/// 	</summary>
		/// 
		public static event ProgressEventHandler OnProgressHandler;

		///
		/// 	<summary>
		/// 		Triggers the Event for Progress within ProgressStart and -End
		/// 	</summary>
		/// 
		public static void OnProgress(object Sender, ProgressEventArgs e)
		{
			// Same null check. These calls should be raised only between OnProgressStart and
			// OnProgressEnd.
			if (OnProgressHandler != null)
				OnProgressHandler(Sender, e);
		}
	}
}
