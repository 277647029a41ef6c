namespace MitaTo.MatClass.EldaData.DataNorm40
{
	/// <summary>
	/// Summary description for DataRecordBase.
	/// </summary>
	public abstract class DataRecordBase : DataRecord
	{
	}
}
