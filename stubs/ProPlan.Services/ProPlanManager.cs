// Stand-in for the ProPlan planning services, written for this project. ProPlan is a separate
// planning application with its own application server; none is installed here, so no server is
// connected: IsProPlanAvailable is false, ApplicationServer is null, and no material is used by
// any planned component.
namespace ProPlan.Services
{
    /// <summary>
    /// The planning application's server, which answers component queries as XML text.
    /// </summary>
    public abstract class ProPlanApplicationServer
    {
        public abstract string GetComponentInfo(object materialDatabaseID, object materialID);

        public abstract string GetComponentCombinationInfo(object materialDatabaseID, object materialID);
    }

    public static class ProPlanManager
    {
        /// <summary>
        /// The connected application server; null, as there is none here.
        /// </summary>
        public static ProPlanApplicationServer ApplicationServer
        {
            get { return null; }
        }

        public static bool IsProPlanAvailable
        {
            get { return ApplicationServer != null; }
        }

        /// <summary>
        /// How many planned components use the material; none without a server.
        /// </summary>
        public static int GetQuantityOfComponents(object materialDatabaseID, object materialID)
        {
            return 0;
        }

        /// <summary>
        /// The summed length of the planned components that use the material; none without a server.
        /// </summary>
        public static float GetLengthOfComponents(object materialDatabaseID, object materialID)
        {
            return 0;
        }
    }
}
