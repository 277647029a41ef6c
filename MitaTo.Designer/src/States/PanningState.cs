/*
 * Pans the designer surface while the left button is dragged, switching hand cursors on press and
 * release, and returns to the ObjectsSelected state on a right click. Each move shifts Surface.Pan
 * against the drag by the distance moved in content coordinates, then stores the point for the
 * next move.
 */
using Belvefen.Drawing;

namespace MitaTo.Designer.States {
    public class PanningState : ModificationState {
        public PanningState() : base(StandardStates.Panning) {
        }

        #region Member Variables

        /// <summary>
        /// Last device point seen; set on press, updated on each move, and reset to the origin on
        /// release.
        /// </summary>
        private System.Drawing.Point _previousPoint;

        #endregion

        public override void MouseDownLeft(System.Drawing.Point point) {
            _previousPoint = point;
            Designer.Surface.Cursor = LoadCursor("Hand2");
        }

        public override void MouseDownRight(System.Drawing.Point point) {
            base.MouseDownRight(point);
            ChangeState("ObjectsSelected");
        }

        public override void MouseUpLeft(System.Drawing.Point point) {
            _previousPoint = new System.Drawing.Point(0, 0);
            Designer.Surface.Cursor = LoadCursor("Hand1");
        }

        /// <summary>
        /// Both points are converted before subtracting, so the delta is in content units. For
        /// example, dragging 10 units right with Pan at (50,0) sets Pan to (40,0).
        /// </summary>
        public override void MouseMoveLeft(System.Drawing.Point point) {
            var diffX = PointDeviceToContent(point).X -
                        PointDeviceToContent(_previousPoint).X;

            var diffY = PointDeviceToContent(point).Y -
                        PointDeviceToContent(_previousPoint).Y;

            var offsetX = Designer.Surface.Pan.X;
            var offsetY = Designer.Surface.Pan.Y;

            Designer.Surface.Pan = new Vector(offsetX - diffX, offsetY - diffY);

            _previousPoint = point;
        }

        #region Private methods 

        /// <summary>
        /// Reads an embedded .cur resource from the assembly containing Surface, such as
        /// "MitaTo.Designer.CursorImages.Hand2.cur", and closes the stream once the cursor has been
        /// built.
        /// </summary>
        private static System.Windows.Forms.Cursor LoadCursor(string name) {
            var path = "MitaTo.Designer.CursorImages." + name + ".cur";

            System.IO.Stream stream = null;
            System.Windows.Forms.Cursor cursor = null;

            try {
                stream = typeof (Surface).Assembly.GetManifestResourceStream(path);
                cursor = new System.Windows.Forms.Cursor(stream);
            }
            finally {
                if (stream != null) {
                    stream.Close();
                }
            }

            return cursor;
        }

        #endregion
    }
}
