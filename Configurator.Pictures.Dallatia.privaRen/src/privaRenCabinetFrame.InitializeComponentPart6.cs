namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Класс, реализующий компонент "Рама шкафа"
    /// </summary>
    public partial class privaRenCabinetFrame : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        #region Component Designer generated code

        private void InitializeComponentPart6()
        {
           ((Belvefen.Drawing.Element)this.ellipse121).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle2131).Location = new Belvefen.Drawing.Vector(915F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle2131).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle2131).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse137).Location = new Belvefen.Drawing.Vector(726.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse137).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse137).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle2137).Location = new Belvefen.Drawing.Vector(735F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle2137).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle2137).Style = "HoleStyle";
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
           ((Belvefen.Drawing.Element)this.ellipse112).Location = new Belvefen.Drawing.Vector(1146.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse112).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse112).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle114).Location = new Belvefen.Drawing.Vector(1155F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle114).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle114).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse283).Location = new Belvefen.Drawing.Vector(1166.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse283).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse283).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle115).Location = new Belvefen.Drawing.Vector(1175F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle115).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle115).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse284).Location = new Belvefen.Drawing.Vector(1186.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse284).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse284).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle116).Location = new Belvefen.Drawing.Vector(1195F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle116).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle116).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse285).Location = new Belvefen.Drawing.Vector(1206.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse285).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse285).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle117).Location = new Belvefen.Drawing.Vector(1215F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle117).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle117).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse286).Location = new Belvefen.Drawing.Vector(1126.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse286).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse286).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle118).Location = new Belvefen.Drawing.Vector(1135F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle118).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle118).Style = "HoleStyle";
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
           ((Belvefen.Drawing.Element)this.ellipse287).Location = new Belvefen.Drawing.Vector(1146.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse287).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse287).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle119).Location = new Belvefen.Drawing.Vector(1155F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle119).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle119).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse288).Location = new Belvefen.Drawing.Vector(1166.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse288).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse288).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle120).Location = new Belvefen.Drawing.Vector(1175F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle120).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle120).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse289).Location = new Belvefen.Drawing.Vector(1186.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse289).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse289).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle121).Location = new Belvefen.Drawing.Vector(1195F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle121).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle121).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse290).Location = new Belvefen.Drawing.Vector(1206.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse290).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse290).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle122).Location = new Belvefen.Drawing.Vector(1215F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle122).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle122).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse291).Location = new Belvefen.Drawing.Vector(1126.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse291).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse291).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle123).Location = new Belvefen.Drawing.Vector(1135F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle123).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle123).Style = "HoleStyle";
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
           ((Belvefen.Drawing.Element)this.ellipse299).Location = new Belvefen.Drawing.Vector(1246.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse299).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse299).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle124).Location = new Belvefen.Drawing.Vector(1255F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle124).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle124).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse300).Location = new Belvefen.Drawing.Vector(1266.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse300).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse300).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse303).Location = new Belvefen.Drawing.Vector(1226.5F, 63.5F);
           ((Belvefen.Drawing.Element)this.ellipse303).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse303).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle138).Location = new Belvefen.Drawing.Vector(1235F, 62F);
           ((Belvefen.Drawing.Element)this.rectangle138).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle138).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse304).Location = new Belvefen.Drawing.Vector(1246.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse304).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse304).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle268).Location = new Belvefen.Drawing.Vector(1255F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle268).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle268).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse397).Location = new Belvefen.Drawing.Vector(1266.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse397).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse397).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.ellipse400).Location = new Belvefen.Drawing.Vector(1226.5F, 1931.5F);
           ((Belvefen.Drawing.Element)this.ellipse400).Size = new Belvefen.Drawing.FSize(5F, 5F);
           ((Belvefen.Drawing.Element)this.ellipse400).Style = "HoleStyle";
           ((Belvefen.Drawing.Element)this.rectangle272).Location = new Belvefen.Drawing.Vector(1235F, 1930F);
           ((Belvefen.Drawing.Element)this.rectangle272).Size = new Belvefen.Drawing.FSize(8F, 8F);
           ((Belvefen.Drawing.Element)this.rectangle272).Style = "HoleStyle";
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
