/*
 * Bundles a cover's Area with its Cover_Type, a number Nr, a door type and two flags. Each
 * constructor runs the license check and creates A, either as a zeroed Area or built from a given
 * one. Nr is set to 1 unless nr is passed, and Door_type, variable and ventilated keep their
 * default values.
 */
using System;
using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public class Cover
    {
        public Area A;
        public Cover_Type Type;
        public Int32 Nr;
        public Door_Type Door_type;
        public Boolean variable;
        public Boolean ventilated;

        public Cover(Session session, Cover_Type type)
        {
            LicenseManager.Validate(typeof(Cover));

            A = new Area(session);
            Type = type;
            Nr = 1;
        }

        public Cover(Session session, Cover_Type type, Area area)
        {
            LicenseManager.Validate(typeof(Cover));

            A = new Area(session, area);
            Type = type;
            Nr = 1;
        }

        public Cover(Session session, Cover_Type type, Int32 nr)
        {
            LicenseManager.Validate(typeof(Cover));

            A = new Area(session);
            Type = type;
            Nr = nr;
        }
    }
}
