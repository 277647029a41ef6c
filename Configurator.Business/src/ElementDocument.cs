/*
 * Plain data holders for documents, drawing sheet page content, list categories with their
 * messages, list attributes and special designs. Every constructor first calls
 * LicenseManager.Validate for its own type and then a runtime call, so creating any of these
 * objects can throw before a field is set. DrawingSheetPageContent is built only through its
 * Factory method; the other classes use a public constructor and are then filled through setters.
 * Collection properties create their lists on first read, and the ToString overrides build display
 * text with Translator.Translate.
 */
using System;
using Man07l7JKpUuqQaCVgo89.eM0KvqzqAwvH5hIm9H0CpV;
using System.ComponentModel;
using LicenseProviderType = enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa;
using ProtectionRuntime = eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb;
using System.Collections;
using System.Collections.Generic;

namespace Configurator.Business {
	/// <summary>
	/// Summary description for ElementDocument.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class ElementDocument {
		/// <summary>
		/// Licensing runs before any field is assigned, so a failed validation returns no object at
		/// all. All six string fields start as empty strings rather than null, so comparisons with
		/// string.Empty work from the start. Position stays 0, both dates stay DateTime.MinValue,
		/// and DocumentType keeps its type's default value.
		/// </summary>
		public ElementDocument() {
			LicenseManager.Validate(typeof(ElementDocument));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();
			name=string.Empty;
			description=string.Empty;
			typeReference=string.Empty;
			shortDescription=string.Empty;
			filename=string.Empty;
			hyperlink=string.Empty;
		}

		#region Properties

		public int Position {
			get {
				return position;
			}
			set {
				position=value;
			}
		}
		
		public string Name {
			get {
				return name;
			}
			set {
				name=value;
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}

		public string TypeReference {
			get {
				return typeReference;
			}
			set {
				typeReference=value;
			}
		}

		public string ShortDescription {
			get {
				return shortDescription;
			}
			set {
				shortDescription=value;
			}
		}

		public string Filename {
			get {
				return filename;
			}
			set {
				filename=value;
			}
		}

		public string Hyperlink {
			get {
				return hyperlink;
			}
			set {
				hyperlink=value;
			}
		}

		public SystemDocumentType DocumentType {
			get {
				return documentType;
			}
			set {
				documentType=value;
			}
		}
		
		/// <summary>
		/// Nothing in this class sets Created or Modified. They keep DateTime.MinValue until a
		/// caller assigns them, and Modified does not change when other properties are set.
		/// </summary>
		public System.DateTime Created {
			get {
				return created;
			}
			set {
				created=value;
			}
		}

		public System.DateTime Modified {
			get {
				return modified;
			}
			set {
				modified=value;
			}
		}
		#endregion

		#region Attributes 

		private int position;
		private string name;
		private string description;
		private string typeReference;
		private string shortDescription;
		private string filename;
		private string hyperlink;
		private SystemDocumentType documentType;
		private DateTime created;
		private DateTime modified;

		#endregion Attributes
	}

	/// <summary>
	/// Summary description for DrawingSheetPageContent.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class DrawingSheetPageContent {
		/// <summary>
		/// The constructor is private, so Factory is the only way to get an instance. Unlike
		/// ElementDocument, it sets only the two strings to empty.
		/// </summary>
		private DrawingSheetPageContent() {
			LicenseManager.Validate(typeof(DrawingSheetPageContent));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();
			name=string.Empty;
			description=string.Empty;
		}

		/// <summary>
		/// This goes through the private constructor, so license validation still happens. The
		/// arguments are then assigned without checks, so passing null replaces the empty defaults
		/// with null.
		/// </summary>
		public static DrawingSheetPageContent Factory(string name, string description) {
			DrawingSheetPageContent drawingSheetPageContent=new DrawingSheetPageContent();
			drawingSheetPageContent.Name=name;
			drawingSheetPageContent.Description=description;
			return drawingSheetPageContent;
		}

		#region Properties

		public string Name {
			get {
				return name;
			}
			set {
				name=value;
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}
		#endregion

		#region Attributes 

		private string name;
		private string description;
		#endregion Attributes
	}

	/// <summary>
	/// Summary description for ListCategoryMessage.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class ListCategoryMessage {
		/// <summary>
		/// Unlike ElementDocument, this constructor leaves Description and MessageType null.
		/// </summary>
		public ListCategoryMessage() {
			LicenseManager.Validate(typeof(ListCategoryMessage));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();
		}

		#region Properties

		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}
		
		public string MessageType {
			get {
				return messageType;
			}
			set {
				messageType=value;
			}
		}
		#endregion

		/// <summary>
		/// Description always goes to Translator.Translate, with no fallback to a name as in the
		/// other ToString overrides. A message whose Description was never set therefore passes
		/// null.
		/// </summary>
		public override string ToString() {
			return Translator.Translate(Description);
		}
	
		#region Attributes 

		private string description;
		private string messageType;
		#endregion Attributes
	}

	/// <summary>
	/// Summary description for ListCategory.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class ListCategory {
		/// <summary>
		/// New categories start selected, and BarMaterial gets its starting value from a call with
		/// a fixed argument. Name and Description stay null, and CuttingStockSolver starts false.
		/// </summary>
		public ListCategory() {
			LicenseManager.Validate(typeof(ListCategory));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();

			selected=true;
			barMaterial=enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(47104);
		}

		#region Attributes 

		private string name;
		private string description;
		private bool selected;
		private string barMaterial;
		private bool cuttingStockSolver;
		private List<CuttingStockSolverPart> cuttingStockSolverParts;
		private ArrayList messageList;
		#endregion Attributes

		#region Properties

		public string Name {
			get {
				return name;
			}
			set {
				name=value;
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}
		
		public bool Selected {
			get {
				return selected;
			}
			set {
				selected=value;
			}
		}
		
		public string BarMaterial {
			get {
				return barMaterial;
			}
			set {
				barMaterial=value;
			}
		}
		
		public bool CuttingStockSolver {
			get {
				return cuttingStockSolver;
			}
			set	{
				cuttingStockSolver=value;
			}
		}

		/// <summary>
		/// There is no setter. The list is created on first read, and the same instance is returned
		/// after that, so callers add and remove parts on it directly. This property never returns
		/// null.
		/// </summary>
		public List<CuttingStockSolverPart> CuttingStockSolverParts {
			get {
				if(cuttingStockSolverParts==null)
					cuttingStockSolverParts=new List<CuttingStockSolverPart>();
				return cuttingStockSolverParts;
			}
		}

		/// <summary>
		/// The ArrayList is created on first read, the same way as CuttingStockSolverParts. It is
		/// untyped, so nothing here restricts what is added.
		/// </summary>
		public ArrayList MessageList {
			get {
				if(messageList==null)
					messageList=new ArrayList();
				return messageList;
			}
		}
		#endregion

		/// <summary>
		/// The check compares only with string.Empty. Because the constructor leaves Description
		/// null, a null Description fails the check and goes to Translator.Translate, while an
		/// empty one falls back to Name. Example: Name "X" with Description "" returns "X".
		/// </summary>
		public override string ToString() {
			if(Description==string.Empty)
				return Name;
			return Translator.Translate(Description);
		}
	}

	/// <summary>
	/// Summary description for ListAttribute.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class ListAttribute {
		#region Attributes 

		private string name;
		private string description;
		private string typeClause;
		private bool optional;
		private string schema;
		private ArrayList clauseList;
		#endregion Attributes

		/// <summary>
		/// Unlike ElementDocument, all strings stay null and Optional stays false; ClauseList is
		/// built when first read.
		/// </summary>
		public ListAttribute() {
			LicenseManager.Validate(typeof(ListAttribute));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();
		}

		#region Properties

		public string Name {
			get {
				return name;
			}
			set {
				name=value;
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}
		
		public string TypeClause {
			get {
				return typeClause;
			}
			set {
				typeClause=value;
			}
		}
		
		public bool Optional {
			get {
				return optional;
			}
			set {
				optional=value;
			}
		}
		
		public string Schema {
			get {
				return schema;
			}
			set {
				schema=value;
			}
		}
		
		/// <summary>
		/// The list is created on first read and the same instance is returned after that, so
		/// entries are added through this property and it never returns null.
		/// </summary>
		public ArrayList ClauseList {
			get {
				if(clauseList==null)
					clauseList=new ArrayList();
				return clauseList;
			}
		}
		#endregion

		/// <summary>
		/// This uses the same rule as ListCategory.ToString: only an empty Description falls back
		/// to Name, and a null Description is passed to Translator.Translate.
		/// </summary>
		public override string ToString() {
			if(Description==string.Empty)
				return Name;
			return Translator.Translate(Description);
		}
	}

	/// <summary>
	/// Summary description for SpecialDesign.
	/// </summary>
	[LicenseProvider(typeof(LicenseProviderType))] public class SpecialDesign {
		#region Attributes 

		/// <summary>
		/// These fields match ListAttribute except for Optional, and they are left null by the
		/// constructor.
		/// </summary>
		private string name;
		private string description;
		private string typeClause;
		private string schema;
		private ArrayList clauseList;
		#endregion Attributes

		public SpecialDesign() {
			LicenseManager.Validate(typeof(SpecialDesign));
			ProtectionRuntime.SLV0fFIsptsZtjvFft17();
		}

		#region Properties

		public string Name {
			get {
				return name;
			}
			set {
				name=value;
			}
		}
		
		public string Description {
			get {
				return description;
			}
			set {
				description=value;
			}
		}
		
		public string TypeClause {
			get {
				return typeClause;
			}
			set {
				typeClause=value;
			}
		}
		
		public string Schema {
			get {
				return schema;
			}
			set {
				schema=value;
			}
		}
		
		/// <summary>
		/// The list is built on first read and the same instance is returned after that, as in
		/// ListAttribute.ClauseList.
		/// </summary>
		public ArrayList ClauseList {
			get {
				if(clauseList==null)
					clauseList=new ArrayList();
				return clauseList;
			}
		}
		#endregion

		/// <summary>
		/// An empty Description returns Name, and any other value, null included, is translated.
		/// </summary>
		public override string ToString() {
			if(Description==string.Empty)
				return Name;
			return Translator.Translate(Description);
		}
	}
}
