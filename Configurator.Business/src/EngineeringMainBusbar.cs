/*
 * Models a main busbar inside a distribution board as a persisted XPO object that owns aggregated
 * collections of sections and modules. Add routes an element by its runtime type to one of the
 * collections, and a deleting save deletes both collections too. Neighbours come from the board's
 * MainBusbars list, while CheckMoveArea, CheckBuildInPosition and GetBuildInPosition keep a
 * coupling section behind the others. Several inherited update hooks are empty or only recompute
 * the area.
 */
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Collections;

namespace Configurator.Business
{
    public class EngineeringMainBusbar : EngineeringElement
    {
        /// <summary>
        /// XPO association to the owning board; Left, Right and UpdateAreasToTop return null or
        /// stop when it is null.
        /// </summary>
        [Association("EngineeringDistributionBoard-EngineeringMainBusbar")]
        public EngineeringDistributionBoard DistributionBoard;

        /// <summary>
        /// Private, so Factory is the way to create one.
        /// </summary>
        private EngineeringMainBusbar(Session session) : base(session) { }

        public static EngineeringMainBusbar Factory(Session session)
        {
            EngineeringMainBusbar mainBusbar = new EngineeringMainBusbar(session);
            // Marks the new busbar as being created; ConditionManager's IsCreating operand reports
            // this flag.
            mainBusbar.IsCreating = true;
            return mainBusbar;
        }

        protected override void OnSaving()
        {
            base.OnSaving();

            // On a deleting save the owned sections and modules are deleted and saved through
            // their collection's session as well, so the deletion reaches them in the same save.
            if (this.IsDeleted)
            {
                this.Sections.Session.Delete(this.Sections);
                this.Sections.Session.Save(this.Sections);
                this.Modules.Session.Delete(this.Modules);
                this.Modules.Session.Save(this.Modules);
            }
        }

        /// <summary>
        /// Dispatches on runtime type to the typed overloads; null and any other type are refused
        /// with false.
        /// </summary>
        public bool Add(EngineeringElement element)
        {
            if (element == null) return false;
            if (element is EngineeringSection) return Add(element as EngineeringSection);
            if (element is EngineeringModule) return Add(element as EngineeringModule);
            return false;
        }

        #region Section
        [Aggregated, Association("EngineeringSection-EngineeringMainBusbar")]
        public EngineeringElementCollection<EngineeringSection> Sections{
            // Read through GetCollection under the member name Sections, matching the aggregated
            // association above.
            get { return GetCollection<EngineeringSection>("Sections"); }
        }

        [NonPersistent]
        public ArrayList AllSections { get { return Sections.GetSortedList(); } }

        [NonPersistent]
        public EngineeringSection LastSection
        {
            get
            {
                // The last coupling section in sorted order wins, and only without one is the last
                // sorted section returned. E.g. sorted A, B (coupling), C gives B; no sections
                // gives null.
                ArrayList l = AllSections;
                if (l.Count == 0) return null;
                EngineeringSection coupling = null;
                for (int i = 0; i < l.Count; i++)
                    if (((EngineeringSection)l[i]).HasCouplingUnit) coupling = (EngineeringSection)l[i];
                if (coupling != null) return coupling;
                return (EngineeringSection)l[l.Count - 1];
            }
        }

        public bool Add(EngineeringSection section)
        {
            try
            {
                // Adds, saves the section and then reloads its MainBusbars, the other side of the
                // association; any exception from these steps returns false.
                Sections.Add(section);
                section.Save();
                section.MainBusbars.Reload();
                
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Visitor
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Double dispatch: the visitor's overload for EngineeringMainBusbar runs.
            visitor.Visit(this);
        }
        #endregion

        #region Module
        [Aggregated, Association("EngineeringMainBusbar-EngineeringModule")]
        public EngineeringElementCollection<EngineeringModule> Modules
        {
            get { return GetCollection<EngineeringModule>("Modules"); }
        }

        public bool Add(EngineeringModule module)
        {
            try
            {
                // Unlike a section, the module is not saved here; a failure to add returns false.
                Modules.Add(module);
            }
            catch
            {
                return false;
            }
            return true;
        }

        #endregion

        #region GetCount
        /// <summary>
        /// Counts units named systemUnitName according to the kind the systems manager reports for
        /// it: for modules, the direct modules plus what each section counts; for sections, the
        /// sections only; any other kind gives 0.
        /// </summary>
        public int GetCount(string systemUnitName)
        {
            int result = 0;

            // Module
            if (EngineeringSystemsManager.GetKindOfType(SystemName, systemUnitName) == SystemUnitKindOfType.Module)
            {
                result += Modules.GetCount(systemUnitName);
                foreach (EngineeringSection section in Sections) result += section.GetCount(systemUnitName);
            }

            // Section
            if (EngineeringSystemsManager.GetKindOfType(SystemName, systemUnitName) == SystemUnitKindOfType.Section)
            {
                result += Sections.GetCount(systemUnitName);
            }
            return result;
        }
        #endregion

        public void GetAllNames(Dictionary<string, string> names)
        {
            // Names become dictionary keys with empty values; a name already present is not added
            // again, and sections and modules add their nested names too.
            foreach (EngineeringSection section in Sections)
            {
                if (!names.ContainsKey(section.Name)) names.Add(section.Name, "");
                section.GetAllNames(names);
            }
            foreach (EngineeringModule module in Modules)
            {
                if (!names.ContainsKey(module.Name)) names.Add(module.Name, "");
                module.GetAllNames(names);
            }
            foreach (EngineeringComponent component in Components)
                if (!names.ContainsKey(component.Name)) names.Add(component.Name, "");

        }

        /// <summary>
        /// Position of mainBusbar in section
        /// </summary>
        public MainBusbarPosition_Type PositionInSection
        {
            get
            {
                // For this one system the position depends only on whether the top module's
                // SectionWidth equals the module width; for other systems the MainBusbarPosition
                // value must first be Oben, and otherwise the result is Top.
                if (IsSystem("Bluebird Classic"))
                {
                    //Mittleren anschließbaren Boden:
                    if (CheckCondition("TopModule.SectionWidth = Modulbreite")) return MainBusbarPosition_Type.BackTop;
                    return MainBusbarPosition_Type.BackBottom;
                }
                // Anschließbaren Hutschienegrundboden:
                if (CheckCondition("MainBusbarPosition.Value = Oben"))
                {
                    if (CheckCondition("TopModule.SectionWidth = Modulbreite")) return MainBusbarPosition_Type.BackTop;
                    else return MainBusbarPosition_Type.BackBottom;
                }
                return MainBusbarPosition_Type.Top;
            }
        }

        /// <summary>
        /// A busbar reports location 0 and empty location texts.
        /// </summary>
        public override int Location { get { return 0; } }

        public override string LocationDescription { get { return string.Empty; } } 

        public override string ShortLocationDescription { get { return string.Empty; } }

        public override EngineeringElement Left
        {
            get
            {
                // Predecessor in the board's MainBusbars; without one, the first busbar unless
                // that is this one, compared by Id ignoring case. So the first busbar gets null.
                if (DistributionBoard == null) return null;
                EngineeringElement l = DistributionBoard.MainBusbars.GetPredecessor(this);
                if (l == null)
                {
                    EngineeringElement first = DistributionBoard.MainBusbars.First;
                    if (string.Compare(first.Id, Id, true) != 0) l = first;
                }
                return l;
            }
        }

        public override EngineeringElement Right
        {
            get
            {
                // Mirror of Left: the successor, else the last busbar unless it is this one, so
                // the last busbar gets null.
                if (DistributionBoard == null) return null;
                EngineeringElement r = DistributionBoard.MainBusbars.GetSuccessor(this);
                if (r == null)
                {
                    EngineeringElement last = DistributionBoard.MainBusbars.Last;
                    if (string.Compare(last.Id, Id, true) != 0) r = last;
                }
                return r;
            }
        }

        /// <summary>
        /// With no element above or below, ConditionManager's above and below operands report
        /// Object not found for a busbar.
        /// </summary>
        public override EngineeringElement Above { get { return null; } }

        public override EngineeringElement Below { get { return null; } }

        /// <summary>
        /// Area berechnen 
        /// </summary>
        public override bool UpdateArea() 
        {
            // Only signals that the area was updated; false is returned in every case.
            AreaUpdated();
            return false;
        }

        public override void UpdateAreasToBottom()
        {
            UpdateArea();
        }

        /// <summary>
        /// area zu oben
        /// </summary>
        public override void UpdateAreasToTop()
        {
            // After updating itself the update is passed upward to the board.
            UpdateArea();
            if (DistributionBoard != null)
                DistributionBoard.UpdateAreasToTop();
        }

        #region Unbenutzt
        // Muss hier sein Vererbung
        public override void UpdateAreasAfterInsert()
        {
        }

        // Muss hier sein Vererbung
        public override void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position)
        {
        }

        // Muss hier sein Vererbung
        public override void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position)
        {
        }

        public override void UpdateAfterPropertyValueChanged()
        {
            // A property change recomputes the area.
            UpdateArea();
        }

        // Muss hier sein Vererbung
        public override void UpdateAfterCheckRules() { }
        #endregion

        /// <summary>
        /// Einbauen not implemented
        /// </summary>
        public override bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before)
        {
            // Always false, whatever the element.
            return false;
        }

        public override bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before)
        {
            // A null target_element stands for the end of the list. A coupling section may only go
            // there; another section may not go there when the current last section is a coupling
            // one. Non-section elements are always allowed.
            if (element is EngineeringSection)
            {
                if (element.SystemUnit.Coupling)
                {
                    // Coupling nur ganz hinten
                    if (target_element != null) return false;
                }
                else
                {
                    // Anderes nicht nach dem letzten Coupling
                    EngineeringElement e = Sections.Last;
                    if (target_element == null && e != null && e.SystemUnit.Coupling) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// CheckBuildInSystemComposition
        /// </summary>
        public override bool CheckBuildInSystemComposition(EngineeringElement element)
        {
            // Components, sections and modules are accepted; anything else is refused.
            if (element is EngineeringComponent) return true;
            if (element is EngineeringSection) return true;
            if (element is EngineeringModule) return true;
            return false;
        }

        public override int GetBuildInPosition(EngineeringElement element)
        {
            // Appends 10 after the highest position, e.g. highest 30 gives 40.
            if (element is EngineeringComponent) return Components.MaxPosition + 10;
            if (element is EngineeringModule) return Modules.MaxPosition + 10;
            if (element is EngineeringSection)
            {
                EngineeringSection lastSection = this.Sections.Last as EngineeringSection;
                if(lastSection != null)
                {
                    // With a coupling section last on this busbar the new section gets 5 less so
                    // it sorts before it, e.g. 40 gives 35; otherwise 5 more, 45.
                    if (lastSection.IsCoupling && lastSection.MainBusbar == this)
                        return lastSection.Position - 5;
                    else
                        return lastSection.Position + 5;                    
                }
                else
                {
                    // Empty busbar: continue after the left busbar's last section, or start at 10
                    // when there is none.
                    EngineeringMainBusbar left = this.Left as EngineeringMainBusbar;
                    if (left == null) return 10;
                    EngineeringSection leftLastSection = left.Sections.Last as EngineeringSection;
                    if (leftLastSection == null) return 10;
                    return leftLastSection.Position + 5;
                }
            }
            // -1 for types this busbar does not build in.
            return -1;

        }

        /// <summary>
        /// CheckBuildInPosition inbtm ist Position das Elements, dass nach einfügen auf diese Position steht.
        /// Soll True zurückgeben, wenn das Element an diese Position kommt.
        /// </summary>
        public override bool CheckBuildInPosition(EngineeringElement element, int position)
        {
            // Components and modules may go to any position.
            if (element is EngineeringComponent) return true;
            if (element is EngineeringModule) return true;
            if (element is EngineeringSection)
            {
                // wenn keine section dann true
                if (this.Sections.Count == 0) return true;

                EngineeringElement e = Sections.GetElement(position);
                // E.g. with the last section a coupling one at 40 on this busbar, position 50 is
                // refused and 30 accepted for an ordinary section; a coupling section is refused
                // at any position up to 40.
                EngineeringSection last_section = this.Sections.Last as EngineeringSection;
                EngineeringSection building_section = element as EngineeringSection;

                // wenn das Element Coupling ist false, wenn es vor der letzten Section stehen soll. 
                if (building_section.IsCoupling &&
                    last_section.Position >= position) return false;

                // Wenn  eine letzte Section " ist Coupling " und " hinter der letzten Section " und " in der selben mainBusbar
                if (last_section.IsCoupling && last_section.Position < position &&
                    last_section.MainBusbar == this) return false;

                return true;
            }

            // Other element types are refused.
            return false;
        }

        public override bool CheckDelete()
        {
            // Deletion is never blocked here.
            return true;
        }
    }
}
