namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;

    public partial class XFLeistungsschalterModulComplete
    {
        private XFCircuitBreakerUnitPlugInModule xfCircuitBreakerUnitPlugInModule1;
        private XFCircuitBreakerUnitBoxSolution xfCircuitBreakerUnitBoxSolution1;
        private XFCicuitBreakerUnitFixMounted xfCicuitBreakerUnitFixMounted1;

        private void InitializeComponent()
        {
            this.xfCircuitBreakerUnitPlugInModule1 = new Configurator.Pictures.Dallatia.privaRen.XFCircuitBreakerUnitPlugInModule();
            this.xfCircuitBreakerUnitBoxSolution1 = new Configurator.Pictures.Dallatia.privaRen.XFCircuitBreakerUnitBoxSolution();
            this.xfCicuitBreakerUnitFixMounted1 = new Configurator.Pictures.Dallatia.privaRen.XFCicuitBreakerUnitFixMounted();
            ((System.ComponentModel.ISupportInitialize)this.xfCircuitBreakerUnitPlugInModule1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xfCircuitBreakerUnitBoxSolution1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.xfCicuitBreakerUnitFixMounted1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.xfCircuitBreakerUnitPlugInModule1.FrontCover = true;
            this.xfCircuitBreakerUnitPlugInModule1.InternalPartition = "form2b";
            this.xfCircuitBreakerUnitPlugInModule1.IsSingleLine = false;
            this.xfCircuitBreakerUnitPlugInModule1.IsUpdating = false;
            this.xfCircuitBreakerUnitPlugInModule1.KindOfDevice = "dinrail";
            this.xfCircuitBreakerUnitPlugInModule1.Location = new Belvefen.Drawing.Vector(77F, 184F);
            this.xfCircuitBreakerUnitPlugInModule1.ModuleHeight = 100F;
            this.xfCircuitBreakerUnitPlugInModule1.ModuleWidth = 425F;
            this.xfCircuitBreakerUnitPlugInModule1.PoleofSwitches = "3";
            this.xfCircuitBreakerUnitPlugInModule1.SwitchType = "4";
            this.xfCircuitBreakerUnitBoxSolution1.DoorHinged = "left";
            this.xfCircuitBreakerUnitBoxSolution1.IsSingleLine = false;
            this.xfCircuitBreakerUnitBoxSolution1.IsUpdating = false;
            this.xfCircuitBreakerUnitBoxSolution1.Location = new Belvefen.Drawing.Vector(63F, 307F);
            this.xfCircuitBreakerUnitBoxSolution1.ModuleHeight = 150F;
            this.xfCircuitBreakerUnitBoxSolution1.ModuleWidth = 425F;
            this.xfCicuitBreakerUnitFixMounted1.ArrangementOfSwitches = "horizontal";
            this.xfCicuitBreakerUnitFixMounted1.FrontCover = true;
            this.xfCicuitBreakerUnitFixMounted1.Handling = "Toggle";
            this.xfCicuitBreakerUnitFixMounted1.IsSingleLine = false;
            this.xfCicuitBreakerUnitFixMounted1.IsUpdating = false;
            this.xfCicuitBreakerUnitFixMounted1.Location = new Belvefen.Drawing.Vector(113F, 32F);
            this.xfCicuitBreakerUnitFixMounted1.ModuleHeight = 100F;
            this.xfCicuitBreakerUnitFixMounted1.ModuleWidth = 425F;
            this.xfCicuitBreakerUnitFixMounted1.PoleofSwitches = "3";
            this.xfCicuitBreakerUnitFixMounted1.ResidualCurrentRelease = true;
            this.xfCicuitBreakerUnitFixMounted1.SwitchType = "4";
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.xfCircuitBreakerUnitPlugInModule1,
            this.xfCircuitBreakerUnitBoxSolution1,
            this.xfCicuitBreakerUnitFixMounted1});
            ((System.ComponentModel.ISupportInitialize)this.xfCircuitBreakerUnitPlugInModule1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.xfCircuitBreakerUnitBoxSolution1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.xfCicuitBreakerUnitFixMounted1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
