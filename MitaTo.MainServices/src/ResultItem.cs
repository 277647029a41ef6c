/*
 * Holds one result entry, with a severity type, a description, an optional note and an optional
 * feature name and value pair, built only through the two static Factory overloads. ResultTypeText
 * turns the stored type into display text read from the project's resource strings.
 */
using System;

namespace MitaTo.MainServices
{
    public class ResultItem
    {
        /// <summary>
        /// The string fields start as empty strings, so a property reads null only if a caller
        /// assigns null.
        /// </summary>
        private ResultType resultType = ResultType.Unknown;
        private string description = string.Empty;
        private string note = string.Empty;
        private string featureName = string.Empty;
        private string featureValue = string.Empty;

        /// <summary>
        /// The private constructor makes callers go through a Factory overload. Note is not set by
        /// either overload, so it stays empty until assigned.
        /// </summary>
        private ResultItem()
        {

        }

        /// <summary>
        /// This overload leaves FeatureName and FeatureValue as empty strings.
        /// </summary>
        public static ResultItem Factory(ResultType resultType, string description)
        {

            ResultItem resItem = new ResultItem
            {
                ResultType = resultType,
                Description = description
            };
            return resItem;
        }

        /// <summary>
        /// The arguments are stored unchanged; passing null for a feature argument replaces its
        /// empty default with null.
        /// </summary>
        public static ResultItem Factory(ResultType resultType, string description, string featureName, string featureValue)
        {

            ResultItem resItem = new ResultItem
            {
                ResultType = resultType,
                Description = description,
                FeatureName = featureName,
                FeatureValue = featureValue
            };
            return resItem;
        }

        public ResultType ResultType
        {
            get { return resultType; }
            set { resultType = value; }
        }

        /// <summary>
        /// Any value outside the six named cases, such as an integer cast to ResultType, falls to
        /// the default branch and reads as the Unknown text.
        /// </summary>
        public string ResultTypeText
        {
            get
            {
                switch (this.ResultType)
                {
                    case ResultType.Unknown:
                        return Properties.Resources.ResultTypeUnknown;

                    case ResultType.Success:
                        return Properties.Resources.ResultTypeSuccess;

                    case ResultType.Info:
                        return Properties.Resources.ResultTypeInfo;

                    case ResultType.Warning:
                        return Properties.Resources.ResultTypeWarning;

                    case ResultType.Error:
                        return Properties.Resources.ResultTypeError;

                    case ResultType.Exception:
                        return Properties.Resources.ResultTypeException;

                    default:
                        return Properties.Resources.ResultTypeUnknown;
                }

            }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        public string FeatureName
        {
            get { return featureName; }
            set { featureName = value; }
        }

        public string FeatureValue
        {
            get { return featureValue; }
            set { featureValue = value; }
        }
    }
}
