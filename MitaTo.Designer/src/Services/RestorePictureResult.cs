using MitaTo.Designer.Services;
using Belvefen.Drawing;
using Belvefen.Serialization;

namespace MitaTo.Designer.Services {
    /// <summary>
    /// Simple class used by classes implementing the IPictureSerializer interface to return
    /// the result of the attempted deserialization of a ComponentPicture.
    /// </summary>
    public struct RestorePictureResult {
        #region Member Variables

        private readonly ComponentPicture picture;
        private readonly MetadataItemCollection metadata;
        private readonly RestoreProblem problem;
        private readonly ToolboxInfo toolboxInfo;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the instance where the deserialize was successful (all non-critical problems
        /// should be stored in the RestoreProblem field until later handled).
        /// </summary>
        /// <param name="picture">ComponentPicture that has been restored from serialized form.  Must not be Null.</param>
        /// <param name="metadata">MetadataItemCollection of objects restored from the serialized form that
        /// implement the IMetadataProvider interface.  Optional.</param>
        public RestorePictureResult(ComponentPicture picture, MetadataItemCollection metadata)
            : this(picture, metadata, null) {
            // The check runs after the chained constructor has already set the fields.
            Check.Argument(picture != null, "picture",
                "If the ComponentPicture is null, please use the constructor accepting a RestoreProblem.");
        }

        /// <summary>
        /// Constructor for the instance where the deserialize fails despite creation of the RestoreProblem instance.
        /// </summary>
        public RestorePictureResult(ComponentPicture picture, MetadataItemCollection metadata, RestoreProblem problem) {
            this.picture = picture;
            this.metadata = metadata;
            this.problem = problem;

            if (metadata != null) {
                toolboxInfo = new ToolboxInfo(metadata);
            } else {
                toolboxInfo = null;
            }
        }

        #endregion

        #region Properties

        public RestoreProblem Problem {
            get { return problem; }
        }

        /// <summary>
        /// Success needs both a picture and no recorded problem, so a picture restored with a
        /// problem still counts as failed.
        /// </summary>
        public bool Succeeded {
            get { return picture != null && problem == null; }
        }

        /// <summary>
        /// Gets the ComponentPicture object that was attempted to be recreated.
        /// </summary>
        /// <value>The ComponentPicture object that was created from the serialized form, 
        /// or null if the operation failed.</value>
        public ComponentPicture Picture {
            get { return picture; }
        }

        /// <summary>
        /// The MetadataItemCollection restored from the serialized form.
        /// </summary>
        public MetadataItemCollection Metadata {
            get { return metadata; }
        }

        public ToolboxInfo ToolboxInfo {
            get { return toolboxInfo; }
        }

        #endregion
    }
}
