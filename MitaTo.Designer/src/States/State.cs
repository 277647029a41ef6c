using System;
using System.Drawing;
using System.Windows.Forms;
using Belvefen.Drawing;
using MitaTo.Designer.Services;

namespace MitaTo.Designer.States {

	/// <summary>
	/// Provides a basic state for the State Machine.
	/// </summary>
	public abstract class State {

		private string name;
		private PictureDesigner designer;

		// Constructors
		/// <summary>
		/// Creates a new state with the specified name.
		/// </summary>
		/// <param name="name">The name of the state.</param>
		/// <exception cref="ArgumentNullException"><paramref name="name"/> is <see langword="null"/>.</exception>
		protected State(string name) {
			// Empty is rejected along with null, so a named state always has a non-empty name.
			// Only the parameterless constructor produces an empty name.
			Check.Argument(name != null && name != String.Empty, "name");
			this.name = name;
		}

		/// <summary>
		/// Creates a new state with an empty string name.
		/// </summary>
		protected State() {
			this.name = String.Empty;
		}

		// Properties
		/// <summary>
		/// Gets or sets the state name.
		/// </summary>
		/// <exception cref="InvalidOperationException">This property cannot be changed when this state is installed in a <see cref="PictureDesigner"/>.</exception>
		public string Name {
			get { return this.name; }
			set {
				// This check comes first, so even assigning the current name throws while a
				// designer is attached.
				Check.Operation(designer == null, "The Name property cannot be changed when a State is installed in a PictureDesigner.");
				// Null becomes empty, so Name never returns null.
				if (value == null) value = String.Empty;
				if (name == value) return;
				name = value;
			}
		}

		/// <summary>
		/// Gets the designer.
		/// </summary>
		public PictureDesigner Designer {
			get { return designer; }
		}

		/// <summary>
		/// Gets the surface.
		/// </summary>
		protected Surface Surface {
			// This accessor and the other service accessors return null while no designer is
			// attached. Subclass code that can run when detached must allow for that.
			get { return this.designer == null ? null : this.designer.Surface; }
		}

		// internal
		internal virtual void AttachDesigner(PictureDesigner value) {
			Check.ArgumentNotNull(value, "value");
			// Attaching to the same designer again does nothing.
			if (designer == value) return;
			// This runs before the field is overwritten, while it still points to the old
			// designer. That keeps the state in at most one designer's States collection.
			if (designer != null) designer.States.Remove(this);
			designer = value;
		}

		/// <summary>
		/// This only clears the link. Unlike AttachDesigner, it does not remove the state from any
		/// States collection.
		/// </summary>
		internal void NullDesigner() {
			if (designer == null) return;
			designer = null;
		}

		// Protected Properties
		/// <summary>
		/// Gets the content.
		/// </summary>
		protected Picture Content {
			get { return this.designer == null ? null : this.designer.Content; }
		}

		/// <summary>
		/// Gets the selector.
		/// </summary>
		protected MitaTo.Designer.Services.Selector Selector {
			get { return this.designer == null ? null : this.designer.Selector; }
		}

		/// <summary>
		/// Gets the future selector.
		/// </summary>
		protected MitaTo.Designer.Services.FutureSelector FutureSelector {
			get { return this.designer == null ? null : this.designer.FutureSelector; }
		}

		/// <summary>
		/// Gets the recorder.
		/// </summary>
		protected Recorder Recorder {
			get { return this.designer == null ? null : this.designer.Recorder; }
		}

		/// <summary>
		/// Gets the creator.
		/// </summary>
		protected Creator Creator {
			get { return this.designer == null ? null : this.designer.Creator; }
		}

		/// <summary>
		/// Gets the adorner.
		/// </summary>
		protected Adorner Adorner {
			get { return this.designer == null ? null : this.designer.Adorner; }
		}

		/// <summary>
		/// Gets the converter.
		/// </summary>
		protected Converter Converter {
			get { return this.designer == null ? null : this.designer.Converter; }
		}

		/// <summary>
		/// Gets the Z-Order service.
		/// </summary>
		protected ZOrderService ZOrderService {
			get { return this.designer == null ? null : this.designer.ZOrderService; }
		}

		public void ChangeState(string stateName) {
			// Changing state requires an attached designer.
			Check.Operation (this.designer != null, "Designer is null.");
			// Nothing else happens unless the designer reports that the switch took place.
			if (this.designer.ChangeCurrentState(stateName)) {
				// Enter is called on the new current state, which need not be this one. It runs
				// before the change notification is raised.
				this.designer.CurrentState.Enter();
				this.designer.CurrentStateChanged();
			}
		}

		/// <summary>
		/// This runs just after the state becomes current. The default does nothing.
		/// </summary>
		protected virtual void Enter() {
		}

		// Public Methods
		/// <summary>
		/// Aborts any active operation and sets the designer to a neutral state.
		/// </summary>
		public virtual void Abort() {
		}

		/// <summary>
		/// Updates the specified command.
		/// </summary>
		/// <param name="command">The command to be updated.</param>
		/// <remarks>
		/// The default behavior for this method is to disable the command.
		/// </remarks>
		public virtual void UpdateStateCommand(MitaTo.Designer.Commands.Command command) {
			// The command is dereferenced, so it must not be null. Overrides enable the commands
			// they handle.
			command.Enabled = false;
		}

		/// <summary>
		/// By default the command and its data are ignored.
		/// </summary>
		public virtual void ProcessStateCommand(MitaTo.Designer.Commands.Command command, object data) {
		}

		public virtual void Create(Element template) { }

		/// <summary>
		/// Called when the selection is changed by the <see cref="Selector"/>.
		/// </summary>
		public virtual void SelectionChanged() {
		}

		/// <summary>
		/// Processes the Alt key being pressed.
		/// </summary>
		public virtual void KeyDownAlt() {
		}

		/// <summary>
		/// Processes the Alt key being released.
		/// </summary>
		public virtual void KeyUpAlt() {
		}

		/// <summary>
		/// Processes the Escape key being pressed.
		/// </summary>
		public virtual void KeyDownEscape() {
		}

		/// <summary>
		/// Processes the Delete key being pressed.
		/// </summary>
		public virtual void KeyDownDelete() {
		}

		/// <summary>
		/// Processes the Control key being pressed.
		/// </summary>
		public virtual void KeyDownControl() {
		}

		/// <summary>
		/// Processes the Control key being released.
		/// </summary>
		public virtual void KeyUpControl() {
		}

		/// <summary>
		/// Processes a mouse down operation using the default (left) mouse button.
		/// </summary>
		/// <param name="point">The point in client coordindates where the mouse was pressed.</param>
		public virtual void MouseDownLeft(Point point) {
		}

		/// <summary>
		/// Processes a mouse down operation using the secondary (right) mouse button.
		/// </summary>
		/// <param name="point">The point in client screen coordinates where the mouse was pressed.</param>
		public virtual void MouseDownRight(Point point) {
		}

		/// <summary>
		/// Processes a mouse up operation using the default (left) mouse button.
		/// </summary>
		/// <param name="point">The point in client coordindates where the mouse was released.</param>
		public virtual void MouseUpLeft(Point point) {
		}

		/// <summary>
		/// Processes a mouse up operation using the secondary (right) mouse button.
		/// </summary>
		/// <param name="point">The point in client screen coordinates where the mouse was released.</param>
		public virtual void MouseUpRight(Point point) {
		}

		/// <summary>
		/// Processes a mouse move operation using the default (left) mouse button pressed.
		/// </summary>
		/// <param name="point">The point in client coordinates where the mouse was moved.</param>
		public virtual void MouseMoveLeft(Point point) {
		}

		/// <summary>
		/// Processes a mouse move operation where no mouse buttons are pressed.
		/// </summary>
		/// <param name="point">The point in client coordindates where the mouse was moved.</param>
		public virtual void MouseMoveNone(Point point) {
		}

		/// <summary>
		/// Processes a mouse leave operation.
		/// </summary>
		public virtual void MouseLeave() {
		}

		/// <summary>
		/// Processes a double-click operation using the default (left) mouse button.
		/// </summary>
		public virtual void DoubleClick() {
		}

		public virtual void DragEnter(DragEventArgs drgevent) { }

		public virtual void DragLeave() { }

		public virtual void ClientDragOver(DragEventArgs drgevent) { }

		/// <summary>
		/// The designer the drag came from is passed in so the drop target can tell it apart from
		/// its own designer.
		/// </summary>
		public virtual void ClientIdleDragOver(DragEventArgs drgevent, PictureDesigner sourceDesigner) { }

		public virtual void ClientDragDrop(DragEventArgs drgevent, PictureDesigner sourceDesigner) { }
	}
}
