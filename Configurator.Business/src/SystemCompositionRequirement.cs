/*
 * Carries three strings, a unit name, a system name and a condition, through plain get/set
 * properties with no validation.
 */
using DevExpress.Xpo;

namespace Configurator.Business
{
    public class SystemCompositionRequirement
    {
        string unitName;
        string systemName;
        string condition;

        /// <summary>
        /// The parameterless constructor leaves all three fields null until the setters assign
        /// them.
        /// </summary>
        public SystemCompositionRequirement()
        {

        }

        public string UnitName
        {
            get
            {
                return unitName;
            }
            set
            {
                unitName = value;
            }
        }


        public string SystemName
        {
            get
            {
                return systemName;
            }
            set
            {
                systemName = value;
            }
        }


        public string Condition
        {
            get
            {
                return condition;
            }
            set
            {
                condition = value;
            }
        }

    }
}
