/*
 * Abstract ActiveState subclass that passes its name to the base unchanged.
 */
namespace Belvefen.Designer.States 
{
	public abstract class ModificationState : ActiveState
	{
		protected ModificationState(string name) : base(name)
		{
            
		}
	}
}
