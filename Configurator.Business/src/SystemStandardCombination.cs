/*
 * Holds the data of one standardized part combination: icon, visibility, name, description,
 * documents, template, part lists and a main element. Applicability checks and part-replacement
 * updates are passed on to MainElement, so they only have an effect once MainElement is set. Part
 * updates are passed on to PartManager.Update together with this instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;

namespace Configurator.Business
{
	/// <summary>
	/// Die herstellerneutralen/standardisierten Ersatzteilzusammenstellungen werden in dieser Klasse verwaltet.
	/// </summary>
	[LicenseProvider(typeof(Configurator.Manager.LicenseProvider))]
	public class SystemStandardCombination
	{
		private Image smallIcon;
		private bool visible;
		/// <summary>
		/// The only access is the read-only SystemParts property, which creates the list on first
		/// read.
		/// </summary>
		private System.Collections.ArrayList systemParts;
		private PartCollection parts;
		private System.String name;
		private System.String description;
		private System.Collections.Hashtable documents;
		private SystemStandardCombinationElement mainElement;
		private SystemTemplate template;
		/// <summary>
		/// Standard-/Herstellerneutrales Ersatzteil. die Eigenschaften des Standard-Ersatzteils wird in dieser Klasse verwaltet.
		/// </summary>
		public SystemStandardCombination()
		{
			// Startup...
			LicenseManager.Validate(typeof(SystemStandardCombination));
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so activation and the field defaults below run only after validation has passed.
			Configurator.Manager.LicenseProvider.StartActivate();
			// Modify...
			this.visible = true;
			// Name and Description start as empty strings rather than null.
			this.name = System.String.Empty;
			this.description = System.String.Empty;
		}

		public Image SmallIcon
		{
			get
			{
				return this.smallIcon;
			}
			set
			{
				this.smallIcon = value;
			}
		}

		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
			}
		}

		public System.Collections.ArrayList SystemParts
		{
			get
			{
				if (this.systemParts == null) this.systemParts = new System.Collections.ArrayList();
				return this.systemParts;
			}
		}

		public PartCollection Parts
		{
			get
			{
				// The setter accepts null; the next read then replaces it with a new empty
				// collection instead of returning null.
				if (this.parts == null) this.parts = new PartCollection();
				return this.parts;
			}
			set
			{
				this.parts = value;
			}
		}

		public void UpdateParts(EngineeringElement element)
		{
			// The whole combination is handed over together with the element.
			PartManager.Update(this, element);
		}

		public void UpdatePartReplacements(EngineeringElement element)
		{
			// Does nothing when either the element or MainElement is null.
			if (element == null) return;
			if (this.MainElement == null) return;
			this.MainElement.UpdatePartReplacements(element);
		}

		public System.String Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public System.String Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public System.Collections.Hashtable Documents
		{
			get
			{
				// Created on first read, so this getter never returns null, even after null was
				// assigned.
				if (this.documents == null) this.documents = new System.Collections.Hashtable();
				return this.documents;
			}
			set
			{
				this.documents = value;
			}
		}

		public SystemStandardCombinationElement MainElement
		{
			get
			{
				return this.mainElement;
			}
			set
			{
				this.mainElement = value;
			}
		}

		public SystemTemplate Template
		{
			get
			{
				return this.template;
			}
			set
			{
				this.template = value;
			}
		}

		/// <summary>
		/// Bestimmt ob das Ersatzteil für diese Objekteinheit in Frage kommt.
		/// </summary>
		public bool IsApplicable(EngineeringElement element)
		{
			// Returns false for a null element or a missing MainElement; otherwise MainElement
			// decides.
			if (element == null) return false;
			if (this.MainElement == null) return false;
			return this.MainElement.IsApplicable(element);
		}
	}
}
