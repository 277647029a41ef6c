/*
 * Binds a command to a drawing Element. A click on the element invokes the command, and
 * UpdateUIObject copies the command's Visible and Enabled state onto the element, which is stored
 * in the base class's UIObject.
 */
using Belvefen.Drawing;

namespace MitaTo.Designer.Commands
{
    public class ElementBinding : UIBinding
    {
        public ElementBinding()
        {
        }

        public ElementBinding(Element element)
        {
            Element = element;
        }
        
        public Element Element
        {
            // The as cast yields null when UIObject holds anything other than an Element, so the
            // null checks below then skip all work.
            get { return UIObject as Element; }
            set { UIObject = value; }
        }
        
        protected override void AttachEvents()
        {
            if (Element != null)
                Element.Click += new InputEventHandler(ElementClick);
        }
        
        protected override void DetachEvents()
        {
            if (Element != null)
                Element.Click -= new InputEventHandler(ElementClick);
        }

        private void ElementClick(object sender, InputEventArgs e)
        {
            Command.Invoke();
        }

        
        protected internal override void UpdateUIObject()
        {
            if (Element == null)
                return;

            Element.Visible = Command.Visible;
            Element.Enabled = Command.Enabled;
        }
    }
}
