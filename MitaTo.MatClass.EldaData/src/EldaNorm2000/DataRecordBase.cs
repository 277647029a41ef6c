namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
	/// <summary>
	/// Base of the EldaNorm2000 records: fields separated by ';', as DataRecord writes them.
	/// </summary>
	public abstract class DataRecordBase : DataRecord
	{
	}
}
