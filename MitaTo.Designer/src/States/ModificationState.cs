/*
 * Adds nothing to ActiveState except passing the state name, as LassoingState does.
 */
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.States
{
    public abstract class ModificationState : ActiveState
    {
        // Constructor...
        protected ModificationState(string name) : base(name)
        {
        }
    }
}
