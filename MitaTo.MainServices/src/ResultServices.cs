/*
 * Collects result messages in one static, process-wide list. AddResult builds each item through
 * ResultItem.Factory, appends it and returns it. ShowRequired reports whether any items are
 * present, and ClearResultItemList empties the list between uses.
 */
using System.Collections.Generic;

namespace MitaTo.MainServices {
  public class ResultServices {

    //  Message-List for response
    private static List<ResultItem> resultItemList;
    /// <summary>
    /// The list is created on first access, so every member works on a non-null list.
    /// </summary>
    public static List<ResultItem> ResultItemList {
      get {
        if (resultItemList == null)
          resultItemList = new List<ResultItem>();
        return resultItemList;
      }
    }

    #region public methods

    public static void ClearResultItemList() {
      ResultItemList.Clear();
    }

    public static ResultItem AddResult(ResultType resultType, string description) {
      ResultItem resultItem = (ResultItem.Factory(resultType, description));
      ResultItemList.Add(resultItem);
      return resultItem;
    }

    public static ResultItem AddResult(ResultType resultType, string description, string featureName, string featureValue) {
      ResultItem resultItem = (ResultItem.Factory(resultType, description, featureName, featureValue));
      ResultItemList.Add(resultItem);
      return resultItem;
    }

    /// <summary>
    /// True once any item has been added since the last clear.
    /// </summary>
    public static bool ShowRequired {
      get { return ResultItemList.Count > 0; }
    }
    #endregion
  }
}
