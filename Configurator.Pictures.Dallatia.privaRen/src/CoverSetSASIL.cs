namespace Configurator.Pictures.Dallatia.privaRen {
    public partial class CoverSetSASIL : Configurator.Business.AssemblyPlan.BoundsPicture {
        /// <summary>
        /// The shape fields (CoverSetSASIL.Designer.cs) are reference types, so each one is null until it is assigned.
        /// InitializeComponent is the only step this constructor runs to set them up. Code that
        /// reads a shape before that call, for example from a base-class constructor, sees null.
        /// </summary>
        public CoverSetSASIL() {
            // Keep this as the first statement. Any work added to the constructor that touches the
            // shapes must come after it.
            InitializeComponent();
        }
    }
}
