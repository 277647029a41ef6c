namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using System.Drawing;

    public partial class XFFuseAfflictedUnit
    {
        private MountingPlateXFfieldGS mountingPlateXFfieldGS1;
        private FrontPanelXFfieldClosed frontPanelXFfieldClosed1;

        private void InitializeComponent()
        {
            this.mountingPlateXFfieldGS1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.MountingPlateXFfieldGS();
            this.frontPanelXFfieldClosed1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldClosed();
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldGS1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldClosed1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.mountingPlateXFfieldGS1.IsSingleLine = false;
            this.mountingPlateXFfieldGS1.IsUpdating = false;
            this.mountingPlateXFfieldGS1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldGS1.ModuleHeight = 200F;
            this.frontPanelXFfieldClosed1.IsSingleLine = false;
            this.frontPanelXFfieldClosed1.IsUpdating = false;
            this.frontPanelXFfieldClosed1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.frontPanelXFfieldClosed1.ModuleHeight = 200F;
            this.frontPanelXFfieldClosed1.ModuleWidth = 425F;
            this.frontPanelXFfieldClosed1.Size = new Belvefen.Drawing.FSize(325F, 200F);
            this.frontPanelXFfieldClosed1.VentilatedOption = true;
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldGS1,
            this.frontPanelXFfieldClosed1});
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldGS1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldClosed1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
