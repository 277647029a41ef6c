/*
 * Records a reversible rename of an Element that sits directly in the designer's Content picture.
 * The old name is read from the target when the change is built, so the change must be created
 * before the rename happens. Apply and reverse both go through Designer.NameProvider.ChangeName,
 * with the new and the old name respectively.
 */
namespace MitaTo.Designer.Services.Changes
{
    using Belvefen.Drawing;
    using MitaTo.Designer;

    public class ElementNameChange : ElementChange
    {
        private readonly string oldName;
        private readonly string newName;

        public ElementNameChange( PictureDesigner designer, Element target, string newName )
            : base( designer, target )
        {
            Check.ArgumentNotNull( newName, "newName" );
            Picture picture = Designer.Content;
            // Only elements whose PictureParent is the designer's Content itself are accepted;
            // elements belonging to another picture are rejected.
            Check.Argument( target.PictureParent == picture, "target", "The target.PictureParent must be the Designer.Content." );

            this.newName = newName;
            this.oldName = target.Name;
        }

        public string OldName
        {
            get { return this.oldName; }
        }

        public string NewName
        {
            get { return this.newName; }
        }

        /// <summary>
        /// Extends the base text, for example with names a and b it appends " OldName=a NewName=b".
        /// </summary>
        protected override string Description
        {
            get
            {
                return base.Description +
                    " OldName=" + OldName +
                    " NewName=" + NewName;
            }
        }

        protected override void ApplyCore()
        {
            Designer.NameProvider.ChangeName( ElementTarget, this.newName );
        }

        protected override void ReverseCore()
        {
            // Restores the name captured at construction, even if other renames happened in
            // between.
            Designer.NameProvider.ChangeName( ElementTarget, this.oldName );
        }
    }
}
