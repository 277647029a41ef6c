using System;

namespace Configurator.Business
{
    /// <summary>
    ///     <para>Describes the location of a part relative to its element.</para>
    /// </summary>
    public class PartLocation
    {
        /// <summary>
        ///     <para>The <see cref="PartLocationSource" /> to use for the location.</para>
        /// </summary>
        private PartLocationSource source;

        /// <summary>
        ///     <para>The name of the part location.</para>
        /// </summary>
        private string name;

        /// <summary>
        ///     <para>The subname of the part location.</para>
        /// </summary>
        private string subName;

        /// <summary>
        ///     <para>The prefix for the part location.</para>
        /// </summary>
        private string prefix;

        /// <summary>
        ///     <para>The suffix for the part location.</para>
        /// </summary>
        private string suffix;

        /// <summary>
        ///     <para>The prefix for the subname of the part location.</para>
        /// </summary>
        private string subPrefix;

        /// <summary>
        ///     <para>The suffix for the subname of the part location.</para>
        /// </summary>
        private string subSuffix;

        /// <summary>
        ///     <para>A condition controlling whether this should be used.</para>
        /// </summary>
        private string condition;

        /// <summary>
        /// Every text starts empty rather than null, because GetDescription compares against
        /// string.Empty to decide which steps apply.
        /// </summary>
        public PartLocation()
        {
            name = string.Empty;
            subName = string.Empty;
            prefix = string.Empty;
            suffix = string.Empty;
            subPrefix = string.Empty;
            subSuffix = string.Empty;
            condition = string.Empty;
        }

        /// <summary>
        ///     <para>Gets/sets the <see cref="PartLocationSource" /> to use for the 
        ///     part location.</para>
        /// </summary>
        public PartLocationSource Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }

        public void SetSource(string source)
        {
            // Null or empty input leaves Source unchanged; so does any text matching neither
            // recognised value.
            if (source == string.Empty || source == null)
			{
				return;
			}
            // The parameter shadows the field, so this trims only the local text; the comparisons
            // below ignore case.
            source = source.Trim();
            if (string.Compare(source, EncryptedStrings.Get(22112), true) == 0)
			{
				Source = PartLocationSource.Element;
			}
            if (string.Compare(source, EncryptedStrings.Get(22130), true) == 0)
			{
				Source = PartLocationSource.None;
			}
        }

        /// <summary>
        ///     <para>Gets/sets the name of the part location.</para>
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        ///     <para>Gets/sets the subname of the part location.</para>
        /// </summary>
        public string SubName
        {
            get
            {
                return subName;
            }
            set
            {
                // Only a real change switches a None source to Element; assigning the same value
                // leaves Source alone.
                if (subName == value)
				{
					return;
				}
                subName = value;
                if (Source == PartLocationSource.None)
				{
					Source = PartLocationSource.Element;
				}
            }
        }

        /// <summary>
        ///     <para>Gets/sets the prefix for the part location.</para>
        /// </summary>
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                // Setting any affix implies the element's location is wanted, so a None source
                // becomes Element.
                if (prefix == value)
				{
					return;
				}
                prefix = value;
                if (Source == PartLocationSource.None)
				{
					Source = PartLocationSource.Element;
				}
            }
        }

        /// <summary>
        ///     <para>Gets/sets the suffix for the part location.</para>
        /// </summary>
        public string Suffix
        {
            get
            {
                return suffix;
            }
            set
            {
                if (suffix == value)
				{
					return;
				}
                suffix = value;
                if (Source == PartLocationSource.None)
				{
					Source = PartLocationSource.Element;
				}
            }
        }

        /// <summary>
        ///     <para>Gets/sets the prefix for the subname of the part location.</para>
        /// </summary>
        public string SubPrefix
        {
            get
            {
                return subPrefix;
            }
            set
            {
                if (subPrefix == value)
				{
					return;
				}
                subPrefix = value;
                if (Source == PartLocationSource.None)
				{
					Source = PartLocationSource.Element;
				}
            }
        }

        /// <summary>
        ///     <para>Gets/sets the suffix for the subname of the part location.</para>
        /// </summary>
        public string SubSuffix
        {
            get
            {
                return subSuffix;
            }
            set
            {
                if (subSuffix == value)
				{
					return;
				}
                subSuffix = value;
                if (Source == PartLocationSource.None)
				{
					Source = PartLocationSource.Element;
				}
            }
        }

        /// <summary>
        ///     <para>Gets/sets a condition controlling whether this should be used.</para>
        /// </summary>
        public string Condition
        {
            get
            {
                return condition;
            }
            set
            {
                // Unlike the affix setters, setting the condition never changes Source.
                condition = value;
            }
        }

        /// <summary>
        ///     <para>Gets the description of the location produced by this definition
        ///     for the given <paramref name="element" />.</para>
        /// </summary>
        /// <param name="element">The engineering element the element
        ///     location is requested for.</param>
        public string GetDescription(EngineeringElement element)
        {
            string location;

            // Name is the result only when Source is not Element; element must be non-null
            // whenever Source is Element.
            location = Name;
            if (Source == PartLocationSource.Element)
			{
				location = element.LocationDescription;
			}
            // The order matters: each later step searches the text built by the earlier ones, so a
            // prefix or suffix may move where a marker is found.
            if (SubName != string.Empty)
            {
                // When the marker is present, everything after its first character is replaced by
                // SubName; otherwise a separator and SubName are appended.
                int pos = location.IndexOf(EncryptedStrings.Get(22142));
                if (pos < 0)
				{
					location = location + EncryptedStrings.Get(22148) + SubName;
				}
                else
				{
					location = location.Substring(0, pos+1) + SubName;
				}
            }
            if (Prefix != string.Empty)
			{
				// Prefix goes before the sub-name part, so it is added after SubName has been
				// placed.
				location = Prefix + location;
			}
            if (Suffix != string.Empty)
            {
                // When the marker is present, Suffix is inserted just before it, ahead of the
                // sub-name part; otherwise it goes at the end.
                int pos = location.IndexOf(EncryptedStrings.Get(22154));
                if (pos < 0)
				{
					location += Suffix;
				}
                else
				{
					location = location.Insert(pos, Suffix);
				}
            }
            if (SubPrefix != string.Empty)
            {
                // When the marker is present, SubPrefix is inserted right after its first
                // character, so it ends up at the start of the sub-name part.
                int pos = location.IndexOf(EncryptedStrings.Get(22160));
                if (pos < 0)
				{
					location = location + EncryptedStrings.Get(22166) + SubPrefix;
				}
                else
				{
					location = location.Insert(pos + 1, SubPrefix);
				}
            }
            if (SubSuffix != string.Empty)
            {
                // When no marker is present, a separator is added first so that SubSuffix starts
                // its own part; otherwise it simply goes at the very end.
                int pos = location.IndexOf(EncryptedStrings.Get(22172));
                if (pos < 0)
				{
					location = location + EncryptedStrings.Get(22178) + SubSuffix;
				}
                else
				{
					location += SubSuffix;
				}
            }
            return location;
        }
    }
}
