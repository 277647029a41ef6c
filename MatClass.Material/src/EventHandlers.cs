namespace MatClass.Material
{
    /// <summary>
    /// Each found event has its own delegate type, so handlers get the matching argument type.
    /// </summary>
    public delegate void MaterialListFoundEventHandler(object sender, MaterialListFoundEventArgs e);

    public delegate void ClassificationSystemFoundEventHandler(object sender, ClassificationSystemFoundEventArgs e);

    public delegate void ScriptFoundEventHandler(object sender, ScriptFoundEventArgs e);
}
