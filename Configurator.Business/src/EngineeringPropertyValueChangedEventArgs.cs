/*
 * Carries the engineering property whose value changed, with its old and new values as strings;
 * all three are set once in the constructor and exposed only through read-only getters to event
 * handlers.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// Event data for a changed value of an engineering property.
	/// </summary>
	[LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
	public class EngineeringPropertyValueChangedEventArgs : System.EventArgs
	{
        
        private string oldValue;
        private string newValue;
        private EngineeringProperty property;

        public EngineeringPropertyValueChangedEventArgs(EngineeringProperty property, string oldValue, string newValue)
            : base()
        {
            // The license check runs before any field is assigned, so a failed validation throws
            // and no event data is created.
            LicenseManager.Validate(typeof(EngineeringPropertyValueChangedEventArgs));
            this.property = property;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
        public string OldValue
        {
            get { return this.oldValue; }
        }
        public string NewValue
        {
            get { return this.newValue; }
        }
        public EngineeringProperty Property
        {
            get { return this.property; }
        }
	}
}
