/*
 * Prim_Measure is a measurement primitive that carries a direction. A new one is typed Measure and
 * starts horizontal. The copy constructor takes dir from the source, and Clone uses it to
 * duplicate the primitive in the same session.
 */
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.LicenseManager.LicenseProviderDongle))]
    public class Prim_Measure : Prim
    {
        Measure_Dir _dir;
        public Measure_Dir dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        public Prim_Measure(DevExpress.Xpo.Session session)
            : base(session)
        {
            LicenseManager.Validate(typeof(Prim_Measure));
            Validations.ValidationManager.OnAssemblyLoading();
            type = Prim_Type.Measure;
            _dir = Measure_Dir.md_horizontal;
        }

        public Prim_Measure(DevExpress.Xpo.Session session, Prim_Measure prim_measure)
            : base(session, prim_measure)
        {
            LicenseManager.Validate(typeof(Prim_Measure));
            Validations.ValidationManager.OnAssemblyLoading();
            // dir is assigned here, and the rest of the copying is done by the base constructor
            // call.
            this.dir = prim_measure.dir;
        }

        public override Prim Clone()
        {
            return new Prim_Measure(this.Session, this);
        }
    }
}
