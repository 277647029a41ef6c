using System;
using System.Collections;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// An Action stores the commands behind
	/// the commanding controls like buttons.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public abstract class Action
	{
		/// <summary>
		/// Stored as object so that any kind of UI control can be wrapped. Subclasses cast it as
		/// needed.
		/// </summary>
		private object control;
		private object key;
		
		/// <summary>
		/// Constructor of an Action instance
		/// </summary>
		/// <param name="control">The intended control</param>
		public Action(object control)
		{
			this.control = control;
		}

		/// <summary>
		/// Visible property of any Action
		/// </summary>
		public abstract bool Visible{get; set;}
		
		/// <summary>
		/// Enabled property of any Action
		/// </summary>
		public abstract bool Enabled{get; set;}
		
		/// <summary>
		/// IsDown property of any Action
		/// </summary>
		public virtual bool IsDown
		{
			// Default for non-toggle controls: it always reports not pressed, and assignments are
			// ignored.
			get{return false;}
			set{}
		}
		
		/// <summary>
		/// Control is the control storage
		/// </summary>
		protected object Control
		{
			get{return control;}
		}

		/// <summary>
		/// Key property is the identifier key of the Action
		/// </summary>
		protected internal object Key
		{
			get{return key;}
			set{this.key = value;}
		}
	}

	/// <summary>
	/// Store the Actions of commanding controls
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class Actions
	{
		/// <summary>
		/// The table is static and created once with the class, so registrations are shared
		/// by every Actions instance and may be made before any Actions is constructed.
		/// </summary>
		private static Hashtable registeredActions = new Hashtable();
		private Hashtable supportedActions;

		/// <summary>
		/// Contructor
		/// </summary>
		public Actions()
		{
			if(registeredActions == null)
				registeredActions = new Hashtable();
		}

		/// <summary>
		/// Register an action with its key
		/// </summary>
		/// <param name="key">The key of the Action</param>
		/// <param name="action">The Action instance</param>
		public static void RegisterAction(object key, Action action)
		{
			// Duplicate keys raise a translated error (text 891, formatted with the key) instead
			// of Hashtable's own exception.
			if(registeredActions[key] != null)
				throw new ApplicationException(string.Format(Translator.GetString(891), key));
			registeredActions.Add(key, action);
			// The key is set on the action only after a successful registration.
			action.Key = key;
		}

		/// <summary>
		/// Perform the Action code from any other points
		/// </summary>
		/// <param name="key">The key of the Action</param>
		/// <param name="sender">The originator object</param>
		/// <param name="e">EventArgs for the Action</param>
		public static void PerformAction(object key, object sender, EventArgs e)
		{
		}
	}
}
