using System.ComponentModel;

namespace MitaTo.Designer.Commands.Design
{
	/// <summary>
	/// Offers the names of the host's commands for the Command extender property.
	/// </summary>
	public class CommandNameConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return FindHost(context) != null;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			Host host = FindHost(context);
			if (host == null)
				return base.GetStandardValues(context);
			return new StandardValuesCollection(host.GetCommandNameStrings());
		}

		/// <summary>
		/// The host is the extender provider among the components of the designed container.
		/// </summary>
		private static Host FindHost(ITypeDescriptorContext context)
		{
			if (context == null || context.Container == null)
				return null;
			foreach (IComponent component in context.Container.Components)
			{
				Host host = component as Host;
				if (host != null)
					return host;
			}
			return null;
		}
	}
}
