/*
 * Gives read-only access to an array of Change objects through Count, an indexer and a struct
 * enumerator. It exposes no members that modify the array. The constructor keeps the array
 * reference it is given, and each enumerator reads that same array.
 */
using System;
using System.Collections.Generic;

using Belvefen.Drawing;

namespace Belvefen.Designer.Services.Changes {
  public class ReadOnlyChangeCollection : IEnumerable<Change> {
    private Change[] changes;

    /// <summary>
    /// Only code in this assembly can create one, and a null array is rejected.
    /// </summary>
    internal ReadOnlyChangeCollection(Change[] changes) {
      Check.ArgumentNotNull(changes, "changes");
      this.changes = changes;
    }

    public int Count {
      get {
        return changes.Length;
      }
    }

    public Change this[int index] {
      get {
        // An index outside 0 to Count minus 1 throws the array's IndexOutOfRangeException.
        return changes[index];
      }
    }

    #region IEnumerator<Change> Members

    public struct Enumerator : IEnumerator<Change> {
      private Change[] changes;
      private int index;

      internal Enumerator(Change[] changes) {
        this.changes = changes;
        // Starting at -1 places the enumerator before the first element, as IEnumerator requires.
        this.index = -1;
      }

      public Change Current {
        get {
          // Read only after MoveNext returned true; at -1 or Length the array access throws.
          return changes[index];
        }
      }

      #endregion

      #region IEnumerator Members

      public bool MoveNext() {
        // For example, with two changes the index goes from -1 to 0 (true), then to 1 (true), then
        // to 2 (false). Later calls stop here without incrementing further.
        if (index >= changes.Length) {
          return false;
        }

        index++;
        return (index < changes.Length);
      }

      public void Reset() {
        this.index = -1;
      }

      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      #endregion

      #region IDisposable Members

      void IDisposable.Dispose() {

      }

      #endregion
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(changes);
    }

    IEnumerator<Change> IEnumerable<Change>.GetEnumerator() {
      return new Enumerator(changes);
    }
  }
}
