/*
 * Describes a named property of a system unit: its display flags, a sort position, a category it
 * registers itself with, and source details used to copy a value. Visible, AdaptValue and Enabled
 * start true, and the other flags start false. UpdateSourceValue uses Name and SourceUnitName to
 * find one property on an element and another through a base source element, then copies the
 * string value from the second to the first.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace Configurator.Business
{
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class SystemUnitProperty
	{
		private string                name;
		private int                   position;
		private UnitPropertyCategory  category;
		private bool                  visible;
		private bool                  readOnly;
		private bool                  adaptValue;
		private bool                  enabled;
		private SystemProperty        systemProperty;
		private string                sourceUnitName;
		private bool                  sourceDirect;
		private bool                  askForPassOn;
		
		public SystemUnitProperty()
		{
			LicenseManager.Validate(typeof(SystemUnitProperty));
			visible    = true;
			adaptValue = true;
			enabled    = true;
		}

		public SystemUnitProperty(string propertyName)
		{
			LicenseManager.Validate(typeof(SystemUnitProperty));
			visible    = true;
			adaptValue = true;
			enabled    = true;
			// Name is set through the property after the flags, so this constructor gives the same
			// defaults as the parameterless one.
			this.Name  = propertyName;
		}

		public string Name
		{
        get { return name;}
        set { name = value;}
		}

		public int Position
		{
        get { return position;}
        set { position = value;}
		}

		/// <summary>
		/// The setter keeps the category's Properties list in step with this object. It removes
		/// itself from the old category before switching and adds itself to the new one. Assigning
		/// null detaches it, and assigning the same category again removes it and adds it back.
		/// </summary>
		public UnitPropertyCategory Category
		{
        get { return category;}
        set 
        {             
            if (this.category != null)
                this.category.Properties.Remove(this);
						this.category = value;
						if (value != null)
							value.Properties.Add(this);
        }
		}
		
		public bool Visible
		{
        get { return visible;}
        set { visible = value;}
		}

		public bool ReadOnly
		{
			get { return readOnly;}
			set { readOnly = value;}
		}

		public bool AdaptValue
		{
        get { return adaptValue;}
        set { adaptValue = value;}
		}

		public bool Enabled
		{
        get { return enabled;}
        set { enabled = value;}
		}

		public SystemProperty SystemProperty
		{
        get { return systemProperty;}
        set { systemProperty = value;}
		}

		public string SourceUnitName
		{
        get { return sourceUnitName;}
        set { sourceUnitName = value;}
		}

		public bool SourceDirect
		{
        get { return sourceDirect;}
        set { sourceDirect = value;}
		}

		public bool AskForPassOn
		{
        get { return askForPassOn;}
        set { askForPassOn = value;}
		}
		
		/// <summary>
		/// Returns false without changing anything when SourceUnitName is null, when element has no
		/// property named Name, or when the base source element yields no matching property. Only
		/// when all three lookups succeed is the value copied and true returned. The copy goes
		/// through StringValue, and element and baseSourceElement are dereferenced without null
		/// checks.
		/// </summary>
		public bool UpdateSourceValue(EngineeringElement element,
      EngineeringElement baseSourceElement)
		{			
		  if (SourceUnitName == null)
        return false;
        		  
      // find corresponding source property
      EngineeringProperty sourceProperty = element.Properties[this.Name];
      if (sourceProperty == null)
        return false;
      
      // find corresponding source unit from where the source info are taken
      EngineeringProperty directSourceProperty  = 
        baseSourceElement.GetSourceProperty(SourceUnitName, this.Name);
      if (directSourceProperty == null)
        return false;        
                    
      sourceProperty.StringValue = directSourceProperty.StringValue;
      return true;
		}
	}
}
