namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Класс, реализующий компонент "Рама шкафа"
    /// </summary>
    public partial class privaRenCabinetFrame : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        #region Component Designer generated code

        /// <summary>
        /// Final init step: fills the last hole groups, adds all groups to the picture in drawing
        /// order, registers the styles the shapes name, then ends initialization.
        /// </summary>
        private void InitializeComponentPart6()
        {
           this.ellipse121.Style = "HoleStyle";
           this.rectangle2131.Location = new Belvefen.Drawing.Vector(915F, 62F);
           this.rectangle2131.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle2131.Style = "HoleStyle";
           this.ellipse137.Location = new Belvefen.Drawing.Vector(726.5F, 63.5F);
           this.ellipse137.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse137.Style = "HoleStyle";
           this.rectangle2137.Location = new Belvefen.Drawing.Vector(735F, 62F);
           this.rectangle2137.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle2137.Style = "HoleStyle";
           this.group96.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse113,
            this.rectangle2123,
            this.ellipse114,
            this.rectangle2124,
            this.ellipse115,
            this.rectangle2125,
            this.ellipse116,
            this.rectangle2126,
            this.ellipse117,
            this.rectangle2127,
            this.ellipse118,
            this.rectangle2128,
            this.ellipse119,
            this.rectangle2129,
            this.ellipse120,
            this.rectangle2130,
            this.ellipse121,
            this.rectangle2131,
            this.ellipse137,
            this.rectangle2137});
           this.groupMounting1000.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group95,
            this.group96});
           this.ellipse112.Location = new Belvefen.Drawing.Vector(1146.5F, 63.5F);
           this.ellipse112.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse112.Style = "HoleStyle";
           this.rectangle114.Location = new Belvefen.Drawing.Vector(1155F, 62F);
           this.rectangle114.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle114.Style = "HoleStyle";
           this.ellipse283.Location = new Belvefen.Drawing.Vector(1166.5F, 63.5F);
           this.ellipse283.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse283.Style = "HoleStyle";
           this.rectangle115.Location = new Belvefen.Drawing.Vector(1175F, 62F);
           this.rectangle115.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle115.Style = "HoleStyle";
           this.ellipse284.Location = new Belvefen.Drawing.Vector(1186.5F, 63.5F);
           this.ellipse284.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse284.Style = "HoleStyle";
           this.rectangle116.Location = new Belvefen.Drawing.Vector(1195F, 62F);
           this.rectangle116.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle116.Style = "HoleStyle";
           this.ellipse285.Location = new Belvefen.Drawing.Vector(1206.5F, 63.5F);
           this.ellipse285.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse285.Style = "HoleStyle";
           this.rectangle117.Location = new Belvefen.Drawing.Vector(1215F, 62F);
           this.rectangle117.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle117.Style = "HoleStyle";
           this.ellipse286.Location = new Belvefen.Drawing.Vector(1126.5F, 63.5F);
           this.ellipse286.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse286.Style = "HoleStyle";
           this.rectangle118.Location = new Belvefen.Drawing.Vector(1135F, 62F);
           this.rectangle118.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle118.Style = "HoleStyle";
           this.group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse112,
            this.rectangle114,
            this.ellipse283,
            this.rectangle115,
            this.ellipse284,
            this.rectangle116,
            this.ellipse285,
            this.rectangle117,
            this.ellipse286,
            this.rectangle118});
           this.ellipse287.Location = new Belvefen.Drawing.Vector(1146.5F, 1931.5F);
           this.ellipse287.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse287.Style = "HoleStyle";
           this.rectangle119.Location = new Belvefen.Drawing.Vector(1155F, 1930F);
           this.rectangle119.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle119.Style = "HoleStyle";
           this.ellipse288.Location = new Belvefen.Drawing.Vector(1166.5F, 1931.5F);
           this.ellipse288.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse288.Style = "HoleStyle";
           this.rectangle120.Location = new Belvefen.Drawing.Vector(1175F, 1930F);
           this.rectangle120.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle120.Style = "HoleStyle";
           this.ellipse289.Location = new Belvefen.Drawing.Vector(1186.5F, 1931.5F);
           this.ellipse289.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse289.Style = "HoleStyle";
           this.rectangle121.Location = new Belvefen.Drawing.Vector(1195F, 1930F);
           this.rectangle121.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle121.Style = "HoleStyle";
           this.ellipse290.Location = new Belvefen.Drawing.Vector(1206.5F, 1931.5F);
           this.ellipse290.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse290.Style = "HoleStyle";
           this.rectangle122.Location = new Belvefen.Drawing.Vector(1215F, 1930F);
           this.rectangle122.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle122.Style = "HoleStyle";
           this.ellipse291.Location = new Belvefen.Drawing.Vector(1126.5F, 1931.5F);
           this.ellipse291.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse291.Style = "HoleStyle";
           this.rectangle123.Location = new Belvefen.Drawing.Vector(1135F, 1930F);
           this.rectangle123.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle123.Style = "HoleStyle";
           this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse287,
            this.rectangle119,
            this.ellipse288,
            this.rectangle120,
            this.ellipse289,
            this.rectangle121,
            this.ellipse290,
            this.rectangle122,
            this.ellipse291,
            this.rectangle123});
           this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group6,
            this.group7});
           this.ellipse299.Location = new Belvefen.Drawing.Vector(1246.5F, 63.5F);
           this.ellipse299.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse299.Style = "HoleStyle";
           this.rectangle124.Location = new Belvefen.Drawing.Vector(1255F, 62F);
           this.rectangle124.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle124.Style = "HoleStyle";
           this.ellipse300.Location = new Belvefen.Drawing.Vector(1266.5F, 63.5F);
           this.ellipse300.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse300.Style = "HoleStyle";
           this.ellipse303.Location = new Belvefen.Drawing.Vector(1226.5F, 63.5F);
           this.ellipse303.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse303.Style = "HoleStyle";
           this.rectangle138.Location = new Belvefen.Drawing.Vector(1235F, 62F);
           this.rectangle138.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle138.Style = "HoleStyle";
           this.ellipse304.Location = new Belvefen.Drawing.Vector(1246.5F, 1931.5F);
           this.ellipse304.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse304.Style = "HoleStyle";
           this.rectangle268.Location = new Belvefen.Drawing.Vector(1255F, 1930F);
           this.rectangle268.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle268.Style = "HoleStyle";
           this.ellipse397.Location = new Belvefen.Drawing.Vector(1266.5F, 1931.5F);
           this.ellipse397.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse397.Style = "HoleStyle";
           this.ellipse400.Location = new Belvefen.Drawing.Vector(1226.5F, 1931.5F);
           this.ellipse400.Size = new Belvefen.Drawing.FSize(5F, 5F);
           this.ellipse400.Style = "HoleStyle";
           this.rectangle272.Location = new Belvefen.Drawing.Vector(1235F, 1930F);
           this.rectangle272.Size = new Belvefen.Drawing.FSize(8F, 8F);
           this.rectangle272.Style = "HoleStyle";
           this.group14.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse304,
            this.rectangle268,
            this.ellipse397,
            this.ellipse400,
            this.rectangle272});
           this.groupMounting1350.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group13,
            this.ellipse299,
            this.rectangle124,
            this.ellipse300,
            this.ellipse303,
            this.rectangle138,
            this.group14});
           this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMountingRight,
            this.rectangleMountingLeft,
            this.groupMountingWidth,
            this.groupHeight,
            this.groupWidth,
            this.polyline2,
            this.polyline5,
            this.rectangle24,
            this.ellipse22,
            this.ellipse23,
            this.rectangle26,
            this.ellipse24,
            this.ellipse25,
            this.rectangle27,
            this.rectangle28,
            this.ellipse26,
            this.groupMounting425,
            this.groupMountingStoke,
            this.groupMounting1200,
            this.groupMounting800,
            this.groupMounting600,
            this.group2,
            this.groupMountingRight,
            this.groupSeparatingStripVertical,
            this.groupMounting1100,
            this.groupMounting1000,
            this.groupMounting1350});
           this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
           this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
           this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
           ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
