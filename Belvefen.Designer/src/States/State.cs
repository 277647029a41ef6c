/*
 * State is an abstract base for designer modes. A PictureDesigner attaches states and forwards
 * commands and user input to the current state's virtual handlers, which do nothing by default.
 * The protected accessors expose the designer's services and return null while the state is
 * detached. ChangeState switches states by name through the designer and, only on success, enters
 * the new state and notifies the designer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Belvefen.Designer;
using Belvefen.Designer.Services;
using Belvefen.Designer.Commands;

using Belvefen.Drawing;

namespace Belvefen.Designer.States
{

	#region State

	public abstract class State
	{
		public string Name
		{
			get {return name;}
			set
			{
				// Renaming is refused while attached, because the designer switches states by
				// name; a null value is stored as an empty string, and assigning the current name
				// does nothing.
				Check.Operation(designer == null,
					"The Name property cannot be changed when a State is installed in a PictureDesigner.");
				if (value == null) value = "";
				if (name == value) return;
				name = value;
			}
		}
		private string name;

		public PictureDesigner Designer {get {return designer;}}
		private PictureDesigner designer;

		// CONSTRUCTORS

		protected State(string name)
		{ 
			// The named constructor rejects null or empty names, while the parameterless one
			// leaves the name empty.
			Check.Argument(name != null && name != "", "name");
			this.name = name; 
		}

		protected State()
			{name = "";}

		// INTERNAL

		internal void AttachDesigner(PictureDesigner value)
		{
			Check.ArgumentNotNull(value, "value");
			// Reattaching to the same designer does nothing; moving to a different designer first
			// removes this state from the old designer's States collection.
			if (designer == value) return;
			if (designer != null) designer.States.Remove(this);
			designer = value;
		}

		/// <summary>
		/// Only the reference is cleared here; unlike AttachDesigner, no States collection is
		/// touched.
		/// </summary>
		internal void NullDesigner()
		{
			if (designer == null) return;
			designer = null;
		}

		// PROTECTED

		protected Surface Surface
			{get {return designer == null ? null : designer.Surface;}}

		/// <summary>
		/// Like its neighbours, this returns null when detached, so subclasses must handle a null
		/// service.
		/// </summary>
		protected Picture Content
			{get {return designer == null ? null : designer.Content;}}

		protected Selector Selector
			{get {return designer == null ? null : designer.Selector;}}

		protected FutureSelector FutureSelector
			{get {return designer == null ? null : designer.FutureSelector;}}

		protected Recorder Recorder
			{get {return designer == null ? null : designer.Recorder;}}

		protected Creator Creator
			{get {return designer == null ? null : designer.Creator;}}

		protected Adorner Adorner
			{get {return designer == null ? null : designer.Adorner;}}

		protected Converter Converter
			{get {return designer == null ? null : designer.Converter;}}

		protected ZOrderService ZOrderService
			{get {return designer == null ? null : designer.ZOrderService;}}

		public void ChangeState(string stateName)
		{
			Check.Operation(designer != null,
				"Designer is null.");
			// Enter runs on the designer's new CurrentState, which may not be this instance; when
			// the switch fails, no state is entered or announced.
			if (designer.ChangeCurrentState(stateName))
			{
				designer.CurrentState.Enter();
				designer.CurrentStateChanged();
			}
		}

		protected virtual void Enter()
		{
		}

		public virtual void Abort()
		{
		}

		// COMMANDS

		public virtual void UpdateStateCommand(Command command)
		{
			// Commands are disabled by default, so a subclass must override this to enable the
			// commands it handles.
			command.Enabled = false;
		}

		public virtual void ProcessStateCommand(Command command, object data)
		{
		}

		// USER-GENERATED EVENTS

		public virtual void Create(Element template)
		{
		}

		public virtual void SelectionChanged()
		{
		}

		public virtual void KeyDownEscape()
		{
		}

		public virtual void KeyDownDelete()
		{
		}


		public virtual void KeyDownControl()
		{
		}

		public virtual void KeyUpControl()
		{
		}

		public virtual void MouseDownLeft(Point point)
		{
		}

		public virtual void MouseDownRight(Point point)
		{
		}

		public virtual void MouseUpLeft(Point point)
		{
		}

		public virtual void MouseUpRight(Point point)
		{
		}

		public virtual void MouseMoveLeft(Point point)
		{
		}

		public virtual void MouseMoveNone(Point point)
		{
		}

		public virtual void MouseLeave()
		{
		}

		public virtual void DoubleClick()
		{
		}

		public virtual void DragEnter(DragEventArgs drgevent)
		{
		}

		public virtual void DragLeave()
		{
		}

		public virtual void ClientDragOver(DragEventArgs drgevent)
		{
		}

		public virtual void ClientIdleDragOver(DragEventArgs drgevent, PictureDesigner sourceDesigner)
		{
		}

		public virtual void ClientDragDrop(DragEventArgs drgevent, PictureDesigner sourceDesigner)
		{
		}
	}

	#endregion

}
