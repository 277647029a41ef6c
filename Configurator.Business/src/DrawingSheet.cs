/*
 * Models a drawing sheet: a named sheet format with a picture, the kinds of page content it can
 * show, and the pages it produces for an engineering project. Page contents, pages and the static
 * list of available sheets are each filled the same way. A picture-services method that
 * EngineeringSystemsManager finds for the project's system is invoked by reflection. When no such
 * method exists, it throws, or it returns null, built-in defaults are used instead. Setting
 * SelectedPageContent rebuilds the pages at once, so EngineeringProject and DrawingSheetPicture
 * should be set first; the built-in page builder relies on the content names that the built-in
 * content list produces.
 */
#region usage
using System;
using Configurator.Business.AssemblyPlan;
using System.Collections.Generic;
using System.Reflection;
using Configurator.Business.Properties;
#endregion usage


namespace Configurator.Business
{
	#region DrawingSheet
	public class DrawingSheet
	{
		#region internal variables
		/// <summary>
		/// Project the pages are built from; without it Identification is empty and the built-in
		/// page builder returns no pages.
		/// </summary>
		private EngineeringProject engineeringProject;
		private DrawingSheetPicture drawingSheetPicture;
		private string name;
		private string description;
		private List<DrawingSheetPage> pages;
		private bool isUpdating;
		private DrawingSheetPageContent selectedPageContent;
		private List<DrawingSheetPageContent> pageContents;
		/// <summary>
		/// Shared by every instance and rebuilt as a whole by UpdateSheets.
		/// </summary>
		private static List<DrawingSheet> sheets;
		#endregion internal variables

		#region constructor
		/// <summary>
		/// The only way to create an instance, since the constructor is private; the picture may be
		/// null, as it is for the None sheet added by UpdateSheets.
		/// </summary>
		public static DrawingSheet Factory(string name, string description, DrawingSheetPicture drawingSheetPicture)
		{
            DrawingSheet drawingSheet = new DrawingSheet();
			drawingSheet.DrawingSheetPicture = drawingSheetPicture;
			drawingSheet.Name = name;
			drawingSheet.Description = description;
			return drawingSheet;
		}

		private DrawingSheet()
		{
        }
		#endregion constructor

        #region EngineeringProject

        public EngineeringProject EngineeringProject
        {
            get
            {
                return engineeringProject;
            }
            set
            {
                engineeringProject = value;
            }
        }
		/// <summary>
		/// Key passed to EngineeringSystemsManager to look up the picture-services methods; it is
		/// empty when no project is attached.
		/// </summary>
		public string Identification
		{
			get
			{
				if (this.EngineeringProject == null)
					return String.Empty;
				return this.EngineeringProject.EngineeringSystem.Identification;
			}
		}
		#endregion EngineeringProject

		#region DrawingSheetPicture

		public DrawingSheetPicture DrawingSheetPicture
		{
			get 
			{ 
				return drawingSheetPicture;
			}
			set 
			{ 
				drawingSheetPicture = value;
			}
		}

		/// <summary>
		/// Width-to-height limit used to pack sections onto pages; it is 0 when there is no
		/// picture.
		/// </summary>
		public float DrawingAreaRatio
		{
			get
			{
				if (DrawingSheetPicture == null)
					return 0.0f;
				return DrawingSheetPicture.DrawingAreaRatio; 
			}
		}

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

		public string Description
		{
			get 
			{ 
				return description;
			}
			set 
			{ 
				description = value;
			}
		}

		/// <summary>
		/// Display text is the description, falling back to the name when the description is null
		/// or empty.
		/// </summary>
		public override string ToString()
		{
			if (System.String.IsNullOrEmpty(Description))
				return Name;
			return Description;
		}
		#endregion DrawingSheetPicture

		#region Pages

		/// <summary>
		/// Created on first access, so this property never returns null.
		/// </summary>
		public List<DrawingSheetPage> Pages
		{
			get
			{
				if (pages == null)
					pages = new List<DrawingSheetPage>();
				return pages;
			}
		}

		/// <summary>
		/// Rebuilds the pages from scratch while IsUpdating is true. Picture-services pages are
		/// tried first, and built-in pages are used only when that call returns null; the pages are
		/// then numbered from 1. An empty list from picture services is kept and does not trigger
		/// the fallback.
		/// </summary>
		public void UpdatePages()
		{
			IsUpdating = true;
			ClearPages();
			List<DrawingSheetPage> drawingSheetPages = getPagesUsingPictureServices();
			if (drawingSheetPages == null)
				drawingSheetPages = getPagesUsingBuildInFunctions();
			this.Pages.AddRange(drawingSheetPages);
			renumberPages();
			IsUpdating = false;
		}

		/// <summary>
		/// Numbers pages 1, 2, 3 in list order. Pages added through AddPage are not renumbered
		/// until the next UpdatePages.
		/// </summary>
		private void renumberPages()
		{
			int page = 0;
			foreach (DrawingSheetPage drawingSheetPage in this.Pages)
			{
				page++;
				drawingSheetPage.PageNumber = page;
			}
		}

		/// <summary>
		/// Invokes a static GetSheetPages method by reflection, passing this sheet as its only
		/// argument. It returns null when no such method exists or the call throws, which tells
		/// UpdatePages to use the built-in pages.
		/// </summary>
		private List<DrawingSheetPage> getPagesUsingPictureServices()
		{
			List<DrawingSheetPage> drawingSheetPages = null;
			MethodInfo methodInfo = EngineeringSystemsManager.GetPictureServicesMethodInfo(this.Identification, "GetSheetPages");
			if (methodInfo == null)
				return drawingSheetPages;
			object[] parameters = new object[] { this };
			try
			{
				drawingSheetPages = (List<DrawingSheetPage>)methodInfo.Invoke(null, parameters);
			}
			catch (Exception)
			{
			}
			return drawingSheetPages;
		}

		/// <summary>
		/// Builds pages from the selected content name, compared case-insensitively: one page per
		/// distribution board, one page per section, or sections packed side by side. It returns an
		/// empty list when the project, selected content or picture is missing, or when the name
		/// matches none of the three.
		/// </summary>
		private List<DrawingSheetPage> getPagesUsingBuildInFunctions()
		{
			List<DrawingSheetPage> drawingSheetPages = new List<DrawingSheetPage>();
			if (this.EngineeringProject == null)
				return drawingSheetPages;
			if (this.SelectedPageContent == null)
				return drawingSheetPages;
			if (DrawingSheetPicture == null)
				return drawingSheetPages;
			if (String.Compare(SelectedPageContent.Name, "DistributionBoard", true) == 0)
			{
				foreach (EngineeringDistributionBoard distributionBoard in EngineeringProject.DistributionBoards)
				{
					DrawingSheetPage drawingSheetPage = this.CreatePage(distributionBoard.Name, distributionBoard.Description);
					drawingSheetPage.EngineeringElements.Add(distributionBoard);
					drawingSheetPages.Add(drawingSheetPage);
				}
			}
			if (String.Compare(SelectedPageContent.Name, "Section", true) == 0)
			{
				// With more than one board, page names and descriptions are prefixed with the
				// board's own, so that sections of different boards can be told apart.
				bool multipleDistributionBoards = this.EngineeringProject.DistributionBoards.Count > 1;
				foreach (EngineeringDistributionBoard distributionBoard in EngineeringProject.DistributionBoards)
				{
					System.Collections.ArrayList sections = distributionBoard.LocationSortedSections;
					foreach (EngineeringSection section in sections)
					{
						string name = section.LocationWithName;
						string description = section.Description;
						if (multipleDistributionBoards)
						{
							name = String.Format("{0}, {1}", distributionBoard.LocationWithName, name);
							description = String.Format("{0}, {1}", distributionBoard.Description, description);
						}
						DrawingSheetPage drawingSheetPage = this.CreatePage(name, description);
						drawingSheetPage.EngineeringElements.Add(section);
						drawingSheetPages.Add(drawingSheetPage);
					}
				}
			}
			// Each board's sections are laid side by side on one page until the page's
			// width-to-height ratio exceeds the sheet's ratio.
			if (String.Compare(SelectedPageContent.Name, "SectionsHeightAdjusted", true) == 0)
			{
				bool multipleDistributionBoards = this.EngineeringProject.DistributionBoards.Count > 1;
                foreach (EngineeringDistributionBoard distributionBoard in EngineeringProject.DistributionBoards)
                {
					System.Collections.ArrayList sections = distributionBoard.LocationSortedSections;
					// A null page means the next section starts a new one.
					DrawingSheetPage drawingSheetPage = null;
					float width = 0.0f;
					// Height holds the tallest picture seen so far on this board and is not reset
					// when a new page starts.
					float height = 0.0f;
					foreach (EngineeringSection section in sections)
					{
						if (drawingSheetPage == null)
						{
							string name = String.Format("{0} {1}", Resources.PageContentFrom, section.LocationWithName);
							string description = section.Description;
							if (multipleDistributionBoards)
							{
								name = String.Format("{0}, {1}", distributionBoard.LocationWithName, name);
								description = String.Format("{0}, {1}", distributionBoard.Description, description);
							}
							drawingSheetPage = this.CreatePage(name, description);
							drawingSheetPages.Add(drawingSheetPage);
							width = 0.0f;
						}
						// A section without a picture is placed on no page, though a page opened
						// for it stays in the list.
						if (section.Picture != null)
						{
							drawingSheetPage.EngineeringElements.Add(section);
							width += section.Picture.Width;
							if (height < section.Picture.Height)
								height = section.Picture.Height;
							// Example: with DrawingAreaRatio 1.4 and pictures 600 wide and 800
							// high, the first section gives (600+400)/800 = 1.25, so the page
							// stays open. The second gives (1200+400)/800 = 2.0, so it still lands
							// on this page and the next section opens a new one.
							float ratio = (width + 400) / height;
							if (ratio > DrawingAreaRatio)
								drawingSheetPage = null;
						}
					}
				}
			}
			return drawingSheetPages;
		}

		public void ClearPages()
		{
			this.Pages.Clear();
		}

		/// <summary>
		/// Only creates the page; it is not added to Pages.
		/// </summary>
		public DrawingSheetPage CreatePage(string name, string description)
		{
			DrawingSheetPage drawingSheetPage = DrawingSheetPage.Factory(name, description);
			return drawingSheetPage;
		}

		public void AddPage(DrawingSheetPage page)
		{
			this.Pages.Add(page);
		}

		#endregion SheetPages

		#region IsUpdating

		public bool IsUpdating
		{
			get 
			{ 
				return isUpdating;
			}
			set 
			{ 
				isUpdating = value;
			}
		}

		#endregion IsUpdating

		#region SelectedPageContent

		public DrawingSheetPageContent SelectedPageContent
		{
			get 
			{ 
				return selectedPageContent;
			}
			set 
			{
				selectedPageContent = value;
				// Every assignment rebuilds the pages, even when the same content is assigned
				// again.
				UpdatePages();
			}
		}

		#endregion SelectedPageContent

		#region PageContent

		public List<DrawingSheetPageContent> PageContents
		{
			get
			{
				if (pageContents == null)
					pageContents = new List<DrawingSheetPageContent>();
				return pageContents;
			}
		}

		/// <summary>
		/// Follows the same pattern as UpdatePages: picture-services contents first, otherwise the
		/// built-in list.
		/// </summary>
		public void UpdatePageContents()
		{
			ClearPageContents();
			List<DrawingSheetPageContent> drawingSheetPageContents = getDrawingSheetPageContentsUsingPictureServices();
			if (drawingSheetPageContents == null)
				drawingSheetPageContents = getDrawingSheetPageContentsUsingBuildInFunctions();
			this.PageContents.AddRange(drawingSheetPageContents);
		}

		private List<DrawingSheetPageContent> getDrawingSheetPageContentsUsingPictureServices()
		{
			List<DrawingSheetPageContent> drawingSheetPageContents = null;
			MethodInfo methodInfo = EngineeringSystemsManager.GetPictureServicesMethodInfo(this.Identification, "GetSheetPageContents");
			if (methodInfo == null)
				return drawingSheetPageContents;
			object[] parameters = new object[] { this };
			try
			{
				drawingSheetPageContents = (List<DrawingSheetPageContent>)methodInfo.Invoke(null, parameters);
			}
			catch (Exception)
			{
			}
			return drawingSheetPageContents;
		}

		/// <summary>
		/// The three names here must match those compared in getPagesUsingBuildInFunctions. No
		/// contents are offered without a picture.
		/// </summary>
		private List<DrawingSheetPageContent> getDrawingSheetPageContentsUsingBuildInFunctions()
		{
			List<DrawingSheetPageContent> drawingSheetPageContents = new List<DrawingSheetPageContent>();
			if (DrawingSheetPicture == null)
				return drawingSheetPageContents;
			drawingSheetPageContents.Add(DrawingSheetPageContent.Factory("DistributionBoard", Resources.DrawingSheetPageElementDistributionBoard));
			drawingSheetPageContents.Add(DrawingSheetPageContent.Factory("Section", Resources.DrawingSheetPageElementSection));
			drawingSheetPageContents.Add(DrawingSheetPageContent.Factory("SectionsHeightAdjusted", Resources.DrawingSheetPageElementSectionsHeightAdjusted));
			return drawingSheetPageContents;
		}

		public void ClearPageContents()
		{
			this.PageContents.Clear();
		}

		public DrawingSheetPageContent CreatePageContent(string name, string description)
		{
			DrawingSheetPageContent pageContent = DrawingSheetPageContent.Factory(name, description);
			return pageContent;
		}

		public void AddPageContent(DrawingSheetPageContent pageContent)
		{
			this.PageContents.Add(pageContent);
		}

		#endregion PageContent

		#region Sheets

		public static List<DrawingSheet> Sheets
		{
			get
			{
				if (sheets == null)
					sheets = new List<DrawingSheet>();
				return sheets;
			}
		}

		/// <summary>
		/// Refills the shared Sheets list. A None sheet without a picture always comes first. It is
		/// followed by the picture-services sheets for the element or, when those are unavailable,
		/// the single built-in sheet.
		/// </summary>
		public static void UpdateSheets(EngineeringElement element)
		{
			ClearSheets();

			List<DrawingSheet> sheets = GetSheets(element);
			if (sheets == null)
				sheets = getSheetsUsingBuildInFunctions();

			DrawingSheet noneSheet = DrawingSheet.Factory("None", Resources.none, null);
			Sheets.Add(noneSheet);
			foreach (DrawingSheet sheet in sheets)
			{
				Sheets.Add(sheet);
			}
		}

		private static void ClearSheets()
		{
			Sheets.Clear();
		}

		/// <summary>
		/// Unlike the page lookups, the method is found through the element and invoked without
		/// arguments. Null is returned when there is no such method or it throws.
		/// </summary>
		public static List<DrawingSheet> GetSheets( EngineeringElement element )
		{
			MethodInfo methodInfo = EngineeringSystemsManager.GetPictureServicesMethodInfo(element, "GetSheets");
			if (methodInfo == null)
				return null;
			List<DrawingSheet> sheets;
			try
			{
				sheets = (List<DrawingSheet>)methodInfo.Invoke(null, null);
			}
			catch (Exception)
			{
				return null;
			}
			return sheets;
		}

		/// <summary>
		/// Fallback list holding one sheet that uses the standard picture.
		/// </summary>
		private static List<DrawingSheet> getSheetsUsingBuildInFunctions()
		{
			List<DrawingSheet> sheets = new List<DrawingSheet>();
			DrawingSheetPicture drawingSheetPicture = new DrawingSheetStandard();
			DrawingSheet sheet = DrawingSheet.Factory("MitaTo Standard", Resources.DrawingSheetMitaToStandardLandscape, drawingSheetPicture);
			sheets.Add(sheet);
			return sheets;
		}

		public static DrawingSheet CreateDrawingSheet(string name, string description, DrawingSheetPicture drawingSheetPicture)
		{
			DrawingSheet drawingSheet = DrawingSheet.Factory(name, description, drawingSheetPicture);
			return drawingSheet;
		}

		#endregion Sheets
	}
	#endregion DrawingSheet
}
