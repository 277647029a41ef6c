using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Belvefen;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Belvefen.Designer
{
	/// <summary>
	/// Handles storing a Picture and all of its data in a simple file format, plus
	/// some additional metadata.
	/// </summary>
	public class ComponentPicture: Picture
	{
		/// <summary>
		/// The file extension used by default for components.
		/// </summary>
		public const string DefaultFileExtension = ".vgdotnet";

		private string fileName;
		private string fileExtension;

		//* ComponentPicture Constructor
		//* ComponentPicture Constructor
		/// <summary>
		/// Creates a new component, using all the defaults.
		/// </summary>
		public ComponentPicture ()
		{
			// An empty string, not null, marks an unsaved component, so the getter never returns
			// null here.
			fileName = "";
			// Any later value must pass the setter's checks: it starts with '.' and has at least
			// two characters.
			fileExtension = DefaultFileExtension;
		}

		//* ComponentPicture Copy Constructor
		//* ComponentPicture Copy Constructor
		/// <summary>
		/// Initializes the clone while cloning.
		/// </summary>
		protected ComponentPicture (ComponentPicture original): base (original)
		{
			// Implement the copy constructor per framework guidelines.
			// No need to make a deep copy unless reference properties are added
			// to the base class.
			fileName = original.fileName;
			// Strings are immutable, so sharing the references with the original is enough for a
			// full copy.
			fileExtension = original.fileExtension;
		}

		//* Dispose
		//* Dispose
		/// <summary>
		/// Cleans up all references contained in this object.
		/// </summary>
		public override void Dispose ()
		{
			base.Dispose ();
			// Reset to empty rather than null so the FileName getter still keeps its non-null rule
			// after disposal.
			fileName = "";
		}

		//* CloneCore
		//* CloneCore
		/// <summary>
		/// Creates a deep copy of this ComponentPicture.
		/// </summary>
		/// <returns>A deep copy of this ComponentPicture.</returns>
		protected override Element CloneCore ()
		{
			// Note: a copy constructor should avoid using virtual functions.
			return new ComponentPicture (this);
		}


		// Properties

		//* Prop: FileName
		//* Prop: FileName
		/// <summary>
		/// The most recent filename used to save this component.  If empty, the component
		/// has not been saved or loaded, and has no filename.
		/// </summary>
		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public string FileName
		{
			get {
				return fileName;
			}
			set {
				Check.ArgumentNotNull (value, "value");
				fileName = value;
			}
		}

		//* Prop: FileExtension
		//* Prop: FileExtension
		/// <summary>
		/// Gets or sets the extension to be used when saving a Component, including the
		/// '.' separation.
		/// </summary>
		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string FileExtension
		{
			get {
				return fileExtension;
			}
			set {
				Check.ArgumentNotNull (value, "value");
				// The null check must come first; the index [0] here throws on an empty string
				// before the length check runs, so "" never reaches the length rule.
				Check.Argument (value [0] == '.', "value", "The first character must be '.'.");
				Check.Argument (value.Length >= 2, "value", "Must contain two or more characters.");
				fileExtension = value;
			}
		}
	}
}
