namespace Configurator.Pictures.Dallatia.privaRen {

    partial class privaRenCabinetSocket {
        private void InitializeComponent() {
            Belvefen.Drawing.Styles.LinearGradientFill cabinetStyle_Fill = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill silverStyle_Fill = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.rectangleBase = new Belvefen.Drawing.Rectangle();
            this.rectangleBaseRight = new Belvefen.Drawing.Rectangle();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.group1 = new Belvefen.Drawing.Group();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.groupScrewRightBottom = new Belvefen.Drawing.Group();
            this.rectangleBaseLeft = new Belvefen.Drawing.Rectangle();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.groupScrew = new Belvefen.Drawing.Group();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.groupScrewLeftBottom = new Belvefen.Drawing.Group();
            this.groupSocketLeft = new Belvefen.Drawing.Group();
            this.groupScrewsRight = new Belvefen.Drawing.Group();
            this.groupSocketRight = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBase
            // 
            this.rectangleBase.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBase.Size = new Belvefen.Drawing.FSize(425F, 100F);
            this.rectangleBase.Style = "CabinetStyle";
            // 
            // rectangleBaseRight
            // 
            this.rectangleBaseRight.Location = new Belvefen.Drawing.Vector(350F, 0F);
            this.rectangleBaseRight.Size = new Belvefen.Drawing.FSize(75F, 100F);
            this.rectangleBaseRight.Style = "CabinetStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(330F, 5F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse2.Style = "SilverStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle7.Location = new Belvefen.Drawing.Vector(336F, 5F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(3F, 15F);
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle7});
            this.group1.Rotation = 45F;
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(330F, 80F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse4.Style = "SilverStyle";
            // 
            // rectangle9
            // 
            this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle9.Location = new Belvefen.Drawing.Vector(336F, 80F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(3F, 15F);
            // 
            // groupScrewRightBottom
            // 
            this.groupScrewRightBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4,
            this.rectangle9});
            this.groupScrewRightBottom.Rotation = 45F;
            // 
            // rectangleBaseLeft
            // 
            this.rectangleBaseLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBaseLeft.Size = new Belvefen.Drawing.FSize(75F, 100F);
            this.rectangleBaseLeft.Style = "CabinetStyle";
            // 
            // ellipse1
            // 
            this.ellipse1.Location = new Belvefen.Drawing.Vector(79F, 5F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse1.Style = "SilverStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle6.Location = new Belvefen.Drawing.Vector(85F, 5F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(3F, 15F);
            // 
            // groupScrew
            // 
            this.groupScrew.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.rectangle6});
            this.groupScrew.Rotation = 45F;
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(79F, 80F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse3.Style = "SilverStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle8.Location = new Belvefen.Drawing.Vector(85F, 80F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(3F, 15F);
            // 
            // groupScrewLeftBottom
            // 
            this.groupScrewLeftBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3,
            this.rectangle8});
            this.groupScrewLeftBottom.Rotation = 45F;
            // 
            // groupSocketLeft
            // 
            this.groupSocketLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBaseLeft,
            this.groupScrew,
            this.groupScrewLeftBottom});
            // 
            // groupScrewsRight
            // 
            this.groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1,
            this.groupScrewRightBottom});
            // 
            // groupSocketRight
            // 
            this.groupSocketRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBaseRight,
            this.groupScrewsRight});
            // 
            // privaRenCabinetSocket
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBase,
            this.groupSocketLeft,
            this.groupSocketRight});

            cabinetStyle_Fill.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0F, 0.756F),
            new Belvefen.Drawing.Styles.BlendFactor(1F, 0.74F)});
            cabinetStyle_Fill.EndColor = System.Drawing.Color.WhiteSmoke;
            cabinetStyle_Fill.StartColor = System.Drawing.Color.Gainsboro;

            silverStyle_Fill.EndColor = System.Drawing.Color.Silver;
            silverStyle_Fill.StartColor = System.Drawing.Color.Gainsboro;

            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", 
                null, cabinetStyle_Fill, null, null));

            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle",
                null, silverStyle_Fill, null, null));

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private  Belvefen.Drawing.Rectangle  rectangleBase;
        private Belvefen.Drawing.Rectangle rectangleBaseRight;
        private Belvefen.Drawing.Ellipse ellipse2;
        private Belvefen.Drawing.Rectangle rectangle7;
        private Belvefen.Drawing.Group group1;
        private Belvefen.Drawing.Ellipse ellipse4;
        private Belvefen.Drawing.Rectangle rectangle9;
        private Belvefen.Drawing.Group groupScrewRightBottom;
        private Belvefen.Drawing.Rectangle rectangleBaseLeft;
        private Belvefen.Drawing.Ellipse ellipse1;
        private Belvefen.Drawing.Rectangle rectangle6;
        private Belvefen.Drawing.Group groupScrew;
        private Belvefen.Drawing.Ellipse ellipse3;
        private Belvefen.Drawing.Rectangle rectangle8;
        private Belvefen.Drawing.Group groupScrewLeftBottom;
        private Belvefen.Drawing.Group groupSocketLeft;
        private Belvefen.Drawing.Group groupScrewsRight;
        private Belvefen.Drawing.Group groupSocketRight;
    }
}
