using System;
using System.Collections;
using DevExpress.Xpo;
using MatClass.Material;

namespace Configurator.Business
{
    /// <summary>
    /// The root element of a project file: its distribution boards, functional groups, front-view
    /// styles and primitives, and the project's material list.
    /// </summary>
    public class EngineeringProject : EngineeringElement
    {
        /// <summary>
        /// Construction is private; new projects are built through Factory, which also sets the
        /// creation flag.
        /// </summary>
        private EngineeringProject(Session session) : base(session)
        {
        }

        public static EngineeringProject Factory(Session session)
        {
            EngineeringProject project = new EngineeringProject(session);
            // Marks the project as freshly created rather than loaded from the session.
            project.IsCreating = true;
            return project;
        }

        private string filename;
        /// <summary>
        /// The project file; set when the project is created or opened.
        /// </summary>
        public string Filename
        {
            get { return filename; }
            set { SetPropertyValue("Filename", ref filename, value); }
        }

        [Association("EngineeringProject-EngineeringDistributionBoard"), Aggregated]
        public EngineeringElementCollection<EngineeringDistributionBoard> DistributionBoards
        {
            get { return GetCollection<EngineeringDistributionBoard>("DistributionBoards"); }
        }

        [Association("EngineeringProject-FunctionalGroups", typeof(FunctionalGroup)), Aggregated]
        public XPCollection FunctionalGroups
        {
            get { return GetCollection("FunctionalGroups"); }
        }

        private FrontViewProps fvProps;
        [Aggregated]
        public FrontViewProps FVProps
        {
            get { return fvProps; }
            set { SetPropertyValue("FVProps", ref fvProps, value); }
        }

        private MaterialList materials;
        /// <summary>
        /// The material list kept in the project file.
        /// </summary>
        [NonPersistent]
        public MaterialList Materials
        {
            get
            {
                // Loaded from the session on first read and then kept for the life of this object.
                // It is not stored as a field of the project.
                if (materials == null) materials = MaterialManager.GetMainMaterialList(Session);
                return materials;
            }
        }

        #region export

        private int exportLevel;

        public void BeginExport()
        {
            // Begin and End calls nest. Two Begins need two Ends before IsExporting turns false
            // again.
            exportLevel++;
        }

        public void EndExport()
        {
            // A surplus End is ignored, so the counter never drops below zero and cannot cancel a
            // later Begin.
            if (exportLevel > 0) exportLevel--;
        }

        [NonPersistent]
        public bool IsExporting
        {
            get { return exportLevel > 0; }
        }

        #endregion

        #region events of the elements in the project

        public event EventHandler<EngineeringElementInProjectAreaChangedEventArgs> InProjectAreaChanged;
        public event EventHandler<EngineeringElementInProjectInsertedEventArgs> InProjectInserted;

        public void OnInProjectAreaChanged(object sender, EngineeringElementInProjectAreaChangedEventArgs e)
        {
            // The caller's sender is forwarded unchanged. With no subscribers nothing happens.
            if (InProjectAreaChanged != null) InProjectAreaChanged(sender, e);
        }

        public void OnInProjectInserted(EngineeringElement element, EngineeringElement parent, int position)
        {
            // Unlike OnInProjectAreaChanged, the sender here is always the project; the element,
            // its parent and its position travel in the event args.
            if (InProjectInserted != null)
                InProjectInserted(this, new EngineeringElementInProjectInsertedEventArgs(element, parent, position));
        }

        #endregion

        /// <summary>
        /// Makes sure a part with single parts has its material (and so its single parts) before
        /// their prices are summed.
        /// </summary>
        public static void CheckSingleParts(EngineeringElement element, IPart part)
        {
            // Nothing to do when the part already has its material, or when the element or part is
            // missing.
            if (element == null || part == null || part.PartMaterial != null) return;
            EngineeringProject project = element.GetProject();
            // An element that is not yet in a project has no project material list, so its part
            // stays without material.
            if (project == null) return;
            part.UpdateMaterial(project.Materials, MaterialManager.GetMaterialList(element), element);
        }

        /// <summary>
        /// Adds a primitive that is saved separately (title block of a sheet).
        /// </summary>
        public void AddPrimWithoutSave(Prim prim)
        {
            // Owner is set before the primitive joins the collection.
            prim.Owner = this;
            Prims.Add(prim);
        }

        /// <summary>
        /// Adds a distribution board; sections, busbars and modules go into the first board.
        /// </summary>
        public bool Add(EngineeringElement element)
        {
            if (element is EngineeringDistributionBoard)
            {
                EngineeringDistributionBoard board = (EngineeringDistributionBoard)element;
                // The position is taken before the board joins the collection, so it is the next
                // free one among the existing boards.
                board.Position = DistributionBoards.GetNextFreePosition();
                try
                {
                    DistributionBoards.Add(board);
                    board.Project = this;
                }
                catch
                {
                    // Any exception from the add or from setting the back reference ends here, and
                    // the board is then not saved.
                    return false;
                }
                board.Save();
                return true;
            }
            // Any other element goes into the first board. With no boards the add fails with
            // false.
            EngineeringDistributionBoard first = DistributionBoards.First as EngineeringDistributionBoard;
            if (first == null) return false;
            return first.Add(element);
        }

        #region tree functions

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// The project is the root: location 0, empty descriptions and no neighbour in any
        /// direction.
        /// </summary>
        public override int Location { get { return 0; } }
        public override string LocationDescription { get { return string.Empty; } }
        public override string ShortLocationDescription { get { return string.Empty; } }
        public override EngineeringElement Left { get { return null; } }
        public override EngineeringElement Right { get { return null; } }
        public override EngineeringElement Above { get { return null; } }
        public override EngineeringElement Below { get { return null; } }

        /// <summary>
        /// The project's box spans its distribution boards side by side.
        /// </summary>
        public override bool UpdateArea()
        {
            // A copy of the old box, taken before the dimensions are overwritten.
            Area oldArea = new Area(Session, A);
            float width = 0, height = 0, depth = 0;
            foreach (EngineeringDistributionBoard board in DistributionBoards)
            {
                // Widths add up, while height and depth take the largest board. For example,
                // boards of 600 × 2000 × 400 and 800 × 2200 × 500 give 1400 × 2200 × 500. With no
                // boards all three are 0.
                width += board.A.Dx;
                if (board.A.Dy > height) height = board.A.Dy;
                if (board.A.Dz > depth) depth = board.A.Dz;
            }
            A.Dx = width;
            A.Dy = height;
            A.Dz = depth;
            // A change in depth alone reports false.
            return !oldArea.SameWidthAndHeight(A);
        }

        public override void UpdateAreasToBottom()
        {
            // Boards are updated first so the project sums their new sizes.
            foreach (EngineeringDistributionBoard board in DistributionBoards)
                board.UpdateAreasToBottom();
            UpdateArea();
        }

        public override void UpdateAreasToTop()
        {
            UpdateArea();
        }

        public override void UpdateAreasAfterInsert() { }
        public override void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position) { }
        public override void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position) { }

        public override void UpdateAfterPropertyValueChanged()
        {
            UpdateArea();
        }

        public override void UpdateAfterCheckRules() { }

        public override bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before)
        {
            // Nothing is built into the project's own area, so this check always fails.
            return false;
        }

        public override bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before)
        {
            return true;
        }

        public override bool CheckBuildInSystemComposition(EngineeringElement element)
        {
            if (element is EngineeringDistributionBoard) return true;
            EngineeringDistributionBoard first = DistributionBoards.First as EngineeringDistributionBoard;
            // Other elements are judged by the first board. Without any board they are refused.
            return first != null && first.CheckBuildInSystemComposition(element);
        }

        public override int GetBuildInPosition(EngineeringElement element)
        {
            // Boards are numbered in steps of 10 after the highest position. For example, a
            // highest position of 30 gives 40.
            if (element is EngineeringDistributionBoard) return DistributionBoards.MaxPosition + 10;
            EngineeringDistributionBoard first = DistributionBoards.First as EngineeringDistributionBoard;
            return first == null ? -1 : first.GetBuildInPosition(element);
        }

        public override bool CheckBuildInPosition(EngineeringElement element, int position)
        {
            // Any position that is zero or more is accepted.
            return position >= 0;
        }

        public override bool CheckDelete()
        {
            // The project can never be deleted.
            return false;
        }

        #endregion
    }
}
