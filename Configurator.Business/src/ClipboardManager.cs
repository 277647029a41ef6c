/*
 * Serializes an engineering element into an XML text on the clipboard, and rebuilds elements under
 * a chosen parent from that text. Copying writes the root PartMaterial and Project header, then
 * the chain of ancestors from the top down as nested Children wrappers, then the copied element
 * with its whole subtree, parts, placements and design graphics. Pasting parses the clipboard
 * text, walks past the ancestor wrappers until it meets the node marked IsSelectedElement, and
 * from there creates, configures and builds in one element per Children node, with its user parts.
 * Static fields carry the copied element and the paste state between the recursive calls, so only
 * one copy or paste can run at a time.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using MatClass.Material;
using DevExpress.Xpo;
using System.Windows.Forms;
using mitato.LicenseManager;

namespace Configurator.Business
{
	/// <summary>
	/// Summary description for ClipboardManager.
	/// </summary>
	[LicenseProvider(typeof(ConfiguratorXmlLicenseProvider))]
	public class ClipboardManager
	{
		#region Private members

		/// <summary>
		/// Element being copied, set by CreateElementsXMLDescription so the writers can mark its
		/// Children node with IsSelectedElement.
		/// </summary>
		static private EngineeringElement selectedElement;
		/// <summary>
		/// Paste state: false while only ancestor wrappers have been read, set true on reaching the
		/// IsSelectedElement node and left true for the rest of that paste.
		/// </summary>
		static private bool selectedChildElement = false;

		#endregion

		#region Public members

		/// <summary>
		/// True only while PasteFromClipboard is adding elements; it is reset to false when the
		/// paste returns normally.
		/// </summary>
		static public bool IsPastingFromClipboard = false;
		/// <summary>
		/// Set when a pasted element's system unit is a distribution board; it is cleared at the
		/// start and at the normal end of each paste.
		/// </summary>
		static public bool IsPastingDistributionBoardFromClipboard = false;

		#endregion

		/// <summary>
		/// License validation runs only when an instance is created; the static copy and paste
		/// methods do not pass through this constructor.
		/// </summary>
		public ClipboardManager()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(ClipboardManager));
		}

		#region Create XML description

		/// <summary>
		/// The XML is built between the project's BeginExport and EndExport calls when the element
		/// has a project; the true argument to SetDataObject keeps the text on the clipboard after
		/// the application exits.
		/// </summary>
		static public void CopyToClipboard(EngineeringElement element)
		{
			if (element == null) return;

			EngineeringProject project = element.GetProject();
			if (project != null) project.BeginExport();

			string xml = GetXMLDescription(element);
			if (project != null) project.EndExport();

			System.Windows.Forms.Clipboard.SetDataObject(xml, true);
		}

		/// <summary>
		/// Returns an empty string for null input; otherwise header, element chain and footer are
		/// written in that order into one in-memory UTF-8 stream, because the header leaves
		/// PartMaterial and Project open for the footer to close.
		/// </summary>
		static public string GetXMLDescription(EngineeringElement element)
		{
			if (element == null) return string.Empty;

			MemoryStream aMemoryStream;
			XmlTextWriter aWriter;

			aMemoryStream = new MemoryStream();

			aWriter = new XmlTextWriter(aMemoryStream, Encoding.UTF8);
			aWriter.Formatting = Formatting.Indented;
			aWriter.Indentation = 4;

			CreateHeaderXMLDescription(aWriter, element);
			CreateElementsXMLDescription(aWriter, element);
			CreateFooterXMLDescription(aWriter);

			// The writer buffers output, so it must be flushed before the stream bytes are
			// converted to text.
			aWriter.Flush();

			// Closing the writer also closes the memory stream, so the text is taken out first.
			string description = UTF8ToString(aMemoryStream);
			aWriter.Close();

			return description;
		}

		/// <summary>
		/// The stack is filled from the copied element up to the topmost ancestor, so its top holds
		/// the root; e.g. a section inside a board inside a project is pushed as section, board,
		/// project and popped as project, board, section.
		/// </summary>
		static private void CreateElementsXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			Stack stack = new Stack();
			selectedElement = element;
			EngineeringElement current = element;

			// start at top node
			while (current != null)
			{
				// Pushing stops once Parent is null, so the whole ancestor chain is included.
				stack.Push(current);
				current = current.Parent;
			}

			// start adding elements
			CreateVisitXMLDescription(aWriter, stack);
		}

		/// <summary>
		/// Every popped ancestor becomes a "Children" node that wraps the next one, with only its
		/// own common data. The last popped node, the copied element, is written as a full
		/// "Children" node with its subtree and graphics.
		/// </summary>
		static private void CreateVisitXMLDescription(XmlTextWriter aWriter, Stack stack)
		{
			// Each call pops one element; when nothing remains beneath it, the popped element is
			// the copied one and is written in full, otherwise it becomes a wrapper around the
			// rest.
			if (stack.Count == 0) return;

			EngineeringElement element = null;

			// remove top node from Stack <--
			element = (EngineeringElement) stack.Pop();
			if (element == null) return;

			// leaf node
			if (stack.Count == 0) 
			{
				CreateXMLDescription(aWriter, element);
				return;
			}

			// node
			aWriter.WriteStartElement("Children", "");
			// Only the attribute is written here; the element's common data follows below.
			if (element == selectedElement) WriteAttribute(aWriter, "IsSelectedElement", true);

			CreateCommonXMLDescription(aWriter, element);
			// The recursion nests the next-lower ancestor inside this wrapper before it is closed,
			// so the XML nesting mirrors the parent chain.
			CreateVisitXMLDescription(aWriter, stack);											// implement visitor way

			// end of section
			aWriter.WriteEndElement();
		}

		/// <summary>
		/// If the license check fails, no document start, root or Project element is written.
		/// </summary>
		static private void CreateHeaderXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1000)) return;

			// The declaration reports UTF-8 because the writer was created over the stream with
			// that encoding.
			aWriter.WriteStartDocument();

			// root
			aWriter.WriteStartElement("PartMaterial", "");

			WriteAttribute(aWriter, "Company", "MitaTo");
			WriteAttribute(aWriter, "Application", LicenseManager.Instance.CompanyApplicationName);
			WriteAttribute(aWriter, "CompilationVersion", System.Windows.Forms.Application.ProductVersion);

			string projectId = string.Empty;
			string projectFilename = string.Empty;

			EngineeringProject project = element.GetProject();
			if (project != null)
			{
				projectId = project.Id;
				projectFilename = project.Filename;
			}

			// project
			aWriter.WriteStartElement("Project", "");
			// Id and Filename stay empty strings when the element has no project, so both
			// attributes are still written.
			WriteAttribute(aWriter, "Id", projectId);
			WriteAttribute(aWriter, "Filename", projectFilename);
		}

		static private void CreateFooterXMLDescription(XmlTextWriter aWriter)
		{
			// These two end calls close the Project and PartMaterial elements left open by the
			// header.
			aWriter.WriteEndElement();		// node
			aWriter.WriteEndElement();		// root
			aWriter.WriteEndDocument();
		}

		static private void CreateProperties(XmlTextWriter aWriter, EngineeringElement element)
		{
			aWriter.WriteStartElement("Properties", "");

			foreach (EngineeringProperty property in element.Properties)
			{
				CreateProperty(aWriter, property);
			}

			aWriter.WriteEndElement();
		}

		static private void CreateProperty(XmlTextWriter aWriter, EngineeringProperty property) 
		{
			aWriter.WriteStartElement("Property", "");

			WriteAttribute(aWriter, "Name", property.Name);
			WriteAttribute(aWriter, "Value", property.StringValue);

			aWriter.WriteEndElement();
		}

		/// <summary>
		/// A null name or value writes nothing at all, so an attribute whose source is null is
		/// absent from the XML rather than empty.
		/// </summary>
		static private void WriteAttribute(XmlTextWriter aWriter, string name, object value)
		{
			if (name == null) return;
			if (value == null) return;

			aWriter.WriteStartAttribute(name, "");
			// Conversion uses the fixed culture 1033, so numbers and booleans come out the same
			// regardless of the user's locale; for example true is written as True.
			aWriter.WriteString(Convert.ToString(value, new CultureInfo(1033)));
			aWriter.WriteEndAttribute();
		}

		/// <summary>
		/// Writes one complete Children node: common data, then each child recursively in location
		/// order, then graphics, so the copied element's whole subtree ends up inside its node.
		/// </summary>
		static private void CreateXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1004)) return;

			if (element == null) return;

			// element
			aWriter.WriteStartElement("Children", "");
			if (element == selectedElement) WriteAttribute(aWriter, "IsSelectedElement", true);

			// common
			CreateCommonXMLDescription(aWriter, element);

			// children
			ArrayList childElements = element.GetLocationSortedChildElements();
			// Children are taken from GetLocationSortedChildElements, so their order in the XML
			// follows that sort, and pasting recreates them in that order.
			foreach (EngineeringElement child in childElements)
			{
				// Under a distribution board, a section that has one or more main busbars is not
				// written at this level.
				if (element is EngineeringDistributionBoard && child is EngineeringSection && (child as EngineeringSection).MainBusbars.Count > 0)
					continue;

				// Under a main busbar, a section whose CouplingMainBusbar is this same busbar is
				// skipped; the comparison is by reference through the object casts.
				if (element is EngineeringMainBusbar && child is EngineeringSection && (object) (child as EngineeringSection).CouplingMainBusbar == (object) (element as EngineeringMainBusbar))
					continue;

				CreateXMLDescription(aWriter, child);
			}

			// graphics
			CreateGraphicsXMLDescription(aWriter, element);

			// end of section
			aWriter.WriteEndElement();
		}

		static private void CreateCommonXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1008)) return;

			if (element == null) return;

			string kOfType = string.Empty;
			string typeName = String.Empty;

			string systemName = element.SystemName;

			// common attributes

			if (element is EngineeringProject) 
			{
				typeName = "PROJECT";
				kOfType = "project";
			}
			else 
			{
				typeName = element.SystemUnitName;
				if (element.SystemUnit == null)
					kOfType = "None";
				else
					kOfType = element.SystemUnit.KindOfType.ToString().ToLower();
			}

			WriteAttribute(aWriter, "SystemName", systemName);			
			WriteAttribute(aWriter, "TypeName", typeName);			
			WriteAttribute(aWriter, "KindOfType", kOfType);			
			WriteAttribute(aWriter, "Id", element.Id);			
			WriteAttribute(aWriter, "Name", element.Name);			
			WriteAttribute(aWriter, "Description", element.Description);			
			WriteAttribute(aWriter, "LocationDescription", element.LocationDescription);			
			WriteAttribute(aWriter, "ItemDesignation", element.ItemDesignation);			

			CreateViewsXMLDescription(aWriter, element);

			CreateProperties(aWriter, element);

			CreatePartsXMLDescription(aWriter, element);
		}

		/// <summary>
		/// UpdateDesignInfo is called first so DesignInfoList is current; each list entry with a
		/// root element has that root's OuterXml written raw, unescaped, into the open Children
		/// node.
		/// </summary>
		static private void CreateGraphicsXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1012)) return;

			XmlDocument doc = new XmlDocument();

			// add the XmlDeclaration node
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0", System.Text.Encoding.UTF8.BodyName, null);
			doc.AppendChild(xmldecl);

			// add root node
			XmlElement rootNode = doc.CreateElement("FrontDiagram");
			string version = "7";
			rootNode.SetAttribute("Version", version);
			string count = "1";
			rootNode.SetAttribute("Count", count);

			doc.AppendChild(rootNode);
 
			element.UpdateDesignInfo();
			// With an empty list nothing is written for graphics.
			if (element.DesignInfoList.Count == 0) return;

			foreach (XmlDocument xmlDocument in element.DesignInfoList)
			{
				if (xmlDocument.DocumentElement != null)
					aWriter.WriteRaw(xmlDocument.DocumentElement.OuterXml);
			}

		}

		/// <summary>
		/// Sub views 0 and 2 are each tried with four view types, giving at most eight Placement
		/// elements per element.
		/// </summary>
		static private void CreateViewsXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			// create placements
			CreateElementPlacementsXMLDescription(aWriter, element, 0);
			CreateElementPlacementsXMLDescription(aWriter, element, 2);
		}

		static private void CreateElementPlacementsXMLDescription(XmlTextWriter aWriter, EngineeringElement element, int subView)
		{
			CreateElementPlacementXMLDescription(aWriter, element, subView, ElementViewType.Front);	
			CreateElementPlacementXMLDescription(aWriter, element, subView, ElementViewType.FrontOpen);
			CreateElementPlacementXMLDescription(aWriter, element, subView, ElementViewType.Bottom);
			CreateElementPlacementXMLDescription(aWriter, element, subView, ElementViewType.Busbar);
		}

		/// <summary>
		/// No Placement is written when PlacementManager returns none; a negative page is written
		/// only for sub view 0 of an element that has a Picture.
		/// </summary>
		static private void CreateElementPlacementXMLDescription(XmlTextWriter aWriter, EngineeringElement element, int subView, ElementViewType viewType)
		{
			ElementPlacement placement = PlacementManager.GetPlacement(element, subView, viewType);
			if (placement == null) return;

			if (placement.Page < 0)
			{
				if (element.Picture == null || subView != 0)
					return;
		
			}

			CreateElementPlacementXMLDescription(aWriter, placement);
		}

		/// <summary>
		/// SubView is written only above zero and Page, X and Y only when not negative, so unset
		/// values are left out instead of being stored.
		/// </summary>
		static private void CreateElementPlacementXMLDescription(XmlTextWriter aWriter, ElementPlacement placement)
		{
			if (!Core.License.DoIntervalChecking(1016)) return;

			aWriter.WriteStartElement("Placement", "");

			WriteAttribute(aWriter, "ViewType", placement.ViewType.ToString().ToLower());
			if (placement.SubView > 0) WriteAttribute(aWriter, "SubView", placement.SubView);
			if (placement.Page >= 0) WriteAttribute(aWriter, "Page", placement.Page);
			if (placement.X >= 0) WriteAttribute(aWriter, "X", placement.X.ToString(new CultureInfo(1033)));
			if (placement.Y >= 0) WriteAttribute(aWriter, "Y", placement.Y.ToString(new CultureInfo(1033)));

			aWriter.WriteEndElement();
		}

		/// <summary>
		/// UpdateParts runs before the sorted standard parts are read; standard parts go under
		/// Parts and user parts under UserParts, and both containers are written even when empty.
		/// </summary>
		static private void CreatePartsXMLDescription(XmlTextWriter aWriter, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1020)) return;

			element.UpdateParts();

			aWriter.WriteStartElement("Parts", "");

			// std parts
			foreach (IPart part in element.Parts.GetSortedList())
			{
				CreatePartXMLDescription(aWriter, part, element);
			}
			aWriter.WriteEndElement();

			// user parts
			aWriter.WriteStartElement("UserParts", "");

			foreach (IPart part in element.UserParts)
			{
				CreatePartXMLDescription(aWriter, part, element);
			}
			aWriter.WriteEndElement();
		}

		/// <summary>
		/// A part without PartMaterial writes nothing, not even an empty Part element.
		/// </summary>
		static private void CreatePartXMLDescription(XmlTextWriter aWriter, IPart part, EngineeringElement element)
		{
			if (!Core.License.DoIntervalChecking(1024)) return;

			if (part.PartMaterial == null) return;

			aWriter.WriteStartElement("Part", "");

			// Descriptions are taken in the current UI language by its two-letter code, for
			// example "de", so the copy carries text in the language of the user who copied.
			string cultureName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

			// common

			WriteAttribute(aWriter, "IdentReference", part.PartMaterial.IdentReference);

			// typereference
			if (part.PartMaterial.Owner == null)
				WriteAttribute(aWriter, "TypeReference", part.PartMaterial.TypeReference);
			else
			{
				// When the material has an Owner that declares a company-specific type reference,
				// that value replaces the plain TypeReference.
				if (part.PartMaterial.Owner.HasCompanySpecificTypeReference)
					WriteAttribute(aWriter, "TypeReference", part.PartMaterial.CompanySpecificTypeReference);
				else
					WriteAttribute(aWriter, "TypeReference", part.PartMaterial.TypeReference);
			}

			if (!string.IsNullOrEmpty(part.PartMaterial.Option))
				WriteAttribute(aWriter, "Option", part.PartMaterial.Option);

			WriteAttribute(aWriter, "OrderReference", part.PartMaterial.OrderReference);
			WriteAttribute(aWriter, "Description", part.PartMaterial.GetShortDescription(cultureName));
			WriteAttribute(aWriter, "LongDescription", part.PartMaterial.GetLongDescription(cultureName));
			WriteAttribute(aWriter, "Manufacturer", part.PartMaterial.Manufacturer);

			// ExcludeEngineering is written only when true, and FunctionGroup and
			// LocationDescription only when not empty.
			if (part.ExcludeEngineering)
				WriteAttribute(aWriter, "ExcludeEngineering", part.ExcludeEngineering);

			if (part.FunctionGroup != string.Empty)
				WriteAttribute(aWriter, "FunctionGroup", part.FunctionGroup);

			// The price goes through culture 1033, so a value such as 12.5 keeps a dot as its
			// decimal separator on every locale.
			string price = part.PartMaterial.ListPrice.ToString(new CultureInfo(1033));
			WriteAttribute(aWriter, "ListPrice", price);
			// from IPart interface
			WriteAttribute(aWriter, "Quantity", part.Quantity);

			if (part.LocationDescription != string.Empty)
				WriteAttribute(aWriter, "LocationDescription", part.LocationDescription);

			WriteAttribute(aWriter, "DeliveryMethod", part.DeliveryMethod.ToString());

			// relations
			CreatePartPlacementsXMLDescription(aWriter, part, element);

			aWriter.WriteEndElement();
		}

		static private void CreatePartPlacementsXMLDescription(XmlTextWriter aWriter, IPart part, EngineeringElement engElement)
		{
			if (!Core.License.DoIntervalChecking(1028)) return;

			// One Placement element per part placement; the location description and the offsets
			// are computed relative to the element that owns the part.
			foreach (PartPlacement placement in part.Placements)
			{
				aWriter.WriteStartElement("Placement", "");

				// relations
				WriteAttribute(aWriter, "PartNo", placement.PartNo);
				WriteAttribute(aWriter, "ViewType", placement.ViewType.ToString().ToLower());
				WriteAttribute(aWriter, "Symbol", placement.Symbol);
				WriteAttribute(aWriter, "SymbolPosition", placement.SymbolPosition);

				string locationDescription = placement.GetLocationDescription(engElement);				
				if (locationDescription != string.Empty)
					WriteAttribute(aWriter, "LocationDescription", locationDescription);

				if (placement.SubView > 0) WriteAttribute(aWriter, "SubView", placement.SubView);
				if (placement.Layer != string.Empty) WriteAttribute(aWriter, "Layer", placement.Layer);

				if (placement.PresentationType != ElementPresentationType.None)
					WriteAttribute(aWriter, "PresentationType", placement.PresentationType.ToString().ToLower());

				if (placement.X >= 0) WriteAttribute(aWriter, "X", placement.X.ToString(new CultureInfo(1033)));
				if (placement.Y >= 0) WriteAttribute(aWriter, "Y", placement.Y.ToString(new CultureInfo(1033)));

				float offsetX = (placement.GetCalculatedOffsetX(engElement));
				float offsetY = (placement.GetCalculatedOffsetY(engElement));

				// Offsets of zero are omitted, so an absent OffsetX means no offset.
				if (offsetX != 0) WriteAttribute(aWriter, "OffsetX", offsetX.ToString(new CultureInfo(1033)));
				if (offsetY != 0) WriteAttribute(aWriter, "OffsetY", offsetY.ToString(new CultureInfo(1033)));

				aWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Decodes the stream as UTF-16 and drops the first character, the byte-order mark written
		/// at the start of the stream.
		/// </summary>
		static private string ASCSIIToString(MemoryStream memoryStream)
		{
			// convert stream to string

			byte[] memoryStreamByteArr = new byte[memoryStream.Length];
			memoryStreamByteArr = memoryStream.ToArray();
			string memoryStreamStringCopy = Encoding.Unicode.GetString(memoryStreamByteArr);

			return memoryStreamStringCopy.Substring(1, memoryStreamStringCopy.Length-1);
		}

		/// <summary>
		/// Decodes the stream as UTF-8 and drops its first character, since the writer's UTF-8
		/// encoding emits a byte-order mark that decodes to one leading character.
		/// </summary>
		static private string UTF8ToString(MemoryStream memoryStream)
		{
			// convert stream to string

			byte[] memoryStreamByteArr = new byte[memoryStream.Length];
			memoryStreamByteArr = memoryStream.ToArray();
			string memoryStreamStringCopy = Encoding.UTF8.GetString(memoryStreamByteArr);

			return memoryStreamStringCopy.Substring(1, memoryStreamStringCopy.Length-1);
		}

		#endregion

		#region Paste from clipboard

		/// <summary>
		/// Returns null when the clipboard holds no text format, which PasteFromClipboard treats as
		/// nothing to paste.
		/// </summary>
		static public string GetClipboardText()
		{
			IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();

			if (!iData.GetDataPresent(DataFormats.Text)) return null;

			return (string) iData.GetData(DataFormats.Text);
		}
 
		/// <summary>
		/// Returns false when there is no clipboard text or it is not well-formed XML; otherwise it
		/// adds the content under parentElement and returns true.
		/// </summary>
		static public bool PasteFromClipboard(EngineeringElement parentElement)
		{
			string s = GetClipboardText();
			if (s == null) return false;

			// The text is encoded back to UTF-8 bytes so XmlDocument.Load can read it from a
			// stream.
			UTF8Encoding encoding = new UTF8Encoding();
			byte[] byteArray = encoding.GetBytes(s);
			MemoryStream aMemoryStream = new MemoryStream(byteArray);

			XmlDocument doc = new XmlDocument();
			// With no resolver, loading fetches no external DTDs or entities.
			doc.XmlResolver = null;

			try {
				doc.Load(aMemoryStream);
			}
			catch (System.Exception) {
				return false;
			}

			// Paste state is reset before each paste so a previous paste's selected flag cannot
			// make ancestor wrappers create elements.
			selectedChildElement = false;
			IsPastingFromClipboard = true;
			IsPastingDistributionBoardFromClipboard = false;

			// Matches the outermost Children nodes under Project; deeper nodes are reached by the
			// recursion in AddEngineering.
			XmlNodeList topLevelNodes = doc.SelectNodes("//PartMaterial/Project/Children");

			AddEngineerings(parentElement, topLevelNodes);

			// Flags are reset only on a normal return; an exception thrown while adding would
			// leave them set.
			IsPastingFromClipboard = false;
			IsPastingDistributionBoardFromClipboard = false;
			return true;
		}

		static private void AdaptElement(EngineeringElement element, XmlNode xmlNode)
		{
		}

		/// <summary>
		/// Property nodes whose Name does not match an existing property of the element are
		/// ignored; the Value is assigned as a string.
		/// </summary>
		static private void SetEngineeringElementProperty(EngineeringElement element, XmlNode xmlNode)
		{
			if (xmlNode == null) return;

			string name = XmlManager.GetAttributeValue(xmlNode, "Name");
			string val = XmlManager.GetAttributeValue(xmlNode, "Value");

			EngineeringProperty property = element.Properties[name];
			if (property == null) return;

			property.StringValue = val;
		}

		/// <summary>
		/// Progress is raised once per node with a 1-based index before it is added; nested calls
		/// raise their own events, so index and count refer to the list being walked, not the whole
		/// paste.
		/// </summary>
		static private void AddEngineerings(EngineeringElement element, XmlNodeList xmlNodeList)
		{
			int count = xmlNodeList.Count;
			int index = 0;
			foreach (XmlNode childNode in xmlNodeList)
			{
				index++;
				OnPasteProgress(null, new PasteProgressEventArgs(count, index));
				AddEngineering(element, childNode);
			}
		}

		/// <summary>
		/// Wrapper nodes above the selected one create nothing and only pass the same parent down;
		/// from the selected node onward each node creates an element. For the project, board,
		/// section example, only the section and its subtree are created under the paste target.
		/// </summary>
		static private void AddEngineering(EngineeringElement element, XmlNode xmlNode)
		{
			if (!Core.License.DoIntervalChecking(1032)) return;

			// common attributes

			string unitName = XmlManager.GetAttributeValue(xmlNode, "TypeName");			
			string name = XmlManager.GetAttributeValue(xmlNode, "Name");			
			string description = XmlManager.GetAttributeValue(xmlNode, "Description");			

			// check for selected node

			if (XmlManager.GetAttributeBoolValue(xmlNode, "IsSelectedElement", false)) 
				selectedChildElement = true;

			// Only direct Children nodes are selected, so each level is handled by its own
			// recursive call.
			XmlNodeList childrenNodes = xmlNode.SelectNodes("Children");

			if (selectedChildElement == false) 
			{
				AddEngineerings(element, childrenNodes);
				return;	
			}

			// create new element

			EngineeringElement engineering = (EngineeringElement) EngineeringFactory.CreateEngineeringElement(element.Session, element.SystemName, unitName, null);
			// If the factory returns no element for this TypeName, the node and its whole subtree
			// are skipped.
			if (engineering == null) return;

			engineering.Name = name;
			engineering.Description = description;
			engineering.Save();

			// A distribution board in the pasted content sets the flag that stays true until the
			// paste ends.
			if (engineering.SystemUnit.KindOfType == SystemUnitKindOfType.DistributionBoard) 
				IsPastingDistributionBoardFromClipboard = true;

			// The new element is stored in ConditionManager.NewElement before its properties are
			// applied.
			ConditionManager.NewElement = engineering;

			// Init Element of Description from XmlNode

			engineering.BeginUpdate();
			// Copied property values are applied between BeginUpdate and EndUpdate, and UpdateArea
			// runs afterwards on the configured element.
			XmlNodeList propertyNodes = xmlNode.SelectNodes("Properties/Property");
			foreach (XmlNode propertyNode in propertyNodes) 
				SetEngineeringElementProperty(engineering, propertyNode);	
			engineering.EndUpdate();
			engineering.UpdateArea();

			// If the target cannot take the element, its parent is tried once with a new element
			// created from the same system unit in that parent's session; when that also fails the
			// node is dropped.
			bool canBuildIn = element.CheckBuildIn(engineering);

			if (!canBuildIn)
			{
				element = element.GetParent();
				if (element == null) return;
				engineering = (EngineeringElement) EngineeringFactory.CreateEngineeringElement(element.Session, engineering.SystemUnit, engineering);
				canBuildIn = element.CheckBuildIn(engineering);
			}
			if (!canBuildIn)
				return;

			// BuildIn may place the element at an ancestor or through an intermediate element; if
			// it fails, user parts and children are not added.
			if (!BuildIn(element, engineering)) return;

			// Only UserParts entries are read back; the Parts entries written during copy are not
			// read by the paste code.
			XmlNodeList userPartNodes = xmlNode.SelectNodes("UserParts/Part");
			AddUserParts(engineering, userPartNodes);
			
			// Child nodes are added with the new element as their parent, so the copied subtree is
			// rebuilt level by level.
			AddEngineerings(engineering, childrenNodes);
		}

		/// <summary>
		/// A null element or node list adds nothing.
		/// </summary>
		static private void AddUserParts(EngineeringElement element, XmlNodeList xmlNodeList)
		{
			if (element == null || xmlNodeList == null) 
				return;

			foreach (XmlNode xmlNode in xmlNodeList) 
				AddUserPart(element, xmlNode);
		}

		/// <summary>
		/// Missing ListPrice and Quantity attributes default to 0; the part is saved and attached
		/// to the element before its material is looked up.
		/// </summary>
		static private void AddUserPart(EngineeringElement element, XmlNode xmlNode)
		{
			if (!Core.License.DoIntervalChecking(1036)) return;

			if (element == null || xmlNode == null) return;

			// common attributes

			string typeReference = XmlManager.GetAttributeValue(xmlNode, "TypeReference");
			string identReference = XmlManager.GetAttributeValue(xmlNode, "IdentReference");
			string orderReference = XmlManager.GetAttributeValue(xmlNode, "OrderReference");
			string description = XmlManager.GetAttributeValue(xmlNode, "Description");
			string longDescription = XmlManager.GetAttributeValue(xmlNode, "LongDescription");
			string manufacturer = XmlManager.GetAttributeValue(xmlNode, "Manufacturer");
			decimal price = XmlManager.GetAttributeDecimalValue(xmlNode, "ListPrice", 0);
			int quantity = XmlManager.GetAttributeIntValue(xmlNode, "Quantity", 0);

			// create new part

			UserPart part = new UserPart(element.Session);
			part.TypeReference = typeReference;
			part.Description = description;
			part.Quantity = quantity;
			part.Save();

			// The element is saved after the part is added so the new user part is stored with it.
			element.UserParts.Add(part);
			element.Save();

			MaterialList materialList = element.GetProject().Materials;

			// UpdateMaterial tries to link the part to a material from the project's list; only
			// when none is found is a new material built from the copied attributes.
			part.UpdateMaterial(materialList);

			if (part.PartMaterial == null)
			{
				// create new part

				MatClass.Material.Material material = materialList.GetNewMaterial();

				material.IdentReference = identReference;
				material.TypeReference = typeReference;
				material.OrderReference = orderReference;
				material.Manufacturer = manufacturer;
				material.ListPrice = price;

				// The material is saved once before the descriptions are set in the current UI
				// language, then saved again.
				try 
				{
					material.Save();

					string cultureName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

					material.SetShortDescription(cultureName, description);
					material.SetLongDescription(cultureName, longDescription);
					material.Save();					

					part.PartMaterial = material;
				}
				catch (System.Exception) 
				{
					// On any failure the new material is deleted and the part is left without a
					// PartMaterial.
					material.Delete();
				}
			}

			// The part is saved whether or not a material was found or created.
			part.Save();
		}

		#endregion

		#region Build

		/// <summary>
		/// Tries the element directly at the parent or one of its ancestors; otherwise each unit
		/// name from GetRequirementUnitNameList is tried as an intermediate element, and the first
		/// intermediate that fits decides the result.
		/// </summary>
		static private bool BuildIn(EngineeringElement parentElement, EngineeringElement element)
		{
			// try build in first
			if (CanBuildIn(parentElement, element)) return true;

			// try build in proposed alternativ top levels
			ArrayList proposedUnitNameList = element.GetRequirementUnitNameList(parentElement);
			foreach (string unitName in proposedUnitNameList)
			{
				EngineeringElement engineering = (EngineeringElement) EngineeringFactory.CreateEngineeringElement(parentElement.Session, parentElement.SystemName, unitName, null);
				// Once an intermediate fits, the result is whether the element fits inside it;
				// further names are not tried.
				if (CanBuildIn(parentElement, engineering))
					return CanBuildIn(engineering, element);

				// An intermediate that could not be placed is deleted and saved so it does not
				// remain.
				engineering.Delete();
				engineering.Save();
			}

			return false;
		}

		/// <summary>
		/// Calls BuildIn on the parent and then on each ancestor up to the root; the first level
		/// that accepts the element ends the walk, so it lands at the nearest accepting ancestor.
		/// </summary>
		static private bool CanBuildIn(EngineeringElement parentElement, EngineeringElement element)
		{
			EngineeringElement current = parentElement;			
			
			while (current != null)
			{	
				if (current.BuildIn(element)) return true;
				current = current.Parent;
			}
			
			return false;
		}

		#endregion

		#region Progress events 

		/// <summary>
		/// Raised during paste with the item count and the current 1-based index; subscribers
		/// receive a null sender.
		/// </summary>
		static public event PasteProgressEventHandler OnPasteProgressHandler;
		
		protected static void OnPasteProgress(object Sender, PasteProgressEventArgs e)
		{
			// With no subscribers the event is not raised.
			if (OnPasteProgressHandler != null) OnPasteProgressHandler(Sender, e);
		}

		#endregion
	}
}
