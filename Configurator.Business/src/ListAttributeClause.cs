/*
 * Carries one clause of a list attribute as four settable values: a position, a value, a type name
 * and a condition, with no checks or logic of its own.
 */
using System.ComponentModel;

namespace Configurator.Business {
  /// <summary>
  /// 
  /// </summary>
  [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
  public class ListAttributeClause {
    #region Fields
    private int position;
    private string clauseValue;
    private string clauseType;
    private string condition;
    #endregion Fields

    #region Constructors
    /// <summary>
    /// 
    /// </summary>
    public ListAttributeClause() {
      // Validate throws when the license is refused; the returned license is disposed straight
      // away.
      License license = LicenseManager.Validate(typeof(ListAttributeClause), this);
      if (license != null) license.Dispose();

      // Only the type gets a starting value, "string"; value and condition start as null and
      // position as 0, so readers must handle null strings.
      this.clauseType = "string";
    }
    #endregion Constructors

    #region Properties
    #region Position
    /// <summary>
    /// 
    /// </summary>
    public int Position {
      get { return position; }
      set { position = value; }
    }
    #endregion Position

    #region ClauseValue
    /// <summary>
    /// 
    /// </summary>
    public string ClauseValue {
      get { return clauseValue; }
      set { clauseValue = value; }
    }
    #endregion ClauseValue

    #region ClauseType
    /// <summary>
    /// 
    /// </summary>
    public string ClauseType {
      get { return clauseType; }
      set { clauseType = value; }
    }
    #endregion ClauseType

    #region Condition
    /// <summary>
    /// 
    /// </summary>
    public string Condition {
      get { return condition; }
      set { condition = value; }
    }
    #endregion Condition
    #endregion Properties
  }
}
