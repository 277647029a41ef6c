/*
 * Represents a distribution board persisted through DevExpress XPO, which owns aggregated
 * collections of main busbars, sections and modules and belongs to a project's list of boards.
 * Children are added at the next free position of their collection and then saved. Width, height
 * and depth come from custom properties or from all sections, including those on the main busbars,
 * and UpdateArea feeds these values into the board's area. The board answers its base class's tree
 * queries with neighbours only to the left and right. It accepts every child type at the end of
 * the matching collection.
 */
#region usage
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Xpo;
#endregion usage


namespace Configurator.Business
{
	#region EngineeringDistributionBoard
	public class EngineeringDistributionBoard : EngineeringElement
	{
        #region constructor

        /// <summary>
        /// Private so that instances come from Factory, which marks them as being created.
        /// </summary>
        private EngineeringDistributionBoard( Session session ) : base(session){}
		public static EngineeringDistributionBoard Factory(Session session)
		{
			EngineeringDistributionBoard edb = new EngineeringDistributionBoard(session);
			edb.IsCreating = true;
			return edb;
		}
        #endregion constructor

        #region project
		/// <summary>
		/// Owning project; while it is null, Left and Right return null and UpdateAreasToTop stops
		/// at the board.
		/// </summary>
		[Association( "EngineeringProject-EngineeringDistributionBoard" )]
		public EngineeringProject Project;
        #endregion project

        #region overridden support for children

        /// <summary>
        /// Dispatches to the typed overload; returns false for null or for any other element type.
        /// </summary>
        public bool Add( EngineeringElement element )
        {
			if (element == null) return false;
			if (element is EngineeringMainBusbar) return Add(element as EngineeringMainBusbar);
			if (element is EngineeringSection) return Add(element as EngineeringSection);
			if (element is EngineeringModule) return Add(element as EngineeringModule);
			return false;
        }
        #endregion overridden support for children
      

		#region support for children MainBusbar

        [Aggregated,
        Association( "EngineeringDistributionBoard-EngineeringMainBusbar" )]
        public EngineeringElementCollection<EngineeringMainBusbar> MainBusbars
        {
            get
            {
                return GetCollection<EngineeringMainBusbar>( "MainBusbars" );
            }
        }

		/// <summary>
		/// Takes the next free position, then saves the busbar only when adding it to the
		/// collection did not throw. On failure it returns false, with Position already set.
		/// </summary>
		public bool Add(EngineeringMainBusbar mainBusbar)
		{
			int position = MainBusbars.GetNextFreePosition();
			mainBusbar.Position = position;
			try 
			{
				MainBusbars.Add(mainBusbar);
			}
			catch
			{
				return false;
			}
			mainBusbar.Save();
			return true;
		}
		#endregion support for children MainBusbar

		#region support for children Section
		[
		Aggregated, 
		Association("EngineeringDistributionBoard-EngineeringSection")
		]
		public EngineeringElementCollection<EngineeringSection> Sections
		{
			get
			{
				return GetCollection<EngineeringSection>( "Sections" );
			}
		}

		/// <summary>
		/// Cache behind LocationSortedSections. It is filled on first read and kept until
		/// ClearLocationSortedSections is called, so the Add methods do not refresh it.
		/// </summary>
		private ArrayList locationSortedSections;
		public void ClearLocationSortedSections()
		{
			locationSortedSections = null;
		}

		[NonPersistent]
		public ArrayList LocationSortedSections
		{
			get
			{
				if (locationSortedSections == null)
				{
					// Sections on the main busbars are neighbours as well.
					locationSortedSections = AllSections;
					locationSortedSections.Sort(new EngineeringElementLocationComparer());
				}
				return locationSortedSections;
			}
		}

		/// <summary>
		/// Same pattern as adding a main busbar: next free position, add, then save only on
		/// success.
		/// </summary>
		public bool Add(EngineeringSection section)
		{
			int position = Sections.GetNextFreePosition();
			section.Position = position;
			try 
			{
				Sections.Add(section);
			}
			catch
			{
				return false;
			}
			section.Save();
			return true;
		}

		/// <summary>
		/// Starts with the board's sorted sections, then appends each busbar's sections in busbar
		/// order. A section that is already in the list is skipped, so it appears only once.
		/// </summary>
		[NonPersistent]
		public ArrayList AllSections
		{
			get
			{
				// The board's own sections, then those on its main busbars (busbar by busbar).
				ArrayList sections = Sections.GetSortedList();
				foreach (EngineeringMainBusbar mainBusbar in MainBusbars.GetSortedList())
					foreach (EngineeringSection section in mainBusbar.AllSections)
						if (!sections.Contains(section)) sections.Add(section);
				return sections;
			}
		}
		#endregion support for children Section

		#region support for children Module
		[
		Aggregated, 
		Association("EngineeringDistributionBoard-EngineeringModule")
		]
		public EngineeringElementCollection<EngineeringModule> Modules
		{
			get
			{
				return GetCollection<EngineeringModule>( "Modules" );
			}
		}

		/// <summary>
		/// Same pattern as the other Add overloads; a module that cannot be added is not saved.
		/// </summary>
		public bool Add(EngineeringModule module)
		{
			int position = Modules.GetNextFreePosition();
			module.Position = position;
			try 
			{
				Modules.Add(module);
			}
			catch
			{
				return false;
			}
			module.Save();
			return true;
		}
		#endregion support for children Module

        #region abstract methods overridden for tree functionality, Location
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
		}
		/// <summary>
		/// As the top of the location tree, the board reports location 0 and no location text.
		/// </summary>
		public override int Location
		{
			get
			{
				return 0;
			}
		}
		public override string LocationDescription
		{
			get
			{
				return string.Empty;
			}
		}
		public override string ShortLocationDescription
		{
			get
			{
				return string.Empty;
			}
		}
		/// <summary>
		/// Neighbours are the previous and next boards in the project's list; a board has nothing
		/// above or below it.
		/// </summary>
		public override EngineeringElement Left
		{
			get
			{
				if (Project == null) return null;
				return Project.DistributionBoards.GetPredecessor( this );
			}
		}
		public override EngineeringElement Right
		{
			get
			{
				if (Project == null) return null;
				return Project.DistributionBoards.GetSuccessor( this );
			}
		}
		public override EngineeringElement Above
		{
			get
			{
				return null;
			}
		}
		public override EngineeringElement Below
		{
			get
			{
				return null;
			}
		}
        #endregion abstract methods overridden for tree functionality

        #region children's methods for calculations

		/// <summary>
		/// Adds the counts of the three collections, then what each main busbar and section reports
		/// for its own contents; modules are not asked individually.
		/// </summary>
		public int GetCount(string systemUnitName)
		{
			int count = 0;
			count += MainBusbars.GetCount(systemUnitName);
			count += Sections.GetCount(systemUnitName);
			count += Modules.GetCount(systemUnitName);
			foreach(EngineeringMainBusbar mainBusbar in MainBusbars)
			{
				count += mainBusbar.GetCount(systemUnitName);
			}
			foreach(EngineeringSection section in Sections)
			{
				count += section.GetCount(systemUnitName);
			}
			return count;
		}

		/// <summary>
		/// Collects the names of busbars, sections, modules and components as keys with empty
		/// values, skipping keys already present. It recurses into busbars, sections and modules
		/// but not into components.
		/// </summary>
		public void GetAllNames(Dictionary<string, string> names)
		{
			foreach(EngineeringMainBusbar mainBusbar in MainBusbars)
			{
				if (!names.ContainsKey(mainBusbar.Name)) names.Add(mainBusbar.Name, "");
				mainBusbar.GetAllNames(names);
			}
			foreach(EngineeringSection section in Sections)
			{
				if (!names.ContainsKey(section.Name)) names.Add(section.Name, "");
				section.GetAllNames(names);
			}
			foreach(EngineeringModule module in Modules)
			{
				if (!names.ContainsKey(module.Name)) names.Add(module.Name, "");
				module.GetAllNames(names);
			}
			foreach(EngineeringComponent component in Components)
			{
				if (!names.ContainsKey(component.Name)) names.Add(component.Name, "");
			}
		}
        #endregion children's methods for calculations

        #region engineering properties, and access to them

        /// <summary>
        /// Returns CustomBaseHeight only when UseCustomBaseHeight exists and is true; in every
        /// other case it returns 0.
        /// </summary>
        public float GetBaseHeight()
		{
			EngineeringProperty property = Properties[ "UseCustomBaseHeight" ];
			if (property == null)
				return 0.0f;
			if (property.BoolValue != true)
				return 0.0f;
			property = Properties[ "CustomBaseHeight" ];
			if (property == null)
				return 0.0f;
			return property.FloatValue;
		}

		/// <summary>
		/// The first property present decides: the value of UseCustomDepth, then of Depth. With
		/// neither, the deepest of AllSections is used, or 0 when there are no sections.
		/// </summary>
		public float Depth
		{
			get
			{
				EngineeringProperty property = Properties[ "UseCustomDepth" ];
				if (property != null)
					return property.FloatValue;
				property = Properties[ "Depth" ];
				if (property != null)
					return property.FloatValue;
				float depth = 0.0f;
				System.Collections.ArrayList allSections = AllSections;
				foreach( EngineeringSection section in allSections )
				{
					if (section.Depth > depth) 
						depth = section.Depth;
				}
				return depth;
			}
		}
		
		/// <summary>
		/// Same order as Depth: UseCustomHeight, then Height, then the tallest section, or 0 when
		/// there are no sections.
		/// </summary>
		public float Height
		{
			get
			{
				EngineeringProperty property = Properties[ "UseCustomHeight" ];
				if (property != null)
					return property.FloatValue;
				property = Properties[ "Height" ];
				if (property != null)
					return property.FloatValue;
				float height = 0.0f;
				System.Collections.ArrayList allSections = AllSections;
				foreach( EngineeringSection section in allSections )
				{
					if (section.Height > height) 
						height = section.Height;
				}
				return height;
			}
		}

		/// <summary>
		/// Sums each section's TotalWidth, and sections of system unit ZZ7F add their Width once
		/// more. Example: sections with TotalWidth 300 and 500, the second being ZZ7F with Width
		/// 250, give 1050.
		/// </summary>
		public float Width
		{
			get
			{
				float width = 0.0f;
				foreach(EngineeringSection section in AllSections)
				{
					width += section.TotalWidth;
					if (section.IsSystemUnit("ZZ7F"))
						width += section.Width;
				}
				return width;
			}
		}

		/// <summary>
		/// The translated text serves as the format string. Convert.ToInt16 rounds the width to a
		/// whole number and throws OverflowException above 32767.
		/// </summary>
		public string WidthDescription
		{
			get
			{
				string your = Translator.Translate("YOUR");
				return String.Format(your, Convert.ToInt16(Width));
			}
		}
        #endregion engineering properties

		#region TopBasedPositioner Support

		/// <summary>
		/// Copies the current area first, so the return value compares against the previous size.
		/// The area is then rebuilt from Width, Height and Depth, and Y and Z are lowered to the
		/// smallest section value below them. It returns true when SameWidthAndHeight reports a
		/// change.
		/// </summary>
		public override bool UpdateArea()
		{
			Area oldArea = new Area(this.Session, this.A); 
			this.A = new Area(this.Session);
			this.A.Dx = Width;
			this.A.Dy = Height;
			this.A.Dz = Depth;
			// check for diff in Y and Z
			ArrayList sections = AllSections;
			foreach(EngineeringSection section in sections)
			{
				if (section.A.Y < this.A.Y) 
					this.A.Y = section.A.Y;
				if (section.A.Z < this.A.Z) 
					this.A.Z = section.A.Z;
			}
			AreaUpdated();
			return !oldArea.SameWidthAndHeight(this.A);
		}

		/// <summary>
		/// Resets the area and updates every section downward before sizing the board, because
		/// UpdateArea reads the sections' areas.
		/// </summary>
		public override void UpdateAreasToBottom()
		{
			this.A = new Area(this.Session);
			ArrayList sections = AllSections;
			foreach(EngineeringSection section in sections)
			{
				section.UpdateAreasToBottom();					
			}
			this.UpdateArea();
		}
		/// <summary>
		/// Resizes this board, then lets the project continue the update upward.
		/// </summary>
		public override void UpdateAreasToTop()
		{
			UpdateArea();
			if (Project != null) Project.UpdateAreasToTop();
		}

		/// <summary>
		/// Insert, remove, move and rule-check hooks need no work at board level.
		/// </summary>
		public override void UpdateAreasAfterInsert()
		{
		}

		public override void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position)
		{	
		}

		public override void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position)
		{	
		}

		public override void UpdateAfterPropertyValueChanged()
		{
			this.UpdateArea();
		}

		public override void UpdateAfterCheckRules()
		{
		}

		public override bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before)
		{
			// EngineeringDistributionBoard is parent of all other EngineeringElements
			return false;
		}

		public override bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before)
		{
			// EngineeringDistributionBoard is parent of all other EngineeringElements
			return true;
		}

		public override bool CheckBuildInSystemComposition(EngineeringElement element)
		{
			if (element is EngineeringComponent) return true;
			if (element is EngineeringMainBusbar) return true;
			if (element is EngineeringSection) return true;
			if (element is EngineeringModule) return true;
			return false;
		}

		/// <summary>
		/// Places the element 10 after the highest position in its matching collection. For
		/// example, modules whose highest position is 30 give 40. Any other type gets -1.
		/// </summary>
		public override int GetBuildInPosition(EngineeringElement element)
		{
			int position = -1;
            if (element is EngineeringComponent)
				position = Components.MaxPosition + 10;
			if (element is EngineeringModule)
				position = Modules.MaxPosition + 10;
			if (element is EngineeringSection)
				position = Sections.MaxPosition + 10;
			if (element is EngineeringMainBusbar)
				position = MainBusbars.MaxPosition + 10;
			return position;
		}

		/// <summary>
		/// Any position is accepted for the four child types.
		/// </summary>
		public override bool CheckBuildInPosition(EngineeringElement element, int position)
		{
            if (element is EngineeringComponent)
				return true;
			if (element is EngineeringModule)
				return true;
			if (element is EngineeringSection)
				return true;
			if (element is EngineeringMainBusbar)
				return true;
			return false;
		}

		public override bool CheckDelete()
		{
			return true;
		}

		#endregion
		/// <summary>
		/// Location-sorted list of the board's own sections only, without busbar sections and
		/// without the cache used by LocationSortedSections.
		/// </summary>
		public ArrayList GetLocationSortedSectionList()
		{
			return this.Sections.GetLocationSortedList();
		}
    }
	#endregion EngineeringDistributionBoard
}
