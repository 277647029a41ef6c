// Stand-in for DevExpress XPO (DevExpress.Xpo), written for this project: the mapping attributes.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Owned member: deleting the owner deletes it, saving the owner saves it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AggregatedAttribute : Attribute
    {
    }

    /// <summary>Pairs the two ends of a relation by name; Type names the element class of an untyped collection.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; private set; }
        public Type ElementType { get; private set; }
    }

    /// <summary>Value read on first access (this store loads it with the object).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }
        public DelayedAttribute(bool updateModifiedOnly) { }
        public DelayedAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class IndexedAttribute : Attribute
    {
        public bool Unique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }

    /// <summary>Read-only member computed from stored members; it is not stored itself.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { }
    }

    /// <summary>Stores the member, optionally under another column name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; private set; }
    }

    /// <summary>Converts the member value with the given ValueConverter before it is stored.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; private set; }
    }
}
