/*
 * Three EventArgs classes carry an EngineeringElement together with parent and position values.
 * The moved variant holds both the old and new ones, the inserted variant the new ones and the
 * removed variant the old ones. Each constructor runs the license check and then stores its
 * arguments through public setters that do no validation, so handlers can read and overwrite every
 * value.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Values are kept as given; null parents and negative positions are not rejected.
    /// </summary>
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public class EngineeringElementInProjectMovedEventArgs : EventArgs
    {
        private EngineeringElement element;
        private EngineeringElement oldParent;
        private int oldPosition;
        private EngineeringElement newParent;
        private int newPosition;

        public EngineeringElementInProjectMovedEventArgs(EngineeringElement element, EngineeringElement oldParent, int oldPosition, EngineeringElement newParent, int newPosition)
        {
            // LicenseManager.Validate throws a LicenseException before any value is stored when
            // the license is not granted.
            LicenseManager.Validate(typeof(EngineeringElementInProjectMovedEventArgs));

            this.Element = element;
            this.OldParent = oldParent;
            this.OldPosition = oldPosition;
            this.NewParent = newParent;
            this.NewPosition = newPosition;
        }

        public EngineeringElement Element
        {
            get { return this.element; }
            set { this.element = value; }
        }

        public EngineeringElement OldParent
        {
            get { return this.oldParent; }
            set { this.oldParent = value; }
        }

        public int OldPosition
        {
            get { return this.oldPosition; }
            set { this.oldPosition = value; }
        }

        public EngineeringElement NewParent
        {
            get { return this.newParent; }
            set { this.newParent = value; }
        }

        public int NewPosition
        {
            get { return this.newPosition; }
            set { this.newPosition = value; }
        }
    }

    /// <summary>
    /// Holds the element with the parent and position passed at creation.
    /// </summary>
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public class EngineeringElementInProjectInsertedEventArgs : EventArgs
    {
        private EngineeringElement element;
        private EngineeringElement parent;
        private int position;

        public EngineeringElementInProjectInsertedEventArgs(EngineeringElement element, EngineeringElement parent, int position)
        {
            // The same license check as the other argument classes, run before the values are
            // stored.
            LicenseManager.Validate(typeof(EngineeringElementInProjectInsertedEventArgs));

            this.Element = element;
            this.Parent = parent;
            this.Position = position;
        }

        public EngineeringElement Element
        {
            get { return this.element; }
            set { this.element = value; }
        }

        public EngineeringElement Parent
        {
            get { return this.parent; }
            set { this.parent = value; }
        }

        public int Position
        {
            get { return this.position; }
            set { this.position = value; }
        }
    }

    /// <summary>
    /// Holds the element with the old parent and old position passed at creation, with no check
    /// that the element is still under that parent.
    /// </summary>
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public class EngineeringElementInProjectRemovedEventArgs : EventArgs
    {
        private EngineeringElement element;
        private EngineeringElement oldParent;
        private int oldPosition;

        public EngineeringElementInProjectRemovedEventArgs(EngineeringElement element, EngineeringElement oldParent, int oldPosition)
        {
            // A failed license check throws here, so no instance with partly set values is
            // created.
            LicenseManager.Validate(typeof(EngineeringElementInProjectRemovedEventArgs));

            this.Element = element;
            this.OldParent = oldParent;
            this.OldPosition = oldPosition;
        }

        public EngineeringElement Element
        {
            get { return this.element; }
            set { this.element = value; }
        }

        public EngineeringElement OldParent
        {
            get { return this.oldParent; }
            set { this.oldParent = value; }
        }

        public int OldPosition
        {
            get { return this.oldPosition; }
            set { this.oldPosition = value; }
        }
    }
}
