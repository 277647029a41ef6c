using System;
using System.Collections;
using Belvefen.Drawing;

namespace MitaTo.Designer.States {

	/// <summary>
	/// The states installed in a <see cref="PictureDesigner"/>, looked up by name.
	/// </summary>
	public class StateCollection {

		private PictureDesigner designer;
		private ArrayList states = new ArrayList();

		public StateCollection(PictureDesigner designer) {
			Check.ArgumentNotNull(designer, "designer");
			this.designer = designer;
		}

		/// <summary>
		/// Installs the state and attaches it to the designer.
		/// </summary>
		public void Add(State state) {
			Check.ArgumentNotNull(state, "state");
			if (states.Contains(state)) return;
			state.AttachDesigner(designer);
			states.Add(state);
		}

		/// <summary>
		/// Removes the state and clears its link to the designer.
		/// </summary>
		public void Remove(State state) {
			if (state == null || !states.Contains(state)) return;
			states.Remove(state);
			state.NullDesigner();
		}

		/// <summary>
		/// Gets the state with the given name, or null when none is installed under it.
		/// </summary>
		public State this[string name] {
			get {
				foreach (State state in states)
					if (state.Name == name) return state;
				return null;
			}
		}
	}
}
