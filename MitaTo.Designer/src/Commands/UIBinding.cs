/*
 * Base for bindings that keep one UI object in step with one Command: subclasses hook and unhook
 * their control's events and push command state into it, while this class decides when. Whenever
 * the command or the UI object changes, handlers come off the old object before the field changes,
 * then go back on, followed by a refresh from the command.
 */
namespace MitaTo.Designer.Commands
{
    /// <summary>
    /// Links a UIObject to a Command, so that changes are propagated.
    /// </summary>
    public abstract class UIBinding
    {
        object uiObject;
        Command command;
        object argument;

        public object Argument
        {
            get { return argument; }
            set { argument = value; }
        }

        public Command Command { get { return command; } }

        internal void AttachCommand(Command value)
        {
            Belvefen.Drawing.Check.ArgumentNotNull(value, "value");
            // Rebinding to the same command does nothing; otherwise this binding leaves the old
            // command's UIBindings list.
            if (command == value)
                return;

            if (command != null)
                command.UIBindings.Remove(this);

            InternalDetachEvents();
            command = value;
            // Events are detached and attached again, so a binding whose UI object is set keeps
            // a single set of handlers across command changes.
            InternalAttachEvents();
        }

        internal void NullCommand()
        {
            // Unlike AttachCommand, this leaves any UIBindings list untouched and only unhooks the
            // UI events.
            if (command == null)
                return;

            command = null;
            InternalDetachEvents();
        }

        public object UIObject { get { return uiObject; } set { SetUIObject(value); } }

        void SetUIObject(object value)
        {
            if (uiObject == value)
                return;

            // Detaching before the swap removes the handlers from the object they were added to.
            InternalDetachEvents();
            uiObject = value;
            InternalAttachEvents();
        }

        void InternalDetachEvents()
        {
            if (uiObject != null)
                DetachEvents();
        }

        void InternalAttachEvents()
        {
            if (uiObject != null)
            {
                AttachEvents();
                InternalUpdateUIObject();
            }
        }
        void InternalUpdateUIObject()
        {
            if (command == null)
                return;

            // The flag is raised around the subclass update and cleared in finally, even if
            // UpdateUIObject throws.
            command.UpdatingUIStatus = true;
            try
            {
                UpdateUIObject();
            }
            finally
            {
                command.UpdatingUIStatus = false;
            }
        }
        protected abstract void AttachEvents();
        protected abstract void DetachEvents();
        protected internal abstract void UpdateUIObject();
    }
}
