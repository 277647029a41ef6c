using System.Collections;
using System.ComponentModel;
using DevExpress.Data;
using MatClass.Material;

namespace Configurator.Business
{
    /// <summary>
    /// Im Verlauf einer Projektion werden die Materialien ueberprueft,
    /// was zu einer entsprechenden Ergebnisliste fuehrt.
    /// </summary>
    [LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
    public class CheckMaterialResults : ArrayList, IRelationList
    {
        public CheckMaterialResults() : base() 
        {
			LicenseManager.Validate(typeof(CheckMaterialResults));
        }

        /// <summary>
        /// For XtraGrids
        /// </summary>
        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "ResultItems";
        }
        /// <summary>
        /// For XtraGrids
        /// </summary>
        int IRelationList.RelationCount
        {
            get { return 1; }
        }
        /// <summary>
        /// For XtraGrids
        /// </summary>
        IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return this[index].ResultValues;
        }
        /// <summary>
        /// For XtraGrids
        /// </summary>
        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return false;
        }

        public virtual CheckMaterialResult this[int index]
        {
            get { return (CheckMaterialResult)base[index]; }
        }

    }

    /// <summary>
    /// Im Verlauf einer Projektion wird das Material ueberprueft,
    /// was zu einer entsprechenden Ergebnisliste fuehrt.
    /// </summary>
    [LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
    public class CheckMaterialResult
    {
        /// <summary>
        /// Material mit dem gerechnet wurde
        /// </summary>
        private MatClass.Material.Material _checkedMaterial = null;
        /// <summary>
        /// Material welches als Master definiert wurde
        /// </summary>
        private MatClass.Material.Material _masterMaterial = null;
        private bool _updateValues = true;
        private ArrayList _resultValues = null;

        public CheckMaterialResult() : base() 
        {
			LicenseManager.Validate(typeof(CheckMaterialResult));
        }

        /// <summary>
        /// For XtraGrids
        /// </summary>
        public string TypeReference
        {
            get 
            { 
                if (this.CheckedMaterial == null)
                    return "";
                return this.CheckedMaterial.TypeReference; 
            }
            set 
            { 
                if (this.CheckedMaterial == null)
                    return;
                this.CheckedMaterial.TypeReference = value; 
            }
        }

        public MatClass.Material.Material CheckedMaterial
        {
            get { return this._checkedMaterial; }
            set { this._checkedMaterial = value; }
        }
        public MatClass.Material.Material MasterMaterial
        {
            get { return this._masterMaterial; }
            set { this._masterMaterial = value; }
        }
        public bool UpdateValues
        {
            get { return this._updateValues; }
            set { this._updateValues = value; }
        }
        public ArrayList ResultValues
        {
            get { return this._resultValues; }
            set { this._resultValues = value; }
        }

    }

    /// <summary>
    /// Im Verlauf einer Projektion wird das Material ueberprueft,
    /// was zu einer entsprechenden Ergebnisliste fuehrt.
    /// </summary>
    [LicenseProvider(typeof(Licensing.EvnenoLicenseProvider))]
    public class CheckMaterialResultValue
    {
        private string _attributeName;
        /// <summary>
        /// Wert des gepruefte Materials
        /// </summary>
        private object _attributeValue = null;
        /// <summary>
        /// Wert des Master Materials
        /// </summary>
        private object _attributeValueMaster = null;

        public CheckMaterialResultValue() : base() 
        { 
			LicenseManager.Validate(typeof(CheckMaterialResultValue));
        }
        public CheckMaterialResultValue(string attributeName, object attributeValue, object attributeValueMaster) : base() 
        {
			LicenseManager.Validate(typeof(CheckMaterialResultValue));
            this._attributeName = attributeName;
            this._attributeValue = attributeValue;
            this._attributeValueMaster = attributeValueMaster;
        }
        public string AttributeName
        {
            get { return this._attributeName; }
            set { this._attributeName = value; }
        }

        /// <summary>
        /// Returns the translated name of the property.
        /// </summary>
        public string AttributeNameDescription
        {
            get { return Translator.Translate(this.AttributeName); }
            set { ; }
        }
        
        public object AttributeValue
        {
            get { return this._attributeValue; }
            set { this._attributeValue = value; }
        }
        public object AttributeValueMaster
        {
            get { return this._attributeValueMaster; }
            set { this._attributeValueMaster = value; }
        }

    }
}
