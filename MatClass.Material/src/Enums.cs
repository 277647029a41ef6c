namespace MatClass.Material
{
    /// <summary>
    /// What to do with a material that already stands in the destination list.
    /// </summary>
    public enum ResolutionMode
    {
        Unknown,
        Skip,
        Create,
        Overwrite
    }

    /// <summary>
    /// The operation that ran into a data conflict.
    /// </summary>
    public enum DataConflictType
    {
        Copy,
        Move
    }

    /// <summary>
    /// Whether the FNAME elements of a BMEcat file hold feature IDs or feature names.
    /// </summary>
    public enum BMEcatFNAMEType
    {
        Unknown,
        ID,
        Name
    }

    public enum MaterialType
    {
        Cable,
        Terminal,
        MultipleTerminal
    }
}
