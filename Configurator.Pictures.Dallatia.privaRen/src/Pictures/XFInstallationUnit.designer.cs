namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;

    public partial class XFInstallationUnit
    {
        private MountingPlateXFfieldFAZcs mountingPlateXFfieldFAZcs1;
        private FrontPanelXFfieldFAZ frontPanelXFfieldFAZ1;
        private FrontPanelXFfieldClosed frontPanelXFfieldClosed1;
        private MountingPlateXFfieldEmpty mountingPlateXFfieldEmpty1;

        private void InitializeComponent()
        {
            this.mountingPlateXFfieldFAZcs1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.MountingPlateXFfieldFAZcs();
            this.frontPanelXFfieldFAZ1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldFAZ();
            this.frontPanelXFfieldClosed1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldClosed();
            this.mountingPlateXFfieldEmpty1 = new Configurator.Pictures.Dallatia.privaRen.MountingPlateXFfieldEmpty();
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldFAZcs1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldFAZ1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldClosed1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldEmpty1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.mountingPlateXFfieldFAZcs1.IsSingleLine = false;
            this.mountingPlateXFfieldFAZcs1.IsUpdating = false;
            this.mountingPlateXFfieldFAZcs1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldFAZcs1.ModuleHeight = 100F;
            this.mountingPlateXFfieldFAZcs1.ModuleWidth = 425F;
            this.mountingPlateXFfieldFAZcs1.OnPropertyValueChangedRequired = false;
            this.frontPanelXFfieldFAZ1.IsSingleLine = false;
            this.frontPanelXFfieldFAZ1.IsUpdating = false;
            this.frontPanelXFfieldFAZ1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.frontPanelXFfieldFAZ1.ModuleHeight = 150F;
            this.frontPanelXFfieldFAZ1.ModuleWidth = 425F;
            this.frontPanelXFfieldFAZ1.OnPropertyValueChangedRequired = false;
            this.frontPanelXFfieldClosed1.IsSingleLine = false;
            this.frontPanelXFfieldClosed1.IsUpdating = false;
            this.frontPanelXFfieldClosed1.Location = new Belvefen.Drawing.Vector(0F, 150F);
            this.frontPanelXFfieldClosed1.ModuleHeight = 100F;
            this.frontPanelXFfieldClosed1.ModuleWidth = 425F;
            this.frontPanelXFfieldClosed1.OnPropertyValueChangedRequired = false;
            this.frontPanelXFfieldClosed1.VentilatedOption = true;
            this.mountingPlateXFfieldEmpty1.BalancePlateHeight = 150F;
            this.mountingPlateXFfieldEmpty1.BoxedSolutionCouver = false;
            this.mountingPlateXFfieldEmpty1.IsSingleLine = false;
            this.mountingPlateXFfieldEmpty1.IsUpdating = false;
            this.mountingPlateXFfieldEmpty1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldEmpty1.ModuleHeight = 100F;
            this.mountingPlateXFfieldEmpty1.ModuleWidth = 425F;
            this.mountingPlateXFfieldEmpty1.OnPropertyValueChangedRequired = false;
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldEmpty1,
            this.mountingPlateXFfieldFAZcs1,
            this.frontPanelXFfieldFAZ1,
            this.frontPanelXFfieldClosed1});
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldFAZcs1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldFAZ1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPanelXFfieldClosed1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mountingPlateXFfieldEmpty1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
