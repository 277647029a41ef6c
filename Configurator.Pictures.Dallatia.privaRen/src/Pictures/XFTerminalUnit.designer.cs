namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    partial class XFTerminalUnit
    {
        private void InitializeComponent()
        {
            this.mountingPlateXFfieldFAZcs1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.MountingPlateXFfieldFAZcs();
            this.frontPanelXFfieldClosed1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldClosed();

            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldFAZcs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldClosed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mountingPlateXFfieldFAZcs1
            // 
            this.mountingPlateXFfieldFAZcs1.IsSingleLine = false;
            this.mountingPlateXFfieldFAZcs1.IsUpdating = false;
            this.mountingPlateXFfieldFAZcs1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldFAZcs1.ModuleHeight = 100F;
            this.mountingPlateXFfieldFAZcs1.ModuleWidth = 425F;
            // 
            // frontPanelXFfieldClosed1
            // 
            this.frontPanelXFfieldClosed1.IsSingleLine = false;
            this.frontPanelXFfieldClosed1.IsUpdating = false;
            this.frontPanelXFfieldClosed1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.frontPanelXFfieldClosed1.ModuleHeight = 100F;
            this.frontPanelXFfieldClosed1.ModuleWidth = 425F;
            this.frontPanelXFfieldClosed1.VentilatedOption = true;
            // 
            // Elements
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldFAZcs1,
            this.frontPanelXFfieldClosed1});
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldFAZcs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldClosed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private Configurator.Pictures.Dallatia.privaRen.Pictures.MountingPlateXFfieldFAZcs mountingPlateXFfieldFAZcs1;
        private Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldClosed frontPanelXFfieldClosed1;

    }
}
