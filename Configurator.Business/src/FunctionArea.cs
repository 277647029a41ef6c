/*
 * Pairs an Area with a FunctionArea_Type and a number Nr, in the same shape as Cover but without
 * door or flag fields. Each constructor validates the license and creates A, either as a zeroed
 * Area or built from a given one. Nr is set to 1 unless nr is passed.
 */
using System;
using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public class FunctionArea
    {
        public Area A;
        public FunctionArea_Type Type;
        public Int32 Nr;

        public FunctionArea(Session session, FunctionArea_Type type)
        {
            LicenseManager.Validate(typeof(FunctionArea));

            A = new Area(session);
            Type = type;
            Nr = 1;
        }

        public FunctionArea(Session session, FunctionArea_Type type, Area area)
        {
            LicenseManager.Validate(typeof(FunctionArea));

            A = new Area(session, area);
            Type = type;
            Nr = 1;
        }

        public FunctionArea(Session session, FunctionArea_Type type, Int32 nr)
        {
            LicenseManager.Validate(typeof(FunctionArea));

            A = new Area(session);
            Type = type;
            Nr = nr;
        }
    }
}
