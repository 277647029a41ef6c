namespace MitaTo.Designer.States {
    /// <summary>
    /// Defines a list of "standard" states that are available for use with
    /// designers that support the concept of a bullet-down state engine.
    /// </summary>
    /// <remarks>
    /// Most Designer applications will have their own specific states that they need
    /// to set.  However, they are not required to use these states at all.  To provide
    /// greater flexibility and maintainability, all object classes that depend on these
    /// states require that the calling program or library perform the required management
    /// of the states list (i.e. loading the appropriate standard objects into the list, 
    /// or creating and loading its own versions of these objects).
    /// </remarks>
    public class StandardStates {
        /// <summary>
        /// Only constant names are used, so the class is never instantiated.
        /// </summary>
        private StandardStates() {
        }

        #region Static States

        /// <summary>
        /// Used to indicate that no objects are currently selected.
        /// </summary>
        public const string Empty = "Empty";
        /// <summary>
        /// State to set when there are objects selected and the mode should allow 
        /// the user to select additional objects (such as with the shift key).
        /// </summary>
        public const string ObjectsSelected = "ObjectsSelected";
        /// <summary>
        /// State to set when there is no pick-modifier, and the 
        /// selection should start a Lassoing operation.
        /// </summary>
        public const string Lassoing = "Lassoing";
        /// <summary>
        /// Indicates the start of a Moving operation.
        /// </summary>
        public const string Moving = "Moving";
        /// <summary>
        /// Indicates the start of a Resizing operation
        /// </summary>
        public const string Resizing = "Resizing";
        /// <summary>
        /// State to set to begin rotation mode
        /// </summary>
        public const string Rotating = "Rotating";
        /// <summary>
        /// State to set to begin the shearing operation
        /// </summary>
        public const string Shearing = "Shearing";
        /// <summary>
        /// Set this state if it is necessary to designate a point for creation.
        /// A point should be designated prior to creation of a new object,
        /// endpoints, or relative points.
        /// </summary>
        public const string SelectingCreationPoint = "SelectingCreationPoint";
        /// <summary>
        /// Indicates that the mode should be ready to SET_POINT on a
        /// first selection to indicate the beginning point of an object.
        /// </summary>
        public const string SizingNewObject = "SizingNewObject";
        /// <summary>
        /// Similiar to the Sizing state, but used when the objects of the
        /// mode are designed to have more than two points (as in a path obj).
        /// </summary>
        public const string SelectingInitialSegment = "SelectingInitialSegment";
        /// <summary>
        /// State to set when during creation of a complex shape when
        /// additional points are to be added to the object.
        /// </summary>
        public const string AddingNewPoints = "AddingNewPoints";
        /// <summary>
        /// State to set to begin panning.
        /// </summary>
        public const string Panning = "Panning";
        /// <summary>
        /// State to set to begin magnifying.
        /// </summary>
        public const string Magnifying = "Magnifying";

        #endregion
    }
}
