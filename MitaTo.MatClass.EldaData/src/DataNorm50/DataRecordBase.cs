namespace MitaTo.MatClass.EldaData.DataNorm50
{
	/// <summary>
	/// Base of the DataNorm50 records: fields separated by ';', as DataRecord writes them.
	/// </summary>
	public abstract class DataRecordBase : DataRecord
	{
	}
}
