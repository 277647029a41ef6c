using Belvefen.Drawing;
using Belvefen.Serialization;

namespace MitaTo.Designer
{
	/// <summary>
	/// Provides design-time information for the <see cref="Toolbox"/>.
	/// </summary>
	public class ToolboxInfo
	{
		const string displayNameName = "DisplayName";
		const string descriptionName = "Description";
		const string visibleName = "VisibleInToolbox";

		const string trueValue = "True";
		const string falseValue = "False";
		
		string displayName;
		string description;
		bool visible;

		/// <summary>
		/// Create a toolbox info from explicit values.
		/// </summary>
		public ToolboxInfo(string displayName, string description, bool visible)
		{
			this.displayName = displayName;
			this.description = description;
			this.visible = visible;
		}

		/// <summary>
		/// Load a toolbox info from serialized data.
		/// </summary>
		public ToolboxInfo(MetadataItemCollection metadata)
		{
			displayName = metadata[displayNameName];
			description = metadata[descriptionName];
			// Only the exact string "True" reads as visible; a missing key or any other spelling,
			// such as "true", leaves the item hidden.
			visible = (metadata[visibleName] == trueValue);
		}

		/// <summary>
		/// Save this toolbox info to serialized data.
		/// </summary>
		public void Save(MetadataItemCollection metadata)
		{
			metadata[displayNameName] = DisplayName;
			metadata[descriptionName] = Description;
			// Writes the same literals the loading constructor compares against, so a save
			// followed by a load keeps the flag.
			metadata[visibleName] = Visible ? trueValue : falseValue;
		}
		/// <summary>
		/// Gets or sets the display name of the Toolbox.
		/// </summary>
		public string DisplayName
		{
			// Fields set by the loading constructor may be null; the getters turn that into an
			// empty string so callers never see null.
			get { return GoodString(displayName); }
			set { Check.ArgumentNotNull(value, "value"); displayName = value; }
		}

		/// <summary>
		/// Gets or sets the description of the Toolbox.
		/// </summary>
		public string Description
		{
			get { return GoodString(description); }
			set { Check.ArgumentNotNull(value, "value"); description = value; }
		}
		
		/// <summary>
		/// Gets or sets if the Toolbox is Visible.
		/// </summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		/// <summary>
		/// Return a good C# string.
		/// </summary>
		private static string GoodString(string field)
		{
			// Null becomes the empty string; any other value, including an empty one, is returned
			// as it is.
			if (field == null) return "";
			return field;
		}
	}
}
