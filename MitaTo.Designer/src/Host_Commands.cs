/*
 * Registers the Host's commands, binds UI objects to them by name, keeps their enabled state
 * current and sends each command to the Host, the active designer or that designer's current
 * state. The extender provider keeps a map from UI objects to command names. EndInit turns those
 * names into live UIBindings once the form has finished initializing. CommandAdded and
 * CommandRemoved keep the map in step with the command collection. InvalidateCommands only marks
 * state as stale, and a single refresh runs on the next Display.Updating. ProcessCommand refreshes
 * state right away, once the command has run.
 */
namespace MitaTo.Designer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.Diagnostics;
    using MitaTo.Designer.Commands;
    using MitaTo.Designer.Commands.Design;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Design;
    using Belvefen.Drawing.Serialization;


    public partial class Host : Component, IExtenderProvider, ISupportInitialize
    {
        /// <summary>
        /// Assigned by AttachToolbox and DetachToolbox; Dispose sets its Host to null and then
        /// clears it.
        /// </summary>
        private Toolbox toolbox;


        #region Events

        /// <summary>
        /// A handler sets Handled to skip the default update for one command. The args object is a
        /// single shared static instance reused for every command, so handlers must not keep it.
        /// </summary>
        [Category("Command")]
        [Description("Raised before a Command is updated. Provides an opportunity to bypass normal updating of the Enbled or Checked properties.")]
        public event UpdatingCommandEventHandler UpdatingCommand;


        /// <summary>
        /// Setting Handled here stops the dispatch, the ProcessedCommand event and the state
        /// refresh that normally follow.
        /// </summary>
        [Category("Command")]
        [Description("Raised before a Command is processed. Provides an opportunity to bypass normal processing.")]
        public event ProcessingCommandEventHandler ProcessingCommand;


        /// <summary>
        /// Raised even when no designer is active and a Designer or State command therefore did
        /// nothing.
        /// </summary>
        [Category("Command")]
        [Description("Raised after a Command has been processed.")]
        public event ProcessedCommandEventHandler ProcessedCommand;


        [Category("Command")]
        [Description("Raised when a Command Checked, Enabled, or Visible property changes.")]
        public event CommandChangedEventHandler CommandChanged;

        #endregion

        #region Command Container

        /// <summary>
        /// Created in Initialize with this Host as owner; its enumeration order is the order
        /// InstallCommands adds commands, and UpdateCommands visits them in that order.
        /// </summary>
        private CommandCollection commands;
        /// <summary>
        /// Keys are UI objects and values are BindData. A Hashtable returns null for a missing key,
        /// which GetCommand relies on.
        /// </summary>
        private Hashtable         commandMap;

        /// <summary>
        /// True means no refresh is pending; false means updatingHandler is currently subscribed to
        /// Display.Updating.
        /// </summary>
        private bool      commandsValid;
        /// <summary>
        /// Re-entrancy guard for UpdateCommands.
        /// </summary>
        private bool      updatingCommands;
        /// <summary>
        /// Cached so that the same delegate instance is added to Display.Updating and later removed
        /// from it.
        /// </summary>
        private System.EventHandler updatingHandler;


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommandCollection Commands
        {
            get
            {
                return commands;
            }
        }


        [Category("Commands")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("The custom Commands available in this Host.")]
        public CustomCommandCollection CustomCommands
        {
            get
            {
                return commands.CustomCommands;
            }
        }


        /// <summary>
        /// Every command in the collection when the loop at the end runs is marked Standard. An
        /// override that adds commands before calling this method gets them marked too, while
        /// commands added afterwards stay non-standard.
        /// </summary>
        public virtual void InstallCommands()
        {
            // Host commands
            AddHostCommand("FileNew");
            AddHostCommand("FileOpen");
            AddHostCommand("FileSaveAll");
            AddHostCommand("FileClose");
            AddHostCommand("FileExit");

            // Designer commands
            AddDesignerCommand("FileSave");
            AddDesignerCommand("FilePageSetup");
            AddDesignerCommand("FilePrint");
            AddDesignerCommand("EditUndo");
            AddDesignerCommand("EditRedo");
            AddDesignerCommand("EditSelectAll");

            // State commands
            AddStateCommand("EditCopy");
            AddStateCommand("EditPaste");
            AddStateCommand("EditDelete");
            AddStateCommand("EditCut");
            AddStateCommand("ZOrderBringForward");
            AddStateCommand("ZOrderBringToFront");
            AddStateCommand("ZOrderSendBackward");
            AddStateCommand("ZOrderSendToBack");

            // Designer commands
            AddDesignerCommand("ViewGridToggleVisible");
            AddDesignerCommand("ViewGridToggleSnap");
            AddDesignerCommand("ViewZoomIn");
            AddDesignerCommand("ViewZoomOut");
            AddDesignerCommand("ViewZoomPercent");
            AddDesignerCommand("ViewZoomToSelected");
            AddDesignerCommand("ViewZoomToFit");

            // Specialized internal commands
            AddDesignerCommand("ToolboxItemDoubleClicked");
            AddDesignerCommand("ToolboxItemSelected");
            AddDesignerCommand("ToolboxPointerSelected");
            AddDesignerCommand("RibbonItemSelected");
            
            // Establish all standard commands
            foreach (Command command in Commands)
                command.Standard = true;
        }


        public void AddHostCommand(string name)
        {
            commands.Add(CreateCommand(name, CommandTargetType.Host));
        }


        public void AddDesignerCommand(string name)
        {
            commands.Add(CreateCommand(name, CommandTargetType.Designer));
        }


        public void AddStateCommand(string name)
        {
            commands.Add(CreateCommand(name, CommandTargetType.State));
        }


        /// <summary>
        /// All three Add methods go through this factory, so an override can supply a Command
        /// subclass for every standard command.
        /// </summary>
        protected virtual Command CreateCommand(string name, CommandTargetType targetType)
        {
            return new Command(name, targetType);
        }


        /// <summary>
        /// The array is sized from Count and filled in enumeration order, then sorted with the
        /// default string comparison.
        /// </summary>
        internal string[] GetCommandNameStrings()
        {
            var names = new string[Commands.Count];

            int i = 0;

            foreach (Command command in Commands)
                names[i++] = command.Name;

            Array.Sort(names);

            return names;
        }


        /// <summary>
        /// The Command property is offered only on object types that CanCreateUIBinding accepts.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            return CanCreateUIBinding(extendee);
        }

        #endregion

        #region Binding Property (IExtenderProvider)


        /// <summary>
        /// Holds either a resolved Command or only a name still waiting for a command with that
        /// name. Argument starts as an empty string, not null, so EndInit always copies it.
        /// </summary>
        private class BindData
        {
            public string  CommandName;
            public Command Command;
            public string  Argument;


            public BindData(Command command)
            {
                Command     = command;
                CommandName = command.Name;
                Argument    = "";
            }


            /// <summary>
            /// Used when no command with this name exists yet; CommandAdded fills in Command later.
            /// </summary>
            public BindData(string commandName)
            {
                CommandName = commandName;
                Argument    = "";
            }
        }


        [DefaultValue("")]
        [Category("Command")]
        [Description("The Name of the Command to be invoked by this user interface object.")]
        [Editor(typeof(CommandNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(CommandNameConverter))]
        public string GetCommand(IComponent uiObject)
        {
            // No entry gives an empty string, and an unresolved entry gives the stored name. A
            // resolved entry gives the Command's current Name, which can differ from CommandName
            // if the command was renamed.
            BindData data = commandMap[uiObject] as BindData;

            if (data == null)
                return "";
            else if (data.Command == null)
                return data.CommandName;
            else
                return data.Command.Name;
        }


        /// <summary>
        /// An empty name removes the binding; any other name replaces the map entry, which also
        /// resets Argument to an empty string. No new UIBinding is created here, because bindings
        /// are attached in EndInit.
        /// </summary>
        public void SetCommand(IComponent uiObject, string commandName)
        {
            Command command;

            if (commandName == "")
            {
                if (commandMap.Contains(uiObject))
                {
                    BindData data = commandMap[uiObject] as BindData;

                    if (data != null)
                    {
                        command = data.Command;

                        if (command != null)
                            command.UIBindings.Remove(command.UIBindings[uiObject]);

                        commandMap.Remove(uiObject);
                    }
                }
            }
            else
            {
                // A null result means no command has this name yet; the name is stored so that
                // CommandAdded can resolve it later.
                command = Commands[commandName];

                BindData data = commandMap[uiObject] as BindData;

                // The old command's live binding is dropped only when switching to a different
                // command that really is bound to this object.
                if (data != null && data.Command != null && data.Command != command && data.Command.IsBoundTo(uiObject))
                    data.Command.UIBindings.Remove(data.Command.UIBindings[uiObject]);

                if (command == null)
                    commandMap[uiObject] = new BindData(commandName);
                else
                    commandMap[uiObject] = new BindData(command);
            }
        }

        #endregion

        #region ISupportInitialize

        void ISupportInitialize.BeginInit()
        {
        }


        /// <summary>
        /// Outside design mode, each map entry is resolved and, if not already bound, given a new
        /// UIBinding. The binding gets the command, then the argument, then the UI object, and is
        /// then added to the command's bindings. One full refresh runs at the end.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (!DesignMode)
            {
                foreach (DictionaryEntry entry in commandMap)
                {
                    BindData data = entry.Value as BindData;

                    if (data == null)
                        continue;

                    // Resolves names that were set before their command existed.
                    if (data.Command == null)
                        data.Command = Commands[data.CommandName];

                    if (data.Command == null)
                        continue;

                    object uiObject = entry.Key;

                    // Skips objects already bound, so running this again adds no duplicate
                    // bindings.
                    if (data.Command.IsBoundTo(uiObject))
                        continue;

                    UIBinding binding = CreateUIBinding(uiObject);

                    // Null means CreateUIBinding has no binding type for this object.
                    if (binding == null)
                        continue;

                    binding.AttachCommand(data.Command);

                    if (data.Argument != null)
                        binding.Argument = data.Argument;

                    binding.UIObject = uiObject;
                    data.Command.UIBindings.Add(binding);
                }

                // Called directly rather than through InvalidateCommands, so states are correct
                // before the first display update.
                UpdateCommands();
            }
        }


        #endregion

        #region Binding (UIBinding)


        /// <summary>
        /// Must accept the same types that CreateUIBinding handles; a type accepted here but not
        /// there shows the Command property, yet EndInit skips it.
        /// </summary>
        protected virtual bool CanCreateUIBinding(object uiObject)
        {
            return uiObject is MenuItem
                || uiObject is ToolBarButton
                || uiObject is Button
                || uiObject is CheckBox
                || uiObject is ListBox
                || uiObject is ToolStripButton
                || uiObject is ToolStripMenuItem
                || uiObject is Element
                ;
        }


        /// <summary>
        /// The first matching type test wins; override this method together with CanCreateUIBinding
        /// when adding types.
        /// </summary>
        protected virtual UIBinding CreateUIBinding(object uiObject)
        {
            if (uiObject is MenuItem)
                return new MenuItemBinding();
            else if (uiObject is ToolBarButton)
                return new ToolBarButtonBinding();
            else if (uiObject is Button)
                return new ButtonBinding();
            else if (uiObject is CheckBox)
                return new CheckBoxBinding();
            else if (uiObject is ListBox)
                return new ListBoxBinding();
            else if (uiObject is ToolStripButton)
                return new ToolStripButtonBinding();
            else if (uiObject is ToolStripMenuItem)
                return new ToolStripMenuItemBinding();
            else if (uiObject is Element)
                return new ElementBinding();
            else
                return null;
        }


        /// <summary>
        /// Resolved entries fall back to name-only but keep CommandName, so a later command with
        /// the same name is picked up again by CommandAdded. Existing UIBindings are not touched
        /// here.
        /// </summary>
        internal void CommandRemoved(Command command)
        {
            foreach (DictionaryEntry entry in commandMap)
            {
                BindData data = entry.Value as BindData;

                if (data != null && data.Command == command)
                    data.Command = null;
            }
        }


        /// <summary>
        /// Names match by exact, case-sensitive string equality.
        /// </summary>
        internal void CommandAdded(Command command)
        {
            foreach (DictionaryEntry entry in commandMap)
            {
                BindData data = entry.Value as BindData;

                if (data != null && data.Command == null && data.CommandName == command.Name)
                    data.Command = command;
            }
        }

        #endregion

        #region Updating

        /// <summary>
        /// Repeated calls are merged: the first subscribes and later ones return early until
        /// DisplayUpdating runs. For example, three calls before the next display update lead to
        /// one UpdateCommands.
        /// </summary>
        public void InvalidateCommands()
        {
            if (!this.commandsValid)
                return;

            this.commandsValid = false;
            Display.Updating += this.updatingHandler;
        }


        /// <summary>
        /// Unsubscribes first so it runs once per invalidation. The flag is set before
        /// UpdateCommands, so an InvalidateCommands raised during the update subscribes again for
        /// the next Display.Updating.
        /// </summary>
        private void DisplayUpdating(object sender, System.EventArgs args)
        {
            Display.Updating -= this.updatingHandler;

            if (!this.commandsValid)
            {
                this.commandsValid = true;
                UpdateCommands();
            }
        }


        /// <summary>
        /// One instance shared by every Host; SetCommand points it at each command in turn.
        /// </summary>
        private static readonly UpdatingCommandEventArgs updatingCommandEventArgs =
                                                        new UpdatingCommandEventArgs(null);


        /// <summary>
        /// Each command is offered first to UpdatingCommand and otherwise routed by TargetType.
        /// Designer and State commands are disabled whenever no designer is active. A nested call
        /// made while an update is running returns at once.
        /// </summary>
        private void UpdateCommands()
        {
            if (updatingCommands)
                return;

            updatingCommands = true;
            UpdatingCommandEventArgs args = updatingCommandEventArgs;

            try
            {
                foreach (Command command in Commands)
                {
                    if (UpdatingCommand != null)
                    {
                        args.SetCommand(command);
                        // Reset because the shared args object still carries the previous
                        // command's Handled value.
                        args.Handled = false;

                        UpdatingCommand(this, args);

                        if (args.Handled)
                            continue;
                    }

                    switch (command.TargetType)
                    {
                        case CommandTargetType.Host:
                            UpdateHostCommand(command);
                            break;

                        case CommandTargetType.Designer:
                            if (activeDesigner == null)
                                command.Enabled = false;
                            else
                                activeDesigner.UpdateDesignerCommand(command);
                            break;

                        case CommandTargetType.State:
                            if (activeDesigner == null)
                                command.Enabled = false;
                            else
                                activeDesigner.CurrentState.UpdateStateCommand(command);
                            break;
                    }
                }
            }
            finally
            {
                // In a finally block so that an exception from a handler cannot leave the guard
                // set, which would block every later update.
                updatingCommands = false;
            }
        }

        #endregion

        #region Updating

        /// <summary>
        /// FileClose and FileSaveAll are enabled only while at least one designer exists. FileOpen,
        /// FileNew and FileExit keep whatever Enabled value they already have.
        /// </summary>
        protected virtual void UpdateHostCommand(Command command)
        {
            Check.Argument(command.TargetType == CommandTargetType.Host, "command",
                           "The Command TargetType must be Host.");

            switch (command.Name)
            {
                case "FileOpen":
                    return;

                case "FileClose":
                case "FileSaveAll":
                    command.Enabled = designers.Count > 0;
                    break;
            }
        }


        protected internal virtual void OnCommandChanged(CommandEventArgs args)
        {
            if (CommandChanged != null)
                CommandChanged(this, args);
        }

        #endregion

        #region Processing

        /// <summary>
        /// A null command is ignored. Otherwise the order is: ProcessingCommand, dispatch by
        /// TargetType, ProcessedCommand, and then an immediate state refresh.
        /// </summary>
        public void ProcessCommand(Command command, object data)
        {
            if (command == null)
                return;

            if (ProcessingCommand != null)
            {
                var args = new ProcessingCommandEventArgs(command, data);
                Trace.WriteLine("ProcessingCommand: " + command.Name);
                ProcessingCommand(this, args);

                if (args.Handled)
                    return;
            }

            switch (command.TargetType)
            {
                case CommandTargetType.Host:
                    Trace.WriteLine("Host Command: " + command.Name);
                    ProcessHostCommand(command, data);
                    break;

                case CommandTargetType.Designer:
                    if (activeDesigner != null)
                    {
                        Trace.WriteLine("" + activeDesigner.Id + " Designer Command: " + command.Name);
                        activeDesigner.ProcessDesignerCommand(command, data);
                    }

                    break;

                case CommandTargetType.State:
                    if (activeDesigner != null)
                    {
                        Trace.WriteLine("" + activeDesigner.Id + " State Command: " + command.Name);
                        activeDesigner.CurrentState.ProcessStateCommand(command, data);
                    }
                    break;
            }

            if (ProcessedCommand != null)
            {
                var args = new ProcessedCommandEventArgs(command, data);
                ProcessedCommand(this, args);
            }

            // Refreshes state at once so that enablement reflects what the command just changed.
            UpdateCommands();
        }


        protected virtual void ProcessHostCommand(Command command, object data)
        {
            Check.Argument(command.TargetType == CommandTargetType.Host, "command",
                           "The Command TargetType must be Host.");

            switch (command.Name)
            {
                case "FileNew":

                    // With a Canvas set, FileNew creates a designer only when none is active;
                    // without one, each FileNew creates another designer.
                    if (SingleDocumentInterface)
                    {
                        if (ActiveDesigner == null)
                            CreateDesigner();
                    }
                    else
                        CreateDesigner();

                    break;

                case "FileOpen":

                    CreateDesignerFromFile();
                    break;

                case "FileClose":

                    if (ActiveDesigner != null)
                    {
                        // ActiveDesigner is cleared before Dispose, so the setter deactivates the
                        // designer and unhooks its scroll-bar handler while it is still alive.
                        PictureDesigner designer = ActiveDesigner;
                        ActiveDesigner = null;
                        designer.Dispose();
                    }
                    break;

                case "FileSaveAll":
                    break;

                case "FileExit":

                    // When the Canvas sits on a form, closing that form ends the session;
                    // otherwise the whole application exits.
                    bool hosted = false;

                    if (Canvas != null)
                    {
                        Form form = Canvas.ParentForm;

                        if (form != null)
                        {
                            hosted = true;
                            form.Close();
                        }
                    }

                    if (!hosted)
                        Application.Exit();

                    break;
            }
        }

        #endregion

        #region Notifications

        /// <summary>
        /// The event args read the designer's Content when they are built, so handlers see the
        /// renamed Picture.
        /// </summary>
        internal void OnContentNameChanged(PictureDesigner designer)
        {
            if (ContentNameChanged != null)
                ContentNameChanged(this, new ContentEventArgs(designer));
        }

        #endregion
    }
}
