/*
 * Names the parts of a selection adornment (a frame, plus eight handles at the corners and edge
 * midpoints) as string constants.
 */
namespace MitaTo.Designer.Adornments
{
    public sealed class SelectionAdornmentParts
    {
        public const string Frame = "Frame";
        public const string LeftTopHandle = "LeftTopHandle";
        public const string CenterTopHandle = "CenterTopHandle";
        public const string RightTopHandle = "RightTopHandle";
        public const string LeftCenterHandle = "LeftCenterHandle";
        public const string RightCenterHandle = "RightCenterHandle";
        public const string LeftBottomHandle = "LeftBottomHandle";
        public const string CenterBottom = "CenterBottomHandle";
        public const string RightBottomHandle = "RightBottomHandle";

        /// <summary>
        /// The private constructor means the class holds only constants and cannot be instantiated.
        /// </summary>
        private SelectionAdornmentParts()
        {
        }
    }
}
