/*
 * Stores one special-design record (type reference, number, description, list price) as an XPO
 * persistent object, linked to an EngineeringElement through a named association.
 */
using DevExpress.Xpo;

namespace Configurator.Business
{
    public class SpecialDesignInfo : XPObject
    {
        #region Fields

        /// <summary>
        /// XPO pairs this reference with the collection on the EngineeringElement side that carries
        /// the same association name.
        /// </summary>
        [Association("EngineeringElementSpecialDesignInfos")]
        public EngineeringElement Element;

        private string typeReference;
        private string number;
        private string description;
        private decimal listPrice;

        #endregion

        /// <summary>
        /// The object is created within, and persisted through, the given session.
        /// </summary>
        public SpecialDesignInfo(Session session)
            : base(session)
        {
        }

        #region Properties

        public string TypeReference
        {
            get { return this.typeReference; }
            // Setters assign backing fields directly, without raising XPO change notifications.
            set
            {
                this.typeReference = value;
            }
        }

        public string Number
        {
            get { return this.number; }
            set
            {
                this.number = value;
            }
        }

        public string Description
        {
            get { return this.description; }
            set
            {
                this.description = value;
            }
        }

        public decimal ListPrice
        {
            get { return this.listPrice; }
            set
            {
                this.listPrice = value;
            }
        }

        #endregion

    }
}
