/*
 * Creates a fresh handler for each of the four supported formats on every call, so no handler
 * state carries over between runs. Any other value throws InvalidDataException with a localized
 * message from RM.
 */
using System.Text;
using System.IO;

namespace MitaTo.MatClass.EldaData
{
    public static class DataSetHandlerFactory
    {
        public static DataSetHandler Create(DataFormat dataFormat)
        {
            switch (dataFormat)
            {
                case DataFormat.DataNorm40:
                    return new DataNorm40.DataNorm40Handler();
                case DataFormat.DataNorm50:
                    return new DataNorm50.DataNorm50Handler();
                case DataFormat.EldaNorm0196:
                    return new EldaNorm0196.EldaNorm0196Handler();
                case DataFormat.EldaNorm2000:
                    return new EldaNorm2000.EldaNorm2000Handler();
                default:
                    throw new InvalidDataException(RM.GetString("UnsupportedDataFormat"));
            }
        }
    }
}
