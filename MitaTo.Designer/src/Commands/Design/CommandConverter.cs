/*
 * Lets the forms designer serialize a Command as a constructor call. CanConvertTo accepts
 * InstanceDescriptor. ConvertTo then picks a constructor that matches the command's target type
 * and passes its name, plus the target type when it is not Designer. Any other value or
 * destination type goes to the base expandable converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer.Commands.Design
{
	/// <summary>
	/// <see cref="CommandConverter"/> - Enables conversion of <see cref="Command"/> to other types.
	/// </summary>
	public class CommandConverter : ExpandableObjectConverter
	{
		/// <inheritdoc/>
		public override bool CanConvertTo(ITypeDescriptorContext context,  Type destinationType)
		{
			if ( destinationType == typeof( InstanceDescriptor ) )
				return true;
			return base.CanConvertTo( context, destinationType );
		}

		/// <inheritdoc/>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if ( value is Command )
			{
				Command command = (Command)value;

				if ( destinationType == typeof( InstanceDescriptor ) )
				{
					Type[] ctorTypes;
					object[] ctorArgs;

					// A Designer target uses the one-argument constructor, for example new
					// Command(name); any other target type uses the (string, CommandTargetType)
					// overload.
					if ( command.TargetType == CommandTargetType.Designer )
					{
						ctorTypes = new Type[] { typeof(string) };
						ctorArgs = new object[] { command.Name };
					}
					else
					{
						ctorTypes = new Type[] { typeof(string), typeof(CommandTargetType) };
						ctorArgs = new object[] { command.Name, command.TargetType };
					}
					ConstructorInfo ci = typeof( Command ).GetConstructor( ctorTypes );
					// The descriptor counts as complete only for an enabled, visible, unchecked
					// command. Otherwise the serializer also writes the remaining properties.
					bool isComplete = command.Enabled && command.Visible && !command.Checked;
					return new InstanceDescriptor( ci, ctorArgs, isComplete );
				}
			}
			return base.ConvertTo( context, culture , value, destinationType);
		}
	}
}
