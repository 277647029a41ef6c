using System;

namespace Configurator.Pictures.Dallatia.privaRen {
    /// <summary>
    /// Names the element property a picture property mirrors (DoorXPfield); PropertyInfo adds how
    /// the value is taken, e.g. "SectionWidth[Automatic]".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : Attribute {
        public PropertyAttribute(string name) {
            Name = name;
        }

        public string Name { get; }

        public string PropertyInfo { get; set; }
    }
}
