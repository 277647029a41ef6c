namespace MitaTo.Designer.Services.Changes
{
    using System.Reflection;
    using Belvefen.Drawing;
    using MitaTo.Designer;

    /// <summary>
    /// Sets a property of an <see cref="Element"/> by name and keeps the old value, so the change
    /// can be reversed.
    /// </summary>
    public class ElementPropertyChange : ElementChange
    {
        private readonly string propertyName;
        private readonly object newValue;
        /// <summary>
        /// The old value is read at each apply, not at construction, so a redo records whatever
        /// value the property holds at that moment.
        /// </summary>
        private object oldValue;

        public ElementPropertyChange( PictureDesigner designer, Element target, string propertyName, object value )
            : base( designer, target )
        {
            Check.ArgumentNotNull( target, "target" );
            // The property is checked here, then looked up again on every apply and reverse by the
            // target's runtime type.
            Check.Argument( FindProperty( target, propertyName ) != null, "propertyName", "No property found matching: " + propertyName );
            this.propertyName = propertyName;
            this.newValue = value;
        }

        protected override string Description
        {
            get { return base.Description + " Property=" + this.propertyName; }
        }

        protected override void ApplyCore()
        {
            PropertyInfo property = FindProperty( ElementTarget, this.propertyName );
            this.oldValue = property.GetValue( ElementTarget, null );
            property.SetValue( ElementTarget, this.newValue, null );
        }

        protected override void ReverseCore()
        {
            // This restores the value read by the most recent apply.
            FindProperty( ElementTarget, this.propertyName ).SetValue( ElementTarget, this.oldValue, null );
        }
    }
}
