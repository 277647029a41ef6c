using System;

using Belvefen.Drawing;
using System.Collections;

using System.Windows.Forms;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// Provides services for naming children.
	/// </summary>
	public class NameProvider : Service
	{
		/// <summary>
		/// nameTable holds registered names; tempTable holds names given out during one
		/// RenameIfNotValid pass and is empty between calls.
		/// </summary>
		private Hashtable nameTable;
		private Hashtable tempTable;
		
		/// <summary>
		/// Create a new NameProvider.
		/// </summary>
		public NameProvider () : base ()
		{
			nameTable = new System.Collections.Hashtable ();
			tempTable = new Hashtable ();
		}
		
		/// <summary>
		/// Gets the number of currently named elements.
		/// </summary>
		public int NameCount { get { return nameTable.Count; } }
		
		/// <summary>
		/// Gets the (protected) name table.
		/// </summary>
		protected Hashtable NameTable { get { return nameTable; } }
		
		#region Add name
		
		/// <summary>
		/// Add all names of this element
		/// </summary>
		internal void AddNames (Element e)
		{
			// sanity
			Check.OperationDebug (tempTable.Count == 0);

			// name the element itself
			AddNameCore (e);

			// check properties
			Composite c = e as Composite;
			if (c == null)
				return;
			
			// name all the children
			RecursiveElementIterator iter = new RecursiveElementIterator (c.Elements);
			foreach (Element e1 in iter)
				AddNameCore (e1);
		}

		private void AddNameCore (Element e)
		{
			// Empty names are never registered; an element already registered under its name is
			// skipped.
			if (e.Name == "" || nameTable[e.Name] == e)
				// do not add "" to the names table
				// do not re-add an element, if they name
				// has not changed
				return;
			// Hashtable.Add throws when the name belongs to a different element, so duplicates
			// show up here.
			nameTable.Add (e.Name, e);
		}

		#endregion


		#region Remove name
		      
		/// <summary>
		/// Remove all names of this element
		/// </summary>
		internal void RemoveNames (Element e)
		{
			// sanity
			Check.OperationDebug (tempTable.Count == 0);

			// remove the name of the element itself
			RemoveNameCore (e);

			// check properties
			Composite c = e as Composite;
			if (c == null)
				return;
			
			// remove the names of all the children
			RecursiveElementIterator iter = new RecursiveElementIterator (c.Elements);
			foreach (Element e1 in iter)
				RemoveNameCore (e1);
		}

		private void RemoveNameCore (Element e)
		{
			// Removes by name only, even if that name maps to a different element.
			if (e.Name != "" && nameTable.Contains (e.Name))
				nameTable.Remove (e.Name);
		}
		
		#endregion
		
		#region Change name

		/// <summary>
		/// Handle a name change.
		/// 
		/// <remarks>
		/// It is assumed at this point that the element in whose
		/// name is changing has already been registered. In fact,
		/// it must be from outside (ie, the NameProvider is made
		/// aware of the change):
		/// 
		/// <code>
		/// designer.Services.NameProvider.ChangeName (picture, "Name");
		/// </code>
		/// </remarks>
		/// </summary>
		internal void ChangeName (Element e, string newName)
		{
			// sanity
			Check.OperationDebug (tempTable.Count == 0);
			
		 	// old name
			string oldName = e.Name;
			
			// no change
			if (oldName == newName)
				return;
			
			// change
			e.Name = newName;
			
			// remove the old name
			if (nameTable[oldName] == e)
				nameTable.Remove (oldName);

			// do not add the new name if icompatible with nametable
			if (newName == "") return;
			// The indexer overwrites, so the new name replaces any element that held it.
			nameTable[newName] = e;
		}

		#endregion

		#region Temp operations: name etc

		/// <summary>
		/// Assigns a unique name to the element, built from its type name
		/// and a numeric suffix.
		/// </summary>
		public virtual void AssignUniqueName (Element e)
		{
			if (e == null)
				return;

			string basetypename = e.GetType().Name;

			// Suffixes start at 1, for example "Rectangle1" and then "Rectangle2", and stop before
			// 10000000; if every one is taken the name stays unchanged.
			int suffix = 1;
			do
			{
				string name = basetypename + suffix.ToString ();
				// element name test is indepdendant of tempTable
				if (!nameTable.Contains (name) && !tempTable.Contains (name))
				{
					e.Name = name;
					break;
				}
				suffix++;
			}
			while (suffix < 10000000);
		}

		/// <summary>
		/// Gets if the specified name is valid.
		/// </summary>
		public virtual bool IsValidName (string name)
		{
			// A name is valid only when non-empty and unused in both the registered and the
			// temporary table.
			return name != null && name != "" && !nameTable.Contains (name) && !tempTable.Contains (name);
		}

		/// <summary>
		/// Ensures that the Element and its child Elements all have valid names.
		/// <br/>
		/// Invalid names are Empty, Null, Existing, or Temporary.
		/// </summary>
		public virtual void RenameIfNotValid (Element e)
		{
			// The temp table is cleared even when renaming throws, keeping the empty-table check
			// in the other methods true.
			try
			{
				RenameAndAddToTemp (e);
			}
			finally
			{
				// clear temp resources
				tempTable.Clear ();
			}
		}

		private void RenameAndAddToTemp (Element e)
		{
			// force element name
			if (!IsValidName (e.Name))
				AssignUniqueName (e);
			// The root is always reserved in temp, even when its name was already valid.
			tempTable.Add (e.Name, e);
			
			// name all valid children
			Composite c = e as Composite;
			if (c == null)
				return;
			RecursiveElementIterator iter = new RecursiveElementIterator (c.Elements);
			foreach (Element e1 in iter)
			{
				// Every child's name is reserved as well, so a later child sharing a name that is
				// not yet registered is renamed.
				if (!IsValidName (e1.Name))
					AssignUniqueName (e1);
				tempTable.Add (e1.Name, e1);
			}
		}
		
		#endregion
	}
}
