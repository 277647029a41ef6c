/*
 * Describes one palette entry: a display name, an optional template Element, a pointer flag and a
 * selected flag. Every setter ignores a value equal to the current one and otherwise stores it and
 * calls Changed, an empty virtual hook that subclasses can override to react. Dispose only drops
 * the template reference, and DisposeFromToolbox is an internal route to that same Dispose.
 */
namespace MitaTo.Designer
{
	using System;
    using System.ComponentModel;

    using Belvefen.Drawing;


    /// <summary>
    /// Defines an item to put in the ToolPalette
    /// </summary>
    public class RibbonItem : IDisposable
    {
        private string displayName;
   		private Element template;
        private bool isPointer;
        private bool isSelected;

        public RibbonItem(string displayName)
        {
        	this.displayName = displayName;
        }

        /// <summary>
        /// Starts with an empty name, matching the DefaultValue of DisplayName.
        /// </summary>
        public RibbonItem()
            : this("")
        {
        }

        #region Public properties

        [DefaultValue( "" )]
        public string DisplayName
        {
            get { return this.displayName; }
            set
            {
                if (this.displayName == value)
                    return;
                this.displayName = value;
                Changed();
            }
        }

        [DefaultValue(null)]
        public Element Template
        {
            get { return this.template; }
            set
            {
                // Compared with ==, so assigning the same template again raises no Changed.
                if (this.Template == value)
                  return;
            	this.template = value;
                Changed();
            }
        }

        [DefaultValue( false )]
        public bool IsPointer
        {
            get { return this.isPointer; }
            set
            {
                if( this.isPointer == value )
                    return;
                this.isPointer = value;
                Changed();
            }
        }

        /// <summary>
        /// Hidden from the property grid; selection is set from code, not edited by the user.
        /// </summary>
        [Browsable( false )]
        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                if( this.isSelected == value )
                    return;
                this.isSelected = value;
                Changed();
            }
        }
        #endregion
        #region IDisposable interface

        public virtual void Dispose()
        {
			// The template is only released, not disposed.
			this.template = null;
        }
        #endregion
		
		/// <summary>
		/// Called after the field already holds the new value, so an override reads the updated
		/// state.
		/// </summary>
		protected virtual void Changed()
        {
        }
		
		internal void DisposeFromToolbox()
		{
			Dispose();
		}
	}
}
