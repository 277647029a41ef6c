/*
 * Maps the four supported DataFormat values to fixed display names and also returns those four
 * names as an array. The array uses the same order as the cases in GetFormatName.
 */
using System;

namespace MitaTo.MatClass.EldaData
{
    public static class DataFormatInfo
    {
        private const string DataFormat0 = "DATANORM 4.0";
        private const string DataFormat1 = "DATANORM 5.0";
        private const string DataFormat2 = "ELDANORM 01/96";
        private const string DataFormat3 = "ELDANORM 2000";

        public static string[] GetFormatNames()
        {
            return new string[] { DataFormat0, DataFormat1, DataFormat2, DataFormat3 };
        }

        public static string GetFormatName(DataFormat dataFormat)
        {
            switch (dataFormat)
            {
                case DataFormat.DataNorm40:
                    return DataFormat0;
                case DataFormat.DataNorm50:
                    return DataFormat1;
                case DataFormat.EldaNorm0196:
                    return DataFormat2;
                case DataFormat.EldaNorm2000:
                    return DataFormat3;
                default:
                    // Any other value, such as an undefined integer cast to DataFormat, yields an
                    // empty string rather than an exception, unlike DataSetHandlerFactory.Create,
                    // which throws for the same input.
                    return String.Empty;
            }
        }
    }
}
