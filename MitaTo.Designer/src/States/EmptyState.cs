using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;
using Belvefen.Drawing.Serialization;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// Summary description for EmptyState.
	/// </summary>
	public sealed class EmptyState : State
	{
		
		/// <summary>
		/// Registered under the state name "Empty", which is what ChangeState looks states up by.
		/// </summary>
		public EmptyState() : base("Empty")
		{
		}
	}
}
