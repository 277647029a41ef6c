namespace Configurator.Preview
{
	/// <summary>
	/// Terminal elements, drawn as modules by the front view; no part of the tree holds a
	/// terminal element type, so no element is one.
	/// </summary>
	public class EngineeringTerminal
	{
	}
}
