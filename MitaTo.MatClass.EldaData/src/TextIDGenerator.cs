using DevExpress.Xpo;


namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// Represent text ID generator used only for generation of short unique text messages.
	/// </summary>
	public class TextIDGenerator
	{
        private long id;

        /// <summary>
        /// This function can provide unique text ID for every request.
        /// </summary>
        public string GetNewID()
        {
            // The counter is per instance and starts at zero. The first call returns "T1", then
            // "T2", and so on.
            return string.Format("T{0}", ++id);
        }
	}
}
