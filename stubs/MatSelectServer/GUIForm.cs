// Stand-in for the MatSelect GUI control library (a COM library), written for this project: a GUI form object
// that raises IGUIFormEvents to part 019's sinks when one of its custom menu items is clicked.
using MatSelect;

namespace MatSelectServer
{
    public class GUIForm : ServerObject, IGUIFormEvents_Event
    {
        public GUIForm() : base(typeof(IGUIFormEvents))
        {
        }

        public void ClickCustomMenuItem(int itemId, string itemText)
        {
            Raise<IGUIFormEvents>(sink => sink.OnCustomMenuItemClick(itemId, itemText));
        }

        event IGUIFormEvents_OnCustomMenuItemClickEventHandler IGUIFormEvents_Event.OnCustomMenuItemClick
        {
            add { Events<IGUIFormEvents_Event>().OnCustomMenuItemClick += value; }
            remove { Events<IGUIFormEvents_Event>().OnCustomMenuItemClick -= value; }
        }
    }
}
