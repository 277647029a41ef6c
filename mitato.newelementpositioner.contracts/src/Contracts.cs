/*
 * Declares the contract for showing a preview of an engineering picture in a picture designer. A
 * caller fills a PreviewProperties with size limits and one Position value and passes it to
 * CreatePreview. DeletePreview takes no arguments.
 */
using MitaTo.Designer;
using Configurator.Business.AssemblyPlan;

namespace mitato.newelementpositioner.contracts
{
    public class PreviewProperties
    {
        private float maxWidth;
        private float maxHeight;
        /// <summary>
        /// If never assigned, this holds TopLeft, the first Position member.
        /// </summary>
        private Position previewPosition;

        /// <summary>
        /// The setters do not validate, so zero or negative sizes pass through unchanged.
        /// </summary>
        public float MaxWidth
        {
            get { return this.maxWidth; }
            set { this.maxWidth = value; }
        }
        public float MaxHeight
        {
            get { return this.maxHeight; }
            set { this.maxHeight = value; }
        }
        public Position PreviewPosition
        {
            get { return this.previewPosition; }
            set { this.previewPosition = value; }
        }
    }
    public interface INewElementPositioner
    {
        void CreatePreview(PictureDesigner designer,EngineeringElementPicture picture, PreviewProperties properties);
        void DeletePreview();
    } 
    public enum Position {TopLeft, TopRight, BottomLeft, BottomRight, TopCenter, BottomCenter,LeftCenter,RightCenter,MiddleCenter };
}
