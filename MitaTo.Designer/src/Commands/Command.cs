/*
 * A designer command holds a name, a target type and checked, enabled and visible flags, and keeps
 * its UI bindings in step with them. Changing a flag pushes the new state to each binding and then
 * notifies the host. The UpdatingUIStatus flag guards that pass, so a binding that writes back
 * does not recurse or trigger Invoke. AttachHost links the command to a host and uses the host's
 * command collection to validate names, while NullHost and DisposeByHost drop that link again.
 * Invoke hands the command and optional data to the host's ProcessCommand.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Belvefen.Drawing;
#endregion

namespace MitaTo.Designer.Commands {
	[TypeConverter(typeof(MitaTo.Designer.Commands.Design.CommandConverter))]
	public class Command : IComparable {
		Host host = null;
		string name;
		CommandTargetType targetType;
		bool isChecked;
		bool enabled;
		bool visible;
		UIBindingCollection uiBindings;
		/// <summary>
		/// While true, Changed and both Invoke overloads return at once, so UI events raised during
		/// UpdateUIObject cannot re-enter or run the command.
		/// </summary>
		internal bool UpdatingUIStatus;
		bool standard;
		internal INameValidator NameValidator;

		public Command() : this("") { }

		public Command(string name) : this(name, CommandTargetType.Designer) { }

		public Command(string name, CommandTargetType targetType) {
			Check.Argument(name != null, "name");
			this.name = name;
			this.targetType = targetType;
			enabled = true;
			visible = true;
			uiBindings = new UIBindingCollection(this);
		}

		/// <summary>
		/// The copy starts with no host, no name validator and an empty binding collection;
		/// standard is set on the field, so no CustomCommands notification fires.
		/// </summary>
		protected Command(Command original) : this(original.Name, original.TargetType) {
			standard = original.Standard;
			enabled = original.Enabled;
			visible = original.Visible;
			isChecked = original.Checked;
		}

		internal void DisposeByHost() {
			host = null;
			NameValidator = null;
			uiBindings.Clear();
		}

		public Command Clone() {
			return new Command(this);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Host Host {
			get { return host; }
		}
		internal void AttachHost(Host newHost) {
			// Attaching the same host again does nothing; otherwise the command leaves the old
			// host's Commands before the field changes.
			if (host == newHost) return;
			if (host != null)
				host.Commands.Remove(this);
			host = newHost;
			if (host == null)
				NameValidator = null;
			else {
				NameValidator = host.Commands;
				host.CommandAdded(this);
			}
		}
		internal void NullHost() {
			// Unlike AttachHost, this clears the bindings and tells the old host only after host
			// and validator are already null.
			if (host == null) return;
			uiBindings.Clear();
			Host old = host;
			host = null;
			NameValidator = null;
			old.CommandRemoved(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Design")]
		public string Name {
			get { return name; }
			set {
				// Setting the current name returns before validation, so it never fails the
				// duplicate-name check.
				if (name == value) return;
				if (NameValidator != null)
					Check.Argument(NameValidator.IsValid(value),
						"value", "A Command with this name is already present.");
				// The host's collection receives the previous name while the field already holds
				// the new one.
				string oldName = name;
				name = value;
				if (host != null)
					host.Commands.CommandNameChanged(this, oldName);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Standard {
			get { return standard; }
			set {
				if (standard == value) return;
				standard = value;
				if (host != null && host.CustomCommands != null)
					host.CustomCommands.StandardChanged(this);
			}
		}

		[DefaultValue(CommandTargetType.Designer), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Behavior")]
		public CommandTargetType TargetType {
			get { return targetType; }
			set { targetType = value; }
		}

		[DefaultValue(false), Category("Behavior")]
		public bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value) return;
				isChecked = value;
				Changed();
			}
		}

		[DefaultValue(true), Category("Behavior")]
		public bool Enabled {
			get { return enabled; }
			set {
				if (enabled == value) return;
				enabled = value;
				Changed();
			}
		}

		[DefaultValue(true), Category("Behavior")]
		public bool Visible {
			get { return visible; }
			set {
				if (visible == value) return;
				visible = value;
				Changed();
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UIBindingCollection UIBindings {
			get { return uiBindings; }
		}

		public bool IsBoundTo(object uiObject) {
			return uiBindings[uiObject] != null;
		}

		void Changed() {
			if (UpdatingUIStatus) return;
			UpdatingUIStatus = true;
			// The finally resets the flag even when a binding or the host handler throws, so later
			// changes and invocations are not blocked.
			try {
				foreach (UIBinding binding in uiBindings)
					binding.UpdateUIObject();
				if (host != null)
					host.OnCommandChanged(new CommandEventArgs(this));
			}
			finally {
				UpdatingUIStatus = false;
			}
		}

		public void Invoke() {
			if (UpdatingUIStatus) return;
			InvokeCore(null);
		}

		public void Invoke(object data) {
			if (UpdatingUIStatus) return;
			InvokeCore(data);
		}

		protected virtual void InvokeCore(object data) {
			if (host != null)
				host.ProcessCommand(this, data);
		}

		int IComparable.CompareTo(object obj) {
			Command cmdTarget = obj as Command;
			// A null or non-Command argument throws; otherwise commands sort by their names using
			// string.CompareTo.
			Check.Argument(cmdTarget != null, "obj", "The object must be a Command.");
			return name.CompareTo(cmdTarget.Name);
		}
	}
}
