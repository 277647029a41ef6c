/*
 * Turns a Command into an InstanceDescriptor so design-time serialization can rebuild it as a
 * constructor call. Any other conversion goes to ExpandableObjectConverter. A command whose
 * TargetType is Designer is described by the constructor that takes only a name. Every other
 * command is described by the constructor that takes a name and a target type. The descriptor is
 * marked complete only when the command's state is enabled, visible and unchecked.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace Belvefen.Designer.Commands.Design {
  public class CommandConverter : ExpandableObjectConverter {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
      // Advertising InstanceDescriptor here is what lets a serializer ask ConvertTo for it.
      if (destinationType == typeof(InstanceDescriptor)) {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
      if(value is Command) {
        Command command = (Command)value;
        if(destinationType == typeof(InstanceDescriptor)) {
          Type[] types;
          object[] arguments;

          // The Designer case passes the name alone, so the target type is not written out.
          if(command.TargetType == CommandTargetType.Designer) {
            types=new Type[] { typeof(string) };
            arguments=new object[] { command.Name };
          } else {
            types=new Type[] { typeof(string), typeof(CommandTargetType) };
            arguments=new object[] { command.Name, command.TargetType };
          }

          // GetConstructor looks for a public constructor with exactly these parameter types and
          // yields null if none matches.
          ConstructorInfo constructorInfo=typeof(Command).GetConstructor(types);
          // For example, a disabled or checked command gives false, so the descriptor tells the
          // serializer that the constructor call alone does not fully describe the instance.
          bool isComplete= command.Enabled && command.Visible && !command.Checked;

          return new InstanceDescriptor(constructorInfo, arguments, isComplete);
        }
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
