using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using DevExpress.Xpo;

namespace Configurator.Business
{
    //---------------------------------------------------------------------------------------------
    // class EngineeringSection
    //---------------------------------------------------------------------------------------------
    [LicenseProvider(typeof(rnl.XPLicenseProvider))]
    public class EngineeringSection : EngineeringElement, IMovable
    {
        /// <summary>
        /// Board end of an XPO association. It is null when the section is reached only through
        /// busbars, and DistributionBoard then falls back to them. UpdateAreasToTop propagates to
        /// the board through this field only when it is non-null.
        /// </summary>
        [Association("EngineeringDistributionBoard-EngineeringSection")]
        public EngineeringDistributionBoard OwnerDistributionBoard;

        /// <summary>
        /// Private, so Factory is the only way to get an instance and IsCreating is always set on a
        /// new section. LicenseManager.Validate throws LicenseException when the provider named on
        /// the class grants no license, so construction fails before any section exists. The
        /// returned license object is kept only in a local.
        /// </summary>
        private EngineeringSection(Session session) : base(session)
        {
            License lic = LicenseManager.Validate(typeof(EngineeringSection), this);
        }

        /// <summary>
        /// Creates an unsaved section in the given session and flags it as being created. Saving it
        /// and linking it to a board or busbar are left to the caller, for example through the
        /// board's or busbar's own add logic.
        /// </summary>
        public static EngineeringSection Factory(Session session)
        {
            EngineeringSection section = new EngineeringSection(session);
            // Set before the object is handed out, so every section made here starts with
            // IsCreating true.
            section.IsCreating = true;
            return section;
        }

        /// <summary>
        /// One-based position found by walking Left recursively: no left neighbour gives 1,
        /// otherwise the result is one more than the neighbour's Location. With sections S1, S2, S3
        /// chained left to right, S3 gives (S1.Location + 1) + 1 = 3. Each read recomputes Left at
        /// every step, so cost grows with the position. Because Left can jump to the last section
        /// of the busbar's left busbar, numbering continues across busbars.
        /// </summary>
        public override int Location
        {
            get {
                if(Left == null) return 1;
                return Left.Location + 1; 
            }
        }
        
        /// <summary>
        /// Shows Location inside a fixed German label; unlike BuildInSpaceDescription, the text is
        /// not passed through Translator.
        /// </summary>
        public override string LocationDescription
        {
            get { return string.Format("Position abschnitt: {0}", Location); }
        }

        /// <summary>
        /// Sections have no shorter form; the short and long descriptions are the same string.
        /// </summary>
        public override string ShortLocationDescription
        {
            get { return LocationDescription; }
        }


        //---------------------------------------------------------------------------------------------
        // Add
        //---------------------------------------------------------------------------------------------
        public bool Add(EngineeringElement element)
        {
            // Type dispatcher: null, and any element that is neither a main busbar nor a module,
            // return false instead of throwing.
            if (element == null) return false;
            // The is-check guarantees the as-cast is non-null. The cast makes overload resolution
            // pick the typed Add instead of calling this method again.
            if (element is EngineeringMainBusbar) return this.Add(element as EngineeringMainBusbar);
            if (element is EngineeringModule) return this.Add(element as EngineeringModule);
            return false;
        }

        //---------------------------------------------------------------------------------------------
        // properties non persistent
        //---------------------------------------------------------------------------------------------
        [NonPersistent]
        public EngineeringDistributionBoard DistributionBoard
        {
            // Resolves the owning board even when the section is linked only through busbars. The
            // direct association wins. Otherwise zero busbars give null, one busbar gives that
            // busbar's board, and two or more give the board of CouplingMainBusbar, the second
            // busbar in sorted order.
            get {
                if (OwnerDistributionBoard != null) return OwnerDistributionBoard;

                // Left, Right and GetBaseHeight test this result for null, so a section with
                // neither an owner nor a busbar is treated as standing alone with no neighbours
                // and base height 0.
                if (this.MainBusbars.Count == 0) return null;
                // With a single busbar the raw first element is used directly; sorting makes no
                // difference when there is only one.
                if (this.MainBusbars.Count == 1) return (this.MainBusbars[0] as EngineeringMainBusbar).DistributionBoard;

                // A coupled section takes its board from the second busbar in sorted order, not
                // from MainBusbar, which is the first.
                return this.CouplingMainBusbar.DistributionBoard;
            }
        }

        //---------------------------------------------------------------------------------------------
        // properties Modulcontainer
        //---------------------------------------------------------------------------------------------
        [Association("EngineeringSection-EngineeringModule"),
        Aggregated]
        public EngineeringElementCollection<EngineeringModule> Modules
        {
            // XPO's GetCollection returns the association collection and loads it on first access.
            // The Aggregated attribute makes XPO treat the modules as parts of this section, so
            // they are deleted together with it.
            get { return this.GetCollection<EngineeringModule>("Modules"); }
        }

        /// <summary>
        /// Hands the same collection to code that works with the base EngineeringElement type.
        /// </summary>
        public override EngineeringElementCollection<EngineeringModule> GetModules()
        {
            return Modules;
        }

        //---------------------------------------------------------------------------------------------
        // Add / Remove Modulcontainer
        //---------------------------------------------------------------------------------------------
        public bool Add(EngineeringModule module)
        {
            // Adds the module, sets its back-reference and saves it, and reports any exception as
            // false. Steps that ran before the failure are not undone. If Save throws, the module
            // is already in Modules with Section pointing here.
            try
            {
                this.Modules.Add(module);
                // Sets the module's own reference so both ends of the link agree before Save
                // writes the module.
                module.Section = this;
                module.Save();
            }
            catch
            {
                return false;
            }
            return true;
        }


        //---------------------------------------------------------------------------------------------
        // properties Mainbusbar
        //---------------------------------------------------------------------------------------------
        [Association("EngineeringSection-EngineeringMainBusbar", typeof(EngineeringMainBusbar))]
        public EngineeringElementCollection<EngineeringMainBusbar> MainBusbars
        {
            // The typeof argument gives XPO the element type, because the property type is a
            // custom collection. Add(EngineeringMainBusbar) reloads mainBusbar.Sections after
            // linking, which keeps the busbar's view current.
            get { return this.GetCollection<EngineeringMainBusbar>("MainBusbars"); }
        }

        //---------------------------------------------------------------------------------------------
        // Add / Remove Mainbusbar
        //---------------------------------------------------------------------------------------------
        public bool Add(EngineeringMainBusbar mainBusbar)
        {
            // Links a busbar, saves it and refreshes its section list; any exception becomes
            // false. Earlier steps stay in place, so a failing Reload still leaves the busbar
            // added and saved.
            try
            {
                MainBusbars.Add(mainBusbar);
                mainBusbar.Save();
                // Re-reads the busbar's section list so that code walking mainBusbar.Sections
                // afterwards, such as the neighbour lookups, sees this section.
                mainBusbar.Sections.Reload();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public EngineeringMainBusbar MainBusbar
        {
            get {
                // The first busbar in GetSortedList order, or null when there are none. Left walks
                // this busbar's section list, and CouplingMainBusbar is the next busbar in the
                // same order.
                if (this.MainBusbars.Count == 0) return null;
                return (EngineeringMainBusbar)this.MainBusbars.GetSortedList()[0];
            }
        }

        //---------------------------------------------------------------------------------------------
        // Interface IMovable
        //---------------------------------------------------------------------------------------------
        public bool MoveUpEnabled
        {
            // Sections only move sideways in a row, so both vertical flags are constant false.
            get { return false; }
        }

        public bool MoveDownEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Evaluates Left on every read, so the answer follows the current chain. It is true only
        /// when the left neighbour is an EngineeringSection, not some other element type.
        /// </summary>
        public bool MoveLeftEnabled
        {
            get {
                if (LeftSection == null) return false;
                return true;
            }
        }

        /// <summary>
        /// Reads Right, which is cached once computed, so this reflects the right neighbour found
        /// on the first read of Right.
        /// </summary>
        public bool MoveRightEnabled
        {
            get {
                if (RightSection == null) return false;
                return true;
            }
        }

        /// <summary>
        /// Always false: the guard returns false and so does the line after it, so no vertical move
        /// happens.
        /// </summary>
        public bool MoveUp()
        {
            if (!MoveUpEnabled) return false;
            return false;
        }

        public bool MoveDown()
        {
            if (!MoveDownEnabled) return false;
            return false;
        }

        /// <summary>
        /// Repositions behind the right neighbour through the base MoveAfter and passes its result
        /// on. Returns false without calling it when there is no right section.
        /// </summary>
        public bool MoveRight()
        {
            if (!MoveRightEnabled) return false;
            return MoveAfter(RightSection);
        }

        /// <summary>
        /// Mirror of MoveRight, using MoveBefore and the left neighbour.
        /// </summary>
        public bool MoveLeft()
        {
            if (!MoveLeftEnabled) return false;
            return MoveBefore(LeftSection);
        }

        //---------------------------------------------------------------------------------------------
        // Implementation of IVisiteeable
        //---------------------------------------------------------------------------------------------
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Double dispatch: the visitor's overload for EngineeringSection handles this object.
            // Modules and components are not visited from here.
            visitor.Visit(this);
        }

        //---------------------------------------------------------------------------------------------
        // GetCount
        //---------------------------------------------------------------------------------------------
        public int GetCount(string systemUnitName)
        {
            // Counts only through Modules.GetCount; components held directly by the section are
            // not included. An empty section gives 0.
            int count = 0;
            count += Modules.GetCount(systemUnitName);
            return count;
        }

        //---------------------------------------------------------------------------------------------
        // GetAllNames
        //---------------------------------------------------------------------------------------------
        public void GetAllNames(Dictionary<string, string> names)
        {
            // Collects distinct names as dictionary keys with empty values: first from each
            // module, recursing into it, then from the section's own components. The ContainsKey
            // guards matter because Dictionary.Add throws ArgumentException on a duplicate key,
            // and the same name can come from several modules.
            foreach (EngineeringModule module in Modules)
            {
                // The module's own name goes in before its nested names are collected.
                if(!names.ContainsKey(module.Name)) names.Add(module.Name, "");
                module.GetAllNames(names);
            }

            // Components are not recursed into; only their own names are taken.
            foreach (EngineeringComponent component in Components)
                if (!names.ContainsKey(component.Name)) names.Add(component.Name, "");
        }

        //---------------------------------------------------------------------------------------------
        // coupling
        //---------------------------------------------------------------------------------------------
        [NonPersistent]
        public EngineeringMainBusbar CouplingMainBusbar
        {
            get{
                // Null for zero or one busbar; otherwise the second in sorted order. IsCoupling
                // tests this property, and DistributionBoard uses it when there are two or more
                // busbars.
                if (MainBusbars.Count <= 1) return null;
                return MainBusbars.GetSortedList()[1] as EngineeringMainBusbar;
            }
        }

        [NonPersistent]
        public bool HasCouplingUnit
        {
            get{
                // True as soon as any module's SystemUnit has Coupling set. The early return on an
                // empty collection gives the same false the loop would.
                if (Modules.Count == 0) return false;
                foreach(EngineeringModule enModule in Modules)
                {
                    if(enModule.SystemUnit.Coupling) return true;
                }
                return false;
            }
        }

        public bool Couple(EngineeringMainBusbar mainBusbar)
        {
            // Unlike Add(EngineeringMainBusbar), this saves the section rather than the busbar and
            // does not reload the busbar's sections. It catches nothing and always returns true,
            // so any exception reaches the caller.
            MainBusbars.Add(mainBusbar);
            this.Save();
            return true;
        }

        public EngineeringModule TopModule
        {
            get
            {
                // Picks the module whose area lies on the top border. GetModuleAreas supplies the
                // areas and Area.GetBorderPositionAreaIndexFromAreas returns an index into them.
                // That index is then applied to Modules.GetSortedList, so both lists must share
                // one order. A negative index means no module on that border and yields null.
                if (Modules.Count == 0) return null;
                ArrayList areas = GetModuleAreas();                
                // The border is given explicitly; the build direction from GetBuildDir plays no
                // part in this lookup.
                int index = Area.GetBorderPositionAreaIndexFromAreas(areas, Area_Border_Position.Top);
                if (index >= 0) return (EngineeringModule)Modules.GetSortedList()[index];
                return null;
            }
        }

        public EngineeringModule BottomModule
        {
            get
            {
                // Same lookup as TopModule for the bottom border, with the same reliance on
                // matching list order.
                if(Modules.Count == 0) return null;
                ArrayList areas = GetModuleAreas();
                int index = Area.GetBorderPositionAreaIndexFromAreas(areas, Area_Border_Position.Bottom);
                if (index >= 0) return (EngineeringModule)Modules.GetSortedList()[index];
                return null;
            }
        }


        //---------------------------------------------------------------------------------------------
        // IMcMovable
        //---------------------------------------------------------------------------------------------
        public override EngineeringElement Left
        {
            get
            {
                // Left neighbour, found through the first busbar's section list when there is one,
                // otherwise through the board's section list. Every path stores the result in
                // LeftElement and sets IsLeftElementChecked. The getter never reads that flag, so
                // each access recomputes, unlike Right.
                if (MainBusbar != null)
                {
                    // From here the busbar's AllSections order decides adjacency, and sections
                    // with coupling units change which section counts as the neighbour.
                    ArrayList lstSec = MainBusbar.AllSections;
                    // Rule on the next line: a section that carries a coupling unit and is not
                    // last in the list takes the last section as its left neighbour. With [S0, C,
                    // S2] and C coupled, C gets S2.
                    int index = lstSec.IndexOf(this);
                    // Verbindungseinheit hat eine extra Sammelschiene. Die Selektion für den Hauptstromabschnitt kommt von der Verbindungseinheit.
                    if (index < lstSec.Count - 1 && this.HasCouplingUnit){  LeftElement = (EngineeringSection)lstSec[lstSec.Count - 1];    IsLeftElementChecked = true;     return LeftElement;}
                    // For any section but the first, the previous one is the candidate, unless
                    // that previous section is itself a coupling section.
                    if (index > 0)
                    {
                        EngineeringSection lesc = (EngineeringSection)lstSec[index - 1];    // left is Kopplung
                        // A coupling section to the left is skipped. With [S0, C, S2] and C
                        // coupled, S2 (index 2) gets S0. When the skipped coupling section is at
                        // index 0, the search moves on to the busbar on the left.
                        if (lesc.HasCouplingUnit){ if (index > 1) {LeftElement = (EngineeringSection)lstSec[index - 2]; IsLeftElementChecked = true;     return LeftElement; }
                            // No busbar to the left of the skipped coupling section, so there is
                            // no left neighbour.
                            if(this.MainBusbar.Left == null){LeftElement = null; IsLeftElementChecked = true;    return LeftElement; }
                            // Crosses to the busbar on the left and takes its last section, so
                            // neighbours chain across busbars.
                            EngineeringMainBusbar m = (EngineeringMainBusbar)this.MainBusbar.Left;
                            LeftElement = m.LastSection; IsLeftElementChecked = true;    return LeftElement;
                       }else{ LeftElement = lesc; IsLeftElementChecked = true;    return LeftElement; }
                   }
                    // The first section of a busbar continues into the last section of the busbar
                    // to its left, if that busbar exists.
                    if (index == 0 && this.MainBusbar.Left != null) {EngineeringMainBusbar m = (EngineeringMainBusbar)this.MainBusbar.Left;    LeftElement = m.LastSection; IsLeftElementChecked = true;    return LeftElement; }
                    // First section with no busbar to the left, or an index of -1 when the section
                    // is missing from the list and has no coupling unit.
                    LeftElement = null; IsLeftElementChecked = true; return LeftElement;
                }
                else if (DistributionBoard != null)
                {
                    // Without busbars the plain order of the board's AllSections applies, with no
                    // coupling rules.
                    ArrayList lstSec = DistributionBoard.AllSections;
                    int index = lstSec.IndexOf(this);
                    if (index > 0)
                    {
                        // Any element type found before this one is returned here; LeftSection
                        // turns a non-section into null.
                        LeftElement = (EngineeringElement)lstSec[index - 1];
                        IsLeftElementChecked = true;
                        return LeftElement;
                    }
                }
                // Reached when the section is first in the board list, is missing from it, or
                // there is no board at all.
                LeftElement = null;
                IsLeftElementChecked = true;
                return LeftElement;
            }
        }

        public override EngineeringElement Right
        {
            get
            {
                // Cached: once IsRightElementChecked is true, the stored RightElement is returned
                // without consulting any list. The neighbour seen first is therefore kept for as
                // long as the flag stays set.
                if (IsRightElementChecked)
                {
                    return RightElement;
                }
                // Alle Stromabschnitte in der Verteilung sortieren
                if (DistributionBoard != null)
                {
                    // Uses the board's LocationSortedSections instead of the busbar and coupling
                    // logic of Left. Coupling sections are not skipped on this side, and a section
                    // without a board gets no computed right neighbour.
                    ArrayList lstSec = DistributionBoard.LocationSortedSections;
                    int index = lstSec.IndexOf(this);
                    // nur wenn ein Strom abschnitt rechts vorhanden ist gibt es ein rechtes Element
                    if (index < lstSec.Count - 1 && index >= 0)
                        RightElement = (EngineeringElement)lstSec[index + 1];
                }
                // Set even when nothing was found. RightElement is only assigned when a next
                // section exists, so otherwise it keeps whatever value it held before.
                IsRightElementChecked = true;
                return RightElement;
            }
        }

        public override EngineeringElement Above
        {
            // Sections sit side by side only, so Above and Below are always null.
            get { return null; }
        }

        public override EngineeringElement Below
        {
            get { return null; }
        }

        public EngineeringSection LeftSection
        {
            // The as-cast yields null when the left neighbour is not a section. MoveLeftEnabled
            // and the end-blind logic in UpdateCovers then treat that side as having no neighbour.
            get { return Left as EngineeringSection; }
        }

        public EngineeringSection RightSection
        {
            // Same as LeftSection for the right side, read through the cached Right.
            get { return Right as EngineeringSection; }
        }
      
        //---------------------------------------------------------------------------------------------
        // update function areas
        //---------------------------------------------------------------------------------------------
        public override void UpdateFunctionAreas()
        {
            // Rebuilds the function-area boxes from scratch. Each branch adds a fixed list of
            // typed, optionally numbered FunctionArea objects, then walks that list and places
            // each box by its Type and Nr in coordinates relative to A. A system or unit without a
            // branch ends with an empty list. Where a branch tests Nr 1 for a box added without a
            // number, placement depends on the number that constructor assigns.
            FunctionAreas.Clear();

            //------------------------
            // Octopussy7, Octopussy14
            //------------------------
            if (IsSystem("Octopussy7"))
            {
                // Busbar field of the first system family. A construction strip sits at each end
                // of A.Dy, a component band lies between two connection bands in front of a back
                // busbar slab, and there are two zero-depth front posts at the X edges. The order
                // of the Add calls fixes list order only; placement depends on Type and Nr.
                if ((IsSystemUnit("Octopussy7 BLV") || IsSystemUnit("Octopussy14 BV")))
                {
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));

                    // These flags decide the vertical order of the bands. coupling is true for the
                    // coupling variant of this unit even when no other element is found.
                    bool octopussy = false;
                    bool coupling = IsSystemUnit("Octopussy7 BLV-Kopplung");
                    
                    // The ready flag comes from another element, not from this section.
                    // GetAnyElement is tried first with one unit name, then with its coupling
                    // variant. With neither present, octopussy stays false and the standard layout
                    // is used.
                    EngineeringElement ect = GetAnyElement("Octopussy14 DLV");
                    if (ect == null) ect = GetAnyElement("Octopussy14 DLV-Kopplung");

                    if (ect != null)
                    {
                        // The found element can only add coupling, never clear it, because of the
                        // OR.
                        octopussy = ect.CheckCondition("octopussy_ready");
                        coupling = coupling || ect.CheckCondition("coupling");    // Kopplungsvorsehung
                    }
                    
                    // All constants come from Modan_Const; only mod_height depends on the ready
                    // flag.
                    float depth_back = Modan_Const.const_busbar_back_depth;               
                    float constr_height = Modan_Const.const_constr_height;               
                    float mod_height = Modan_Const.const_powermod_height;                
                    if (octopussy) mod_height = Modan_Const.const_powermod_height_octopussy;
                    // The standard layout splits what is left of A.Dy after the module band
                    // equally. With A.Dy 2000, constr_height 100 and mod_height 400,
                    // connect_height = 0.5 × 1600 − 100 = 700, giving the stack 100 + 700 + 400 +
                    // 700 + 100 = 2000.
                    float connect_height = 0.5f * (A.Dy - mod_height) - constr_height;
                    float total_width = A.Dx;
                    float connect_height_octopussy = Modan_Const.const_connect_height_octopussy;
                    // In the ready layout the application band takes whatever remains after the
                    // module band, a fixed connection band and both strips. With A.Dy 2000,
                    // constr_height 100, mod_height 500 and connect_height_octopussy 300,
                    // applctn_height = 2000 − 500 − 300 − 200 = 1000.
                    float applctn_height = A.Dy - mod_height - connect_height_octopussy - 2 * constr_height;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        // Back slab from Z 0 to depth_back, spanning the inner range between the
                        // two strips. All other boxes except the strips and front posts start at Z
                        // depth_back.
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = connect_height;
                            fa.A.Dz = A.Dz - depth_back;
                            // The ready layout turns Connection 1 into the fixed connection band.
                            // With coupling it sits directly on the first strip. Without coupling
                            // it moves past the application band and the module band, to 100 +
                            // 1000 + 500 = 1600 in the example above.
                            if (octopussy)
                            {
                                fa.A.Dy = connect_height_octopussy;
                                // Coupling puts the connection band first and the application band
                                // last; without coupling the order is reversed.
                                if (coupling) fa.A.Y = constr_height;
                                else fa.A.Y = constr_height + applctn_height + mod_height;
                                
                            }    
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            // In the standard layout Connection 2 starts right after the module
                            // band: 100 + 700 + 400 = 1200 with the example numbers, ending at
                            // 1900.
                            fa.A.Y = constr_height + connect_height + mod_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = connect_height;
                            fa.A.Dz = A.Dz - depth_back;
                            if (octopussy)
                            {
                                // Connection 2 becomes the application band in the ready layout.
                                // It follows the connection band and the module band with
                                // coupling, and sits directly on the first strip without.
                                fa.A.Dy = applctn_height;
                                if (coupling) fa.A.Y = constr_height + connect_height_octopussy + mod_height;
                                else fa.A.Y = constr_height;
                            }                                
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            // In the standard layout the module band sits between the two
                            // connection bands, at constr_height + connect_height (800 in the
                            // example).
                            fa.A.Y = constr_height + connect_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = mod_height;
                            fa.A.Dz = A.Dz - depth_back;
                            // In the ready layout the module band follows whichever band comes
                            // first: the connection band with coupling, the application band
                            // otherwise. The three bands always fill A.Dy − 2 × constr_height.
                            if (octopussy)
                                if (coupling) fa.A.Y = constr_height + connect_height_octopussy;
                                else fa.A.Y = constr_height + applctn_height;                                
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            // Construction strips run the full A.Dx and the full A.Dz from Z 0, so
                            // they also cover the busbar slab.
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            // The second strip is anchored at A.Dy − constr_height, so it moves
                            // with A.Dy while the first stays at 0.
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            // Front posts have zero Dz and sit at Z = A.Dz. Post 1 is at X 0, post
                            // 2 ends at total_width, and each is constr_height wide along X.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // X is chosen so that this post ends exactly at total_width.
                            fa.A.X = total_width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //------------------------
                // Octopussy7 Powerbar 95
                //------------------------
                else if (IsSystemUnit("Octopussy7 PB95"))
                {
                    // Simpler field: back slab, two strips, one component box over the whole inner
                    // range, two front posts and an intermediate-frame box. There are no
                    // connection bands.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float total_width = A.Dx;

                    // Under the ready condition the back slab collapses to zero depth, and the
                    // component box starts at Z 0 and takes the full A.Dz.
                    if (CheckCondition("octopussy_ready")) depth_back = 0;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        // Same slab geometry as the busbar field, except that depth_back may be
                        // zero.
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            // A single component box between the strips and in front of the slab,
                            // spanning the full width.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            // In this branch the strips start at Z 0 and take A.Dz, the same as in
                            // the busbar field.
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = total_width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //---------------------------
                // Octopussy7 UVS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-UVS"))
                {
                    // Powerbar layout with a connection column at the right X edge and the
                    // component column to its left. Prohibited bands narrow the component column
                    // at both ends. Three front posts mark the left edge, the column boundary and
                    // the right edge.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    // Connection column width comes from Modan_Const and switches to the wider
                    // constant under the ready condition.
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    // Heights of the bands at the two ends of the component column where no
                    // component may be placed.
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            // The back slab spans the full A.Dx, regardless of how the columns are
                            // split.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            // The column is anchored to the right edge. With A.Dx 1000 and
                            // connect_area 400, X = 600 and Dx = 400.
                            fa.A.X = A.Dx - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            // The component column takes A.Dx − connect_area (600 in that example)
                            // and starts past the first prohibited band.
                            fa.A.X = 0;
                            fa.A.Y = constr_height + prohibited_area_top;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            // Height left after both strips and both prohibited bands. With A.Dy
                            // 2000, constr_height 100, top 150 and bottom 200, Dy = 2000 − 200 −
                            // 150 − 200 = 1450.
                            fa.A.Dy = A.Dy - 2 * constr_height - prohibited_area_top - prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 1)
                        {
                            // The first prohibited band sits directly on the first strip, and the
                            // Component box starts where it ends.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_top;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            // The second prohibited band is anchored to the second strip, so it
                            // ends at A.Dy − constr_height.
                            fa.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            // In the powerbar branches the strips start at Z depth_back while
                            // keeping Dz = A.Dz.
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // The middle post ends at A.Dx − connect_area, exactly where the
                            // connection column begins.
                            fa.A.X = A.Dx - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            // The right post ends at A.Dx.
                            fa.A.X = A.Dx - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //---------------------------
                // Octopussy7 UVHS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-UVHS"))
                {
                    // Same box list and placement rules as the preceding powerbar branch; only the
                    // pair of connection-width constants differs.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    // A narrower pair of connection-width constants than the preceding branch,
                    // again switched by the ready condition.
                    float connect_area = Modan_Const.const_connect_area_200; //400 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_400;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            // Column placement is the same as in the previous branch, just with
                            // the narrower connect_area.
                            fa.A.X = A.Dx - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height + prohibited_area_top;
                            fa.A.Z = depth_back;
                            // The component column gets the larger share, A.Dx − connect_area.
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height - prohibited_area_top - prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_top;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // The middle post again follows the column boundary.
                            fa.A.X = A.Dx - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            fa.A.X = A.Dx - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //---------------------------
                // Octopussy7 SSKS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSKS"))
                {
                    // Same box list, constants and placement as the first powerbar branch; the two
                    // differ only in which unit name they match.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    // Same wide/narrow constant pair as the first powerbar branch.
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    // Placement rules repeat the first powerbar branch one to one.
                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            // Connection column anchored at the right edge as before.
                            fa.A.X = A.Dx - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height + prohibited_area_top;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height - prohibited_area_top - prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_top;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = A.Dx - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            fa.A.X = A.Dx - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //------------------------
                // Octopussy7 SSK - Powerbar
                //------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSK"))
                {
                    // Same structure as the preceding powerbar branches, except for a taller top
                    // prohibited band.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));


                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    // Taller top prohibited band. UpdateCovers fills the difference between it and
                    // the regular top band with a compensation blind.
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top_SSKL;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            fa.A.X = A.Dx - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            fa.A.X = 0;
                            // The component column starts later by the extra band height and loses
                            // the same amount from its Dy.
                            fa.A.Y = constr_height + prohibited_area_top;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height - prohibited_area_top - prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_top;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = A.Dx - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            fa.A.X = A.Dx - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //------------------------
                // Octopussy7 SSL - Powerbar
                //------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSL"))
                {
                    // Three component bands separated and bounded by four prohibited bands in the
                    // left column, plus the usual connection column, strips and posts. Starting
                    // from the first strip, numbering alternates prohibited 1, component 1,
                    // prohibited 2, and so on.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.ProhibitedComponent, 4));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    // Top and bottom prohibited bands use constants specific to this unit. The
                    // component band height is also a fixed constant.
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_SLL_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_SLL_bottom;
                    float comp_area_SSL_middle = Modan_Const.const_comp_area_SSL_middle;
                    // Height of each of the two inner prohibited bands: what remains of the inner
                    // range after the two outer prohibited bands and three component bands, split
                    // in two. With A.Dy 2000, constr_height 100, top and bottom 150 and middle
                    // 300, the result is (2000 − 200 − 300 − 900) / 2 = 300. If the fixed parts
                    // exceed the inner range the result is negative, and nothing here clamps it.
                    float comp_area_SSL = (A.Dy - 2 * constr_height
                        - prohibited_area_top - prohibited_area_bottom
                        - 3 * comp_area_SSL_middle) / 2;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            fa.A.X = A.Dx - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 1)
                        {
                            // Stack in the example: P1 at Y 100 (150), C1 at 250 (300), P2 at 550
                            // (300), C2 at 850 (300), P3 at 1150 (300), C3 at 1450 (300), P4 at
                            // 1750 (150), ending at 1900.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_top;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 1)
                        {
                            // Each component band has the fixed middle height, so changes of A.Dy
                            // are absorbed only by the two inner prohibited bands.
                            fa.A.X = 0;
                            fa.A.Y = constr_height + prohibited_area_top;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = comp_area_SSL_middle;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            // Starts after the top prohibited band and the first component band.
                            fa.A.Y = constr_height + prohibited_area_top + comp_area_SSL_middle;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = comp_area_SSL;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            // Adds one comp_area_SSL for the inner prohibited band before it.
                            fa.A.Y = constr_height + prohibited_area_top + comp_area_SSL_middle + comp_area_SSL;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = comp_area_SSL_middle;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 3)
                        {
                            fa.A.X = 0;
                            // Two component bands and one inner prohibited band lie before it.
                            fa.A.Y = constr_height + prohibited_area_top + 2 * comp_area_SSL_middle + comp_area_SSL;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = comp_area_SSL;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 3)
                        {
                            fa.A.X = 0;
                            // Last component band: two component bands and both inner prohibited
                            // bands lie before it.
                            fa.A.Y = constr_height + prohibited_area_top + 2 * comp_area_SSL_middle + 2 * comp_area_SSL;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = comp_area_SSL_middle;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.ProhibitedComponent && fa.Nr == 4)
                        {
                            fa.A.X = 0;
                            // Anchored to the second strip instead of summing the bands above it.
                            // With consistent inputs both give the same Y, 1750 in the example.
                            fa.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx - connect_area;
                            fa.A.Dy = prohibited_area_bottom;
                            fa.A.Dz = A.Dz - depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = A.Dx;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = A.Dx - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            fa.A.X = A.Dx - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //------------
                // Octopussy7 Connection field
                //------------
                else if (IsSystemUnit("Octopussy7 AF"))
                {
                    // Connection field with only the back slab, the two strips and two front
                    // posts. No component or connection box is created.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float total_width = A.Dx;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        // Same slab, strip and post geometry as the busbar field.
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;

                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = total_width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }
            }


            //------------------------
            // X-Energy
            //------------------------
            else if (IsSystem("X-Energy"))
            {

                //------------
                // X-Energy LS Connection field
                //------------
                
                if (IsSystemUnit("X-Energy LSA") || IsSystemUnit("X-Energy LSD"))
                {
                    // Field of the second system family, with constants from PrivaRen_Const.
                    // Strips and powermodule-height bands alternate along Y: Construction 1,
                    // Connection 1, Construction 2, Component, Construction 3, Connection 2,
                    // Construction 4. Two front posts and an intermediate-frame box at the right
                    // end complete the list.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 4));

                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    // The ready condition is read from this section itself here, unlike in the
                    // first family's busbar field.
                    bool octopussy = CheckCondition("octopussy_ready");

                    // In the ready layout, busbar_top_height is the Y at which the busbar band
                    // ends. busbar_height is used only as a depth (Z extent).
                    float busbar_top_height = PrivaRen_Const.const_busbar_top_height;
                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    float powermod_height = PrivaRen_Const.const_powermod_height;
                    // When the frame is selected, its width is taken off the usable width so every
                    // other box stays left of it. UpdateArea adds the same width to A.Dx for this
                    // family, so the two cancel out.
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    float width = A.Dx;
                    // Example: A.Dx 900 with a frame width of 100 gives width 800, and the frame
                    // box then sits at X 800 with Dx 100.
                    if (intermediate_frame) width -= intermediate_frame_width;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar) 
                        {
                            // In the ready layout the busbar is a band from constr_height to
                            // busbar_top_height across the full depth. Otherwise it is a back slab
                            // over the whole inner range.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                // Dy is measured so that the band ends exactly at
                                // busbar_top_height.
                                fa.A.Dy = busbar_top_height - constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 1) 
                        {
                            // In the ready layout Connection 1 starts where the busbar band ends
                            // but still ends at constr_height + powermod_height, the same as in
                            // the standard layout.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = busbar_top_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                // busbar_top_height + (powermod_height − busbar_top_height +
                                // constr_height) = powermod_height + constr_height, which is where
                                // Construction 2 begins.
                                fa.A.Dy = powermod_height - busbar_top_height + constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                // Standard layout: one powermodule band right after the first
                                // strip, in front of the busbar slab.
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = powermod_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 2) 
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                // Y = 3 × constr_height + 2 × powermod_height, i.e. after three
                                // strips and two bands. With constr_height 50 and powermod_height
                                // 600 the strips sit at 0, 650, 1300 and 1950, and the stack ends
                                // at 2000.
                                fa.A.Y = 3 * constr_height + 2 * powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = powermod_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 3 * constr_height + 2 * powermod_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = powermod_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 1) 
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                // The middle band follows two strips and one band: Y 700 in the
                                // example, ending at 1300.
                                fa.A.Y = 2 * constr_height + powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = powermod_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 2 * constr_height + powermod_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = powermod_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            // Both variants place Construction 1 identically; only the other
                            // strips differ in their Z range.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;

                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height + powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height + powermod_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 3)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 2 * constr_height + 2 * powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 2 * constr_height + 2 * powermod_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 4)
                        {
                            // The last strip follows three bands and three strips, and in both
                            // variants it takes the full depth from Z 0.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 3 * constr_height + 3 * powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 3 * constr_height + 3 * powermod_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // The right post ends at width, so with a frame it stops left of the
                            // frame, not at A.Dx.
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.IntermediateFrame) 
                        {
                            // The frame box always exists. Without the frame it stays at X =
                            // width, which then equals A.Dx, with Dx 0, so a lookup finds a
                            // zero-width box rather than none.
                            if (intermediate_frame)
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = intermediate_frame_width;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                // Zero extent along X when no frame is selected.
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = 0;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                        }
                    }
                }

                //------------
                // x-Energy LS Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASA") || IsSystemUnit("X-Energy AF"))
                {
                    // Module field with one component box between two strips, two front posts and
                    // the frame box.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));

                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    // Both flags are read from this section.
                    bool octopussy = CheckCondition("octopussy_ready");
                    bool intermediate_frame = CheckCondition("intermediate_frame");

                    float busbar_top_height = PrivaRen_Const.const_busbar_top_height;
                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    float width = A.Dx;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            // Same two busbar alternatives as the previous branch.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = busbar_top_height - constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            // In the ready layout the component box starts where the busbar band
                            // ends and runs to the second strip across the full depth. With A.Dy
                            // 2000, busbar_top_height 300 and constr_height 50, Dy = 2000 − 300 −
                            // 50 = 1650.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = busbar_top_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                // Standard layout: the full inner range in front of the busbar
                                // slab.
                                fa.A.Y = constr_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = A.Dz - busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;

                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.IntermediateFrame)
                        {
                            if (intermediate_frame)
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = intermediate_frame_width;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = 0;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                        }
                    }
                }

                //------------
                // x-Energy LSV Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASV"))
                {
                    // Connection module in which the connection box, and the post between
                    // connection and components, exist only under "connection_area". Its width and
                    // side come from further conditions below.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    
                    // Without this condition neither the Connection box nor FrontConstruction 2 is
                    // created. UpdateCovers tests the same condition before looking those boxes
                    // up.
                    if (CheckCondition("connection_area"))
                    {
                        FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                        FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    }

                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));

                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    // Frame handling as in the other branches of this family.
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                   
                    // All later dxa values are computed from this reduced width.
                    float width = A.Dx;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    bool octopussy = CheckCondition("octopussy_ready");
                    
                    float busbar_top_height = PrivaRen_Const.const_busbar_top_height;
                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;

                    // Depth of the connection slab when it sits at the back.
                    float connect_height = PrivaRen_Const.const_connect_area_back_depth;
                    float dxa = width;
                    // dxa is the width given to the connection box; by default it is the whole
                    // usable width.
                    if (CheckCondition("connect_area_disp"))
                    {
                        float dx1 = 425;
                        // dx1 is the width left for components: 600 when width exceeds 800, or
                        // equals 800 with "connect_area_600", and 425 otherwise. Examples: width
                        // 1000 gives dxa 400; width 800 without the condition gives dxa 375.
                        if (width > 800 || (width == 800 && CheckCondition("connect_area_600"))) dx1 = 600;
                        dxa = width - dx1;
                    }
                    // Checked last, so it overrides the earlier result and sets the connection
                    // width to 0.
                    if (CheckCondition("connect_area_no_disp")) dxa = 0;                                        

                    // Back wins over left, and right is the default when neither condition holds.
                    ConnAreaPos pos; //0 back 1 left 2 right
                    if (CheckCondition("connect_area_back")) pos = ConnAreaPos.back;
                    else if (CheckCondition("connect_area_left")) pos = ConnAreaPos.left;
                    else pos = ConnAreaPos.right;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        // Same two busbar alternatives as the other branches of this family.
                        if (fa.Type == FunctionArea_Type.Main_Busbar) 
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = busbar_top_height - constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Connection) 
                        {
                            // In the ready layout the connection box lies behind the components
                            // (back) or beside them (left, right), always starting at
                            // busbar_top_height.
                            if (octopussy)
                            {
                                // Back: a full-width slab of depth connect_height at Z 0. The
                                // Component box starts at that depth.
                                if (pos == ConnAreaPos.back)
                                {
                                    fa.A.X = 0;
                                    fa.A.Y = busbar_top_height;
                                    fa.A.Z = 0;
                                    fa.A.Dx = width;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = connect_height;
                                }
                                else if (pos == ConnAreaPos.left)
                                {
                                    // Left: the connection box takes X 0 to dxa at full depth, and
                                    // the Component box begins at dxa.
                                    fa.A.X = 0;
                                    fa.A.Y = busbar_top_height;
                                    fa.A.Z = 0;
                                    fa.A.Dx = dxa;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = A.Dz;
                                }
                                else if (pos == ConnAreaPos.right)
                                {
                                    // Right: the connection box ends at width. With width 1000 and
                                    // dxa 400 it spans X 600 to 1000.
                                    fa.A.X = width - dxa;
                                    fa.A.Y = busbar_top_height;
                                    fa.A.Z = 0;
                                    fa.A.Dx = dxa;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = A.Dz;
                                }
                            }
                            else
                            {
                                // The standard layout handles only left and right. With the back
                                // position this branch places neither Connection nor Component.
                                if (pos == ConnAreaPos.left)
                                {
                                    fa.A.X = 0;
                                    fa.A.Y = constr_height;
                                    fa.A.Z = busbar_height;
                                    fa.A.Dx = dxa;
                                    fa.A.Dy = A.Dy - 2 * constr_height;
                                    fa.A.Dz = A.Dz - busbar_height;
                                }
                                else if (pos == ConnAreaPos.right)
                                {
                                    fa.A.X = width - dxa;
                                    fa.A.Y = constr_height;
                                    fa.A.Z = busbar_height;
                                    fa.A.Dx = dxa;
                                    fa.A.Dy = A.Dy - 2 * constr_height;
                                    fa.A.Dz = A.Dz - busbar_height;
                                }
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Component) 
                        {
                            // The Component box takes what the connection box leaves: the space in
                            // front of it for back, the space beside it otherwise.
                            if (octopussy)
                            {
                                if (pos == ConnAreaPos.back)
                                {
                                    fa.A.X = 0;
                                    fa.A.Y = busbar_top_height;
                                    // Starts at the depth where the back connection slab ends.
                                    fa.A.Z = connect_height;
                                    fa.A.Dx = width;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = A.Dz - connect_height;
                                }
                                else if (pos == ConnAreaPos.left)
                                {
                                    // Left position: components to the right of the connection
                                    // box, from X dxa to width.
                                    fa.A.X = dxa;
                                    fa.A.Y = busbar_top_height;
                                    fa.A.Z = 0;
                                    fa.A.Dx = width - dxa;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = A.Dz;
                                }
                                else if (pos == ConnAreaPos.right)
                                {
                                    // Right position: components from X 0 up to width − dxa.
                                    fa.A.X = 0;
                                    fa.A.Y = busbar_top_height;
                                    fa.A.Z = 0;
                                    fa.A.Dx = width - dxa;
                                    fa.A.Dy = A.Dy - busbar_top_height - constr_height;
                                    fa.A.Dz = A.Dz;
                                }
                            }
                            else
                            {
                                if (pos == ConnAreaPos.left)
                                {
                                    fa.A.X = dxa;
                                    fa.A.Y = constr_height;
                                    fa.A.Z = busbar_height;
                                    fa.A.Dx = width - dxa;
                                    fa.A.Dy = A.Dy - 2 * constr_height;
                                    fa.A.Dz = A.Dz - busbar_height;
                                }
                                else if (pos == ConnAreaPos.right)
                                {
                                    fa.A.X = 0;
                                    fa.A.Y = constr_height;
                                    fa.A.Z = busbar_height;
                                    fa.A.Dx = width - dxa;
                                    fa.A.Dy = A.Dy - 2 * constr_height;
                                    fa.A.Dz = A.Dz - busbar_height;
                                }
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            // In the standard layout the strips start at Z busbar_height.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;

                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = busbar_height;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // Post between connection and components: at X 0 for back (the same
                            // place as post 1), at dxa for left, and ending at width − dxa for
                            // right.
                            if (pos == ConnAreaPos.back)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = A.Dz;
                                fa.A.Dx = constr_height;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = 0;
                            }
                            else if (pos == ConnAreaPos.left)
                            {
                                fa.A.X = dxa;
                                fa.A.Y = constr_height;
                                fa.A.Z = A.Dz;
                                fa.A.Dx = constr_height;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = 0;
                            }
                            else if (pos == ConnAreaPos.right)
                            {
                                // Ends exactly where the right-hand connection box begins.
                                fa.A.X = width - dxa - constr_height;
                                fa.A.Y = constr_height;
                                fa.A.Z = A.Dz;
                                fa.A.Dx = constr_height;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = 0;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            // The right post ends at width.
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.IntermediateFrame)
                        {
                            // Frame box as in the other branches of this family.
                            if (intermediate_frame)
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = intermediate_frame_width;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = 0;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                        }
                    }
                }

                //------------
                // X-Energy LSASD
                //------------
                else if (IsSystemUnit("X-Energy LSASD"))
                {
                    // Only the busbar, two strips and two front posts; UpdateCovers returns with
                    // no covers for this unit.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));

                    bool octopussy = CheckCondition("octopussy_ready");

                    float busbar_top_height = PrivaRen_Const.const_busbar_top_height;
                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;

                    float width = A.Dx;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar) 
                        {
                            // Same two busbar alternatives; the strips are the same in both
                            // variants.
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = busbar_top_height - constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = A.Dy - 2 * constr_height;
                                fa.A.Dz = busbar_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;

                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            if (octopussy)
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = 0;
                                fa.A.Y = A.Dy - constr_height;
                                fa.A.Z = 0;
                                fa.A.Dx = width;
                                fa.A.Dy = constr_height;
                                fa.A.Dz = A.Dz;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }

                //------------
                // X-Energy LSF Connection field within a frame
                //------------
                else if (IsSystemUnit("X-Energy LSF"))
                {
                    // Field inside its own frame. The busbar takes all of A.Dy at the back, and
                    // every other box stands in front of it. Vertical strips 5 and 6 sit at the X
                    // edges, and the inner bands are inset by constr_height on each side.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 4));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 5));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 6));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    // Frame handling as in the other branches of this family.
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    float width = A.Dx;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    float powermod_height = PrivaRen_Const.const_powermod_height;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            // Full A.Dy from Y 0, not limited by the strips.
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = width;
                            fa.A.Dy = A.Dy;
                            fa.A.Dz = busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 1)
                        {
                            // Inset by one strip on each side: X = constr_height, Dx = width − 2 ×
                            // constr_height.
                            fa.A.X = constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - 2 * constr_height;
                            fa.A.Dy = powermod_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 2)
                        {
                            fa.A.X = constr_height;
                            // Same Y formula as the unframed field; only X, Dx and Z differ.
                            fa.A.Y = 3 * constr_height + 2 * powermod_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - 2 * constr_height;
                            fa.A.Dy = powermod_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 1)
                        {
                            fa.A.X = constr_height;
                            // The middle band sits at 2 × constr_height + powermod_height.
                            fa.A.Y = 2 * constr_height + powermod_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - 2 * constr_height;
                            fa.A.Dy = powermod_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = constr_height;
                            fa.A.Y = constr_height + powermod_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - 2 * constr_height;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 3)
                        {
                            fa.A.X = constr_height;
                            fa.A.Y = 2 * constr_height + 2 * powermod_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - 2 * constr_height;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 4)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 3 * constr_height + 3 * powermod_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 5)
                        {
                            // Vertical strip at the left edge, spanning between the two outer
                            // horizontal strips.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 6)
                        {
                            // Mirror of strip 5 at the right edge, ending at width.
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.IntermediateFrame)
                        {
                            // Frame box as in the other branches of this family.
                            if (intermediate_frame)
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = intermediate_frame_width;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = 0;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                        }
                    }
                }

                //------------
                // X-Energy LSASIL Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASIL"))
                {
                    // Connection module with a fixed-width module column on the left and a
                    // connection box filling the rest to the right. Two extra strips sit above and
                    // below the module column.
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 4));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 3));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.IntermediateFrame));

                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    float width = A.Dx;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    float busbar_height = PrivaRen_Const.const_busbar_back_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    float constr_SASIL_height = PrivaRen_Const.const_constr_SASIL_height;
                    // The connection width is what remains of width after the fixed module column.
                    // Width 1000 with a column constant of 600 gives 400; a width below the
                    // constant gives a negative value.
                    float connect_area = width - PrivaRen_Const.const_SASIL_mod_outside_width;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            // Back slab over the full A.Dy from Y 0.
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = width;
                            fa.A.Dy = A.Dy;
                            fa.A.Dz = busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection)
                        {
                            // Anchored at the right: X = width − connect_area, which equals the
                            // module-column constant.
                            fa.A.X = width - connect_area;
                            fa.A.Y = constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Component)
                        {
                            // The module column lies between Construction 3 and 4, each
                            // constr_SASIL_height tall, so Dy = A.Dy − 2 × constr_height − 2 ×
                            // constr_SASIL_height.
                            fa.A.X = 0;
                            fa.A.Y = constr_height + constr_SASIL_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - connect_area;
                            fa.A.Dy = A.Dy - 2 * constr_height - 2 * constr_SASIL_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 3)
                        {
                            // Extra strip directly on the first strip, only as wide as the module
                            // column.
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - connect_area;
                            fa.A.Dy = constr_SASIL_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 4)
                        {
                            // Anchored so that it ends at the second strip.
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height - constr_SASIL_height;
                            fa.A.Z = busbar_height;
                            fa.A.Dx = width - connect_area;
                            fa.A.Dy = constr_SASIL_height;
                            fa.A.Dz = A.Dz - busbar_height;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            // The middle post ends exactly at the column boundary.
                            fa.A.X = width - connect_area - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 3)
                        {
                            fa.A.X = width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.IntermediateFrame)
                        {
                            // Frame box as in the other branches of this family.
                            if (intermediate_frame)
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = intermediate_frame_width;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                            else
                            {
                                fa.A.X = width;
                                fa.A.Y = 0;
                                fa.A.Z = 0;
                                fa.A.Dx = 0;
                                fa.A.Dy = A.Dy;
                                fa.A.Dz = A.Dz;
                            }
                        }
                    }
                }
            }

            //------------------------
            // Octopussy14
            //------------------------
            else if (IsSystem("Octopussy14"))
            {
                // Busbar field of the third system family. It matches the same unit names as the
                // first family's busbar field, and its placement rules are the same.
                if (IsSystemUnit("Octopussy7 BLV") || IsSystemUnit("Octopussy14 BV"))
                {
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Main_Busbar));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Component, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Connection, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.Construction, 2));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 1));
                    FunctionAreas.Add(new FunctionArea(Session, FunctionArea_Type.FrontConstruction, 2));

                    // Flag sources as in the first family's branch: both come from the element
                    // found by GetAnyElement, with coupling also set by this section's own unit.
                    bool octopussy = false;
                    bool coupling = IsSystemUnit("Octopussy7 BLV-Kopplung");

                    EngineeringElement ect = GetAnyElement("Octopussy14 DLV");
                    if (ect == null) ect = GetAnyElement("Octopussy14 DLV-Kopplung");

                    if (ect != null)
                    {
                        octopussy = ect.CheckCondition("octopussy_ready");
                        coupling = coupling || ect.CheckCondition("coupling");    // Kopplungsvorsehung
                    }

                    float depth_back = Modan_Const.const_busbar_back_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float mod_height = Modan_Const.const_powermod_height;
                    // Same constants and band arithmetic as before; the example numbers in the
                    // first family's branch apply unchanged.
                    if (octopussy) mod_height = Modan_Const.const_powermod_height_octopussy;
                    float connect_height = 0.5f * (A.Dy - mod_height) - constr_height;
                    float total_width = A.Dx;
                    float connect_height_octopussy = Modan_Const.const_connect_height_octopussy;
                    float applctn_height = A.Dy - mod_height - connect_height_octopussy - 2 * constr_height;

                    foreach (FunctionArea fa in FunctionAreas)
                    {
                        if (fa.Type == FunctionArea_Type.Main_Busbar)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = depth_back;
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = connect_height;
                            fa.A.Dz = A.Dz - depth_back;
                            // The ready layout reorders the bands by coupling exactly as in the
                            // first family.
                            if (octopussy)
                            {
                                fa.A.Dy = connect_height_octopussy;
                                if (coupling) fa.A.Y = constr_height;
                                else fa.A.Y = constr_height + applctn_height + mod_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Connection && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height + connect_height + mod_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = connect_height;
                            fa.A.Dz = A.Dz - depth_back;
                            if (octopussy)
                            {
                                fa.A.Dy = applctn_height;
                                if (coupling) fa.A.Y = constr_height + connect_height_octopussy + mod_height;
                                else fa.A.Y = constr_height;
                            }
                        }
                        else if (fa.Type == FunctionArea_Type.Component && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height + connect_height;
                            fa.A.Z = depth_back;
                            fa.A.Dx = total_width;
                            fa.A.Dy = mod_height;
                            fa.A.Dz = A.Dz - depth_back;
                            // The module band follows whichever band comes first.
                            if (octopussy)
                                if (coupling) fa.A.Y = constr_height + connect_height_octopussy;
                                else fa.A.Y = constr_height + applctn_height;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = 0;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.Construction && fa.Nr == 2)
                        {
                            fa.A.X = 0;
                            fa.A.Y = A.Dy - constr_height;
                            fa.A.Z = 0;
                            fa.A.Dx = total_width;
                            fa.A.Dy = constr_height;
                            fa.A.Dz = A.Dz;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 1)
                        {
                            fa.A.X = 0;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                        else if (fa.Type == FunctionArea_Type.FrontConstruction && fa.Nr == 2)
                        {
                            fa.A.X = total_width - constr_height;
                            fa.A.Y = constr_height;
                            fa.A.Z = A.Dz;
                            fa.A.Dx = constr_height;
                            fa.A.Dy = A.Dy - 2 * constr_height;
                            fa.A.Dz = 0;
                        }
                    }
                }
            }
        }

        //---------------------------------------------------------------------------------------------
        // CreateFunctionAreas
        //---------------------------------------------------------------------------------------------
        public override void CreateFunctionAreas()
        {
            // Only empties the list. The boxes are built by UpdateFunctionAreas, which UpdateArea
            // calls.
            FunctionAreas.Clear();
        }

        //---------------------------------------------------------------------------------------------
        // update covers
        //---------------------------------------------------------------------------------------------
        [NonPersistent]
        public ArrayList Covers
        {
            // Lazy list: the first read creates it and fills it through CreateCovers and
            // UpdateCovers. Later reads return the same list object, which UpdateCovers clears and
            // refills in place.
            get {
                if (this.covers == null)
                {
                    // Assigned before the two calls because both begin with Covers.Clear(), which
                    // reads this property again. With the field already set, that read returns at
                    // once instead of recursing.
                    this.covers = new ArrayList();
                    this.CreateCovers();
                    this.UpdateCovers();
                }

                return this.covers;
            }
        }

        /// <summary>
        /// Backing field; it stays null until Covers is first read.
        /// </summary>
        private ArrayList covers;

        //--------------------------
        //          UPDATE
        //--------------------------
        protected internal void UpdateCovers()
        {
            // Rebuilds door and blind covers from the section's conditions, the door_dir property
            // and, for some units, its function areas, so UpdateFunctionAreas must have run first.
            // A system with no branch ends with an empty list.
            Covers.Clear();

            //------------------------
            // Octopussy7, Octopussy14
            //------------------------
            if (IsSystem("Octopussy7"))
            {
                // Busbar field of the first family: two doors around the module band under "door",
                // otherwise a single door over the whole inner range.
                if (IsSystemUnit("Octopussy7 BLV") || IsSystemUnit("Octopussy14 BV"))
                {
                    float const_height = Modan_Const.const_constr_height;
                    float powermod_height = Modan_Const.const_powermod_height;

                    // Height of each standard door: half of what remains after the module band,
                    // minus half a strip. With A.Dy 2000, powermod_height 400 and const_height
                    // 100, (1600) / 2 − 50 = 750.
                    float depth_upper = (A.Dy - powermod_height) / 2 - const_height / 2;
                    float depth = Modan_Const.const_door_depth;
                    Door_Type open = Door_Type.None;
                    float width = A.Dx;

                    bool octopussy = false;
                    // Same flag derivation as in UpdateFunctionAreas, so doors follow the same
                    // band layout.
                    bool coupling = IsSystemUnit("Octopussy7 BLV-Kopplung");
                    EngineeringElement ect = GetAnyElement("Octopussy14 DLV");
                    if (ect == null) ect = GetAnyElement("Octopussy14 DLV-Kopplung");

                    if (ect != null)
                    {
                        octopussy = ect.CheckCondition("octopussy_ready");
                        coupling = coupling || ect.CheckCondition("coupling");    // Kopplungsvorsehung                       
                    }

                    // Changed after depth_upper is computed, so the standard door height always
                    // uses the standard module height.
                    if (octopussy) powermod_height = Modan_Const.const_powermod_height_octopussy;

                    // Doors reach half a strip further than the bands: the connection door is the
                    // connection band height plus const_height / 2.
                    float connect_height_octopussy = Modan_Const.const_connect_height_octopussy + (const_height / 2);
                    float applctn_height_octopussy = A.Dy - powermod_height - connect_height_octopussy - const_height;

                    // Optional hinge side. A missing property, or any value other than "left" or
                    // "right" (compared case-insensitively), leaves Door_Type.None.
                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    // With the condition there is one door per outer band; without it there is a
                    // single door, created further down.
                    if (this.CheckCondition("door"))
                    {
                        if (octopussy)
                        {
                            // With coupling the small door comes first and the big one second;
                            // without coupling they swap. This matches the band order in
                            // UpdateFunctionAreas.
                            if (coupling)
                            {
                                Covers.Add(new Cover(Session, Cover_Type.DoorSmallOctopussy, 1));
                                Covers.Add(new Cover(Session, Cover_Type.DoorBigOctopussy, 2));
                            }
                            else
                            {
                                Covers.Add(new Cover(Session, Cover_Type.DoorBigOctopussy, 1));
                                Covers.Add(new Cover(Session, Cover_Type.DoorSmallOctopussy, 2));
                            }
                        }
                        else
                        {
                            Covers.Add(new Cover(Session, Cover_Type.Door, 1));
                            Covers.Add(new Cover(Session, Cover_Type.Door, 2));
                        }

                        // Places the covers just created by their Nr. These covers get no new Area
                        // here, so cv.A is whatever the Cover constructor supplies.
                        foreach (Cover cv in Covers)
                        {
                            if (cv.Nr == 1)
                            {
                                cv.A.X = 0;
                                cv.A.Y = const_height / 2;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = depth_upper;
                                cv.A.Dz = depth;
                                cv.Door_type = open;
                                // The ready layout resizes door 1 to the height of the first
                                // band's door; both variants start at const_height / 2.
                                if (octopussy)
                                {
                                    if (coupling)
                                    {
                                        cv.A.Y = const_height / 2;
                                        cv.A.Dy = connect_height_octopussy;
                                    }
                                    else
                                    {
                                        cv.A.Y = const_height / 2;
                                        cv.A.Dy = applctn_height_octopussy;
                                    }
                                }
                            }
                            if (cv.Nr == 2)
                            {
                                cv.A.X = 0;
                                // Standard layout: door 2 starts after half a strip, door 1 and
                                // the module band. In the example that is 50 + 400 + 750 = 1200,
                                // ending at 1950 = A.Dy − 50.
                                cv.A.Y = (const_height / 2) + powermod_height + depth_upper;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = depth_upper;
                                cv.A.Dz = depth;
                                cv.Door_type = open;
                                // Ready layout: door 2 follows the first door and the module band,
                                // takes the other band's door height, and ends at A.Dy −
                                // const_height / 2.
                                if (octopussy)
                                {
                                    if (coupling)
                                    {
                                        cv.A.Y = (const_height / 2) + connect_height_octopussy + powermod_height;
                                        cv.A.Dy = applctn_height_octopussy;
                                    }
                                    else
                                    {
                                        cv.A.Y = (const_height / 2) + applctn_height_octopussy + powermod_height;
                                        cv.A.Dy = connect_height_octopussy;
                                    }
                                }
                            }
                            if (cv.Nr == 3)
                            {
                                cv.A.X = 0;
                                cv.A.Y = (const_height / 2) + depth_upper;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = powermod_height;
                                cv.A.Dz = depth;
                                if (octopussy)
                                {
                                    if (coupling) cv.A.Y = (const_height / 2) + connect_height_octopussy;
                                    else cv.A.Y = (const_height / 2) + applctn_height_octopussy;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the door condition, a single cover copies A and is trimmed by
                        // half a strip at each end of Dy.
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y = cv.A.Y + (const_height / 2);
                        cv.A.Z = A.Dz;
                        cv.A.Dx = width;
                        cv.A.Dy = cv.A.Dy - const_height;
                        cv.A.Dz = depth;
                        cv.Door_type = open;
                    }
                }

                //------------------------
                // Octopussy7 Powerbar 95
                //------------------------
                else if (IsSystemUnit("Octopussy7 PB95"))
                {
                    // Powerbar field: one door under the ready condition, two half-width doors
                    // under "door", none otherwise.
                    float depth = Modan_Const.const_door_depth;
                    float const_height = Modan_Const.const_constr_height;
                    Door_Type open = Door_Type.None;
                    float dxa = A.Dx;
                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    // The ready condition is checked first, so it wins over "door".
                    if (this.CheckCondition("octopussy_ready"))
                    {
                        //one door for office octopussy powerbar 95
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y += const_height / 2;
                        cv.A.Z = A.Dz;
                        cv.A.Dx = dxa;
                        cv.A.Dy = cv.A.Dy - const_height;
                        cv.A.Dz = depth;
                        cv.Door_type = open;
                    }
                    else if (this.CheckCondition("door"))
                    {
                        //two doors for powerbar 95, each with half the width
                        Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                        // The two half-width doors always open left and right, whatever door_dir
                        // says.
                        Cover cv2 = new Cover(Session, Cover_Type.Door, 2);
                        Covers.Add(cv1);
                        cv1.A = new Area(Session, A);
                        cv1.A.Y += const_height / 2;
                        cv1.A.Z = A.Dz;
                        cv1.A.Dx = dxa / 2;
                        cv1.A.Dy = cv1.A.Dy - const_height;
                        cv1.A.Dz = depth;
                        cv1.Door_type = Door_Type.Left;
                        Covers.Add(cv2);
                        cv2.A = new Area(Session, A);
                        // The second door is shifted by half of dxa from A's X; with A.Dx 800 each
                        // door is 400 wide.
                        cv2.A.X += dxa / 2;
                        cv2.A.Y += const_height / 2;
                        cv2.A.Z = A.Dz;
                        cv2.A.Dx = dxa / 2;
                        cv2.A.Dy = cv2.A.Dy - const_height;
                        cv2.A.Dz = depth;
                        cv2.Door_type = Door_Type.Right;
                    }
                }

                //---------------------------
                // Octopussy7 UVS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-UVS"))
                {
                    // A right-hinged door covers the connection column, and two blinds cover the
                    // prohibited bands of the component column. The component band between the
                    // blinds gets no cover.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    //one door for UVS powerbar with double blind cover
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    // Shifted right by A.Dx − connect_area from A's X, so the door covers exactly
                    // the connection column.
                    cv1.A.X += A.Dx - connect_area;
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    cv1.A.Dx = connect_area;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = depth;
                    cv1.Door_type = Door_Type.Right;
                    // The first blind starts half a strip in and reaches to the end of the top
                    // prohibited band.
                    Cover cv2 = new Cover(Session, Cover_Type.ProhibitedBlind, 1);
                    Covers.Add(cv2);
                    cv2.A = new Area(Session, A);
                    cv2.A.Y += constr_height / 2;
                    cv2.A.Z = A.Dz;
                    cv2.A.Dx = A.Dx - connect_area;
                    // Dy = prohibited_area_top + constr_height / 2, so the blind ends at
                    // constr_height + prohibited_area_top, where the Component box begins.
                    cv2.A.Dy = prohibited_area_top + constr_height / 2;
                    cv2.A.Dz = depth;
                    cv2.Door_type = Door_Type.None;
                    Cover cv3 = new Cover(Session, Cover_Type.ProhibitedBlind, 2);
                    Covers.Add(cv3);
                    cv3.A = new Area(Session, A);
                    // Absolute Y, unlike the other covers here, which add to A's Y. With A.Dy
                    // 2000, constr_height 100 and bottom 200, it spans 1700 to 1950.
                    cv3.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                    cv3.A.Z = A.Dz;
                    cv3.A.Dx = A.Dx - connect_area;
                    cv3.A.Dy = prohibited_area_bottom + constr_height / 2;
                    cv3.A.Dz = depth;
                    cv3.Door_type = Door_Type.None;
                }

                //---------------------------
                // Octopussy7 UVHS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-UVHS"))
                {
                    // Two doors: the left one over the component column, the right one over the
                    // connection column.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_200; //400 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_400;

                    //two doors for UVHS powerbar, the right one covers the connection area
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    // The left door takes everything left of the connection column.
                    cv1.A.Dx = A.Dx - connect_area;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = depth;
                    cv1.Door_type = Door_Type.Left;
                    Cover cv2 = new Cover(Session, Cover_Type.Door, 2);
                    Covers.Add(cv2);
                    cv2.A = new Area(Session, A);
                    // The right door begins at the column boundary, so the two doors meet without
                    // overlap.
                    cv2.A.X += A.Dx - connect_area;
                    cv2.A.Y += constr_height / 2;
                    cv2.A.Z = A.Dz;
                    cv2.A.Dx = connect_area;
                    cv2.A.Dy -= constr_height;
                    cv2.A.Dz = depth;
                    cv2.Door_type = Door_Type.Right;
                }

                //---------------------------
                // Octopussy7 SSKS - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSKS"))
                {
                    // Same cover set and geometry as the first powerbar branch.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;

                    //one door for PB-SSKS powerbar with double blind cover
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    cv1.A.X += A.Dx - connect_area;
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    cv1.A.Dx = connect_area;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = depth;
                    cv1.Door_type = Door_Type.Right;
                    Cover cv2 = new Cover(Session, Cover_Type.ProhibitedBlind, 1);
                    Covers.Add(cv2);
                    cv2.A = new Area(Session, A);
                    cv2.A.Y += constr_height / 2;
                    cv2.A.Z = A.Dz;
                    cv2.A.Dx = A.Dx - connect_area;
                    cv2.A.Dy = prohibited_area_top + constr_height / 2;
                    cv2.A.Dz = depth;
                    cv2.Door_type = Door_Type.None;
                    Cover cv3 = new Cover(Session, Cover_Type.ProhibitedBlind, 2);
                    Covers.Add(cv3);
                    cv3.A = new Area(Session, A);
                    cv3.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                    cv3.A.Z = A.Dz;
                    cv3.A.Dx = A.Dx - connect_area;
                    cv3.A.Dy = prohibited_area_bottom + constr_height / 2;
                    cv3.A.Dz = depth;
                    cv3.Door_type = Door_Type.None;
                }

                //---------------------------
                // Octopussy7 SSK - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSK"))
                {
                    // Like the first powerbar branch, plus a compensation blind for the taller top
                    // prohibited band of this unit.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_bottom;
                    // Difference between the taller top band used in UpdateFunctionAreas for this
                    // unit and the regular band that the first blind covers.
                    float compens_area = Modan_Const.const_prohibited_comp_area_top_SSKL - Modan_Const.const_prohibited_comp_area_top;

                    //one door for PB-SSK powerbar with double blind cover and a compensation blind
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    cv1.A.X += A.Dx - connect_area;
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    cv1.A.Dx = connect_area;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = depth;
                    cv1.Door_type = Door_Type.Right;
                    Cover cv2 = new Cover(Session, Cover_Type.ProhibitedBlind, 1);
                    Covers.Add(cv2);
                    cv2.A = new Area(Session, A);
                    cv2.A.Y += constr_height / 2;
                    cv2.A.Z = A.Dz;
                    cv2.A.Dx = A.Dx - connect_area;
                    cv2.A.Dy = prohibited_area_top + constr_height / 2;
                    cv2.A.Dz = depth;
                    cv2.Door_type = Door_Type.None;
                    Cover cv3 = new Cover(Session, Cover_Type.ProhibitedBlind, 2);
                    Covers.Add(cv3);
                    cv3.A = new Area(Session, A);
                    cv3.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                    cv3.A.Z = A.Dz;
                    cv3.A.Dx = A.Dx - connect_area;
                    cv3.A.Dy = prohibited_area_bottom + constr_height / 2;
                    cv3.A.Dz = depth;
                    cv3.Door_type = Door_Type.None;
                    // Fills the gap between the end of the regular top blind and the start of the
                    // Component box.
                    Cover cv4 = new Cover(Session, Cover_Type.SSKLCompensBlind, 3);
                    Covers.Add(cv4);
                    cv4.A = new Area(Session, A);
                    // Starts at constr_height + prohibited_area_top. With a regular band of 150, a
                    // taller one of 250 and constr_height 100, it spans 250 to 350, where
                    // Component begins.
                    cv4.A.Y += constr_height + prohibited_area_top;
                    cv4.A.Z = A.Dz;
                    cv4.A.Dx = A.Dx - connect_area;
                    cv4.A.Dy = compens_area;
                    cv4.A.Dz = depth;
                    cv4.Door_type = Door_Type.None;
                }

                //---------------------------
                // Octopussy7 SSL - Powerbar
                //---------------------------
                else if (IsSystemUnit("Octopussy7 PB-SSL"))
                {
                    // One door over the connection column and four blinds over the four prohibited
                    // bands of the component column; the three component bands stay uncovered.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    float connect_area = Modan_Const.const_connect_area_400; //600 for octopussy
                    if (CheckCondition("octopussy_ready")) connect_area = Modan_Const.const_connect_area_600;
                    float prohibited_area_top = Modan_Const.const_prohibited_comp_area_SLL_top;
                    float prohibited_area_bottom = Modan_Const.const_prohibited_comp_area_SLL_bottom;
                    float comp_area_SSL_middle = Modan_Const.const_comp_area_SSL_middle;
                    // Same formula as in UpdateFunctionAreas, so the blinds line up with the inner
                    // prohibited bands.
                    float comp_area_SSL = (A.Dy - 2 * constr_height - prohibited_area_top - prohibited_area_bottom - 3 * comp_area_SSL_middle) / 2;

                    //one door for PB-SSL powerbar with 4 blind covers
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    cv1.A.X += A.Dx - connect_area;
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    cv1.A.Dx = connect_area;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = depth;
                    cv1.Door_type = Door_Type.Right;
                    Cover cv2 = new Cover(Session, Cover_Type.ProhibitedBlind, 1);
                    Covers.Add(cv2);
                    cv2.A = new Area(Session, A);
                    cv2.A.Y += constr_height / 2;
                    cv2.A.Z = A.Dz;
                    cv2.A.Dx = A.Dx - connect_area;
                    cv2.A.Dy = prohibited_area_top + constr_height / 2;
                    cv2.A.Dz = depth;
                    cv2.Door_type = Door_Type.None;
                    Cover cv3 = new Cover(Session, Cover_Type.ProhibitedBlind, 2);
                    Covers.Add(cv3);
                    cv3.A = new Area(Session, A);
                    // The inner blinds use the same Y offsets as Prohibited 2 and 3 in the
                    // function areas, added to A's Y.
                    cv3.A.Y += constr_height + prohibited_area_top + comp_area_SSL_middle;
                    cv3.A.Z = A.Dz;
                    cv3.A.Dx = A.Dx - connect_area;
                    cv3.A.Dy = comp_area_SSL;
                    cv3.A.Dz = depth;
                    cv3.Door_type = Door_Type.None;
                    Cover cv4 = new Cover(Session, Cover_Type.ProhibitedBlind, 3);
                    Covers.Add(cv4);
                    cv4.A = new Area(Session, A);
                    // Lies past the first component band, the first inner band and the second
                    // component band.
                    cv4.A.Y += constr_height + prohibited_area_top + 2 * comp_area_SSL_middle + comp_area_SSL;
                    cv4.A.Z = A.Dz;
                    cv4.A.Dx = A.Dx - connect_area;
                    cv4.A.Dy = comp_area_SSL;
                    cv4.A.Dz = depth;
                    cv4.Door_type = Door_Type.None;
                    Cover cv5 = new Cover(Session, Cover_Type.ProhibitedBlind, 4);
                    Covers.Add(cv5);
                    cv5.A = new Area(Session, A);
                    // Absolute Y, like the bottom blind of the other powerbars.
                    cv5.A.Y = A.Dy - constr_height - prohibited_area_bottom;
                    cv5.A.Z = A.Dz;
                    cv5.A.Dx = A.Dx - connect_area;
                    cv5.A.Dy = prohibited_area_bottom + constr_height / 2;
                    cv5.A.Dz = depth;
                    cv5.Door_type = Door_Type.None;
                }

                //------------
                // Octopussy7 Connection field
                //------------
                if (IsSystemUnit("Octopussy7 AF"))
                {
                    // Connection field: covers exist only with "door_with_blind". Both that path
                    // and the early return skip the end-blind logic below.
                    float depth = Modan_Const.const_door_depth;
                    float constr_height = Modan_Const.const_constr_height;
                    // Returns with an empty list when the condition is off.
                    if (!CheckCondition("door_with_blind")) {
                        return;
                    }

                    // One back blind and two side blinds, all of type BackBlind, numbered 1 to 3.
                    Cover backCover = new Cover(Session, Cover_Type.BackBlind, 1);
                    Cover sideCover1 = new Cover(Session, Cover_Type.BackBlind, 2);
                    Cover sideCover2 = new Cover(Session, Cover_Type.BackBlind, 3);

                    Covers.Add(backCover);
                    backCover.A = new Area(Session, A);
                    backCover.A.Y += constr_height / 2;
                    // Placed behind A: Z moves back by the blind depth, and Dz is that depth.
                    backCover.A.Z -= depth;
                    backCover.A.Dy -= constr_height;
                    backCover.A.Dz = depth;
                    backCover.Door_type = Door_Type.None;
                    
                    Covers.Add(sideCover1);
                    sideCover1.A = new Area(Session, A);
                    sideCover1.A.Y += constr_height / 2;
                    // Starts at the right end of A along X, with Dx equal to the blind depth.
                    sideCover1.A.X += A.Dx;
                    sideCover1.A.Dy -= constr_height;
                    sideCover1.A.Dx = depth;
                    sideCover1.A.Dz = A.Dx;
                    sideCover1.Door_type = Door_Type.None;

                    Covers.Add(sideCover2);
                    sideCover2.A = new Area(Session, A);
                    sideCover2.A.Y += constr_height / 2;
                    // Mirror at the left end, shifted back along X by the blind depth.
                    sideCover2.A.X -= depth;
                    sideCover2.A.Dy -= constr_height;
                    sideCover2.A.Dx = depth;
                    sideCover2.A.Dz = A.Dx;
                    sideCover2.Door_type = Door_Type.None;
                    // Returns so that the end blinds below are not added as well.
                    return;
                }

                //------------
                // side blinds at the ends and back blind
                //------------
                float blind_depth = Modan_Const.const_door_depth;
                float blind_constr_height = Modan_Const.const_constr_height;

                // A blind is added only where there is no left section, so covers change when
                // neighbours change. The insert, remove and move hooks rebuild neighbours' covers
                // for that reason.
                if (LeftSection == null)
                {
                    Cover leftBlind = new Cover(Session, Cover_Type.SideBlind, 1);
                    Covers.Add(leftBlind);
                    leftBlind.A = new Area(Session, A);
                    // Outside A: the blind ends at A's X and is as deep along X as a door.
                    leftBlind.A.X -= blind_depth;
                    leftBlind.A.Y += blind_constr_height / 2;
                    leftBlind.A.Dx = blind_depth;
                    leftBlind.A.Dy -= blind_constr_height;
                    leftBlind.Door_type = Door_Type.None;
                }

                // Uses the cached Right, so it reflects the neighbour found when Right was first
                // read.
                if (RightSection == null)
                {
                    Cover rightBlind = new Cover(Session, Cover_Type.SideBlind, 2);
                    Covers.Add(rightBlind);
                    rightBlind.A = new Area(Session, A);
                    // X is moved past A's full Dx before Dx is replaced by the blind depth;
                    // swapping these two lines would shift the blind by only the depth.
                    rightBlind.A.X += rightBlind.A.Dx;
                    rightBlind.A.Y += blind_constr_height / 2;
                    rightBlind.A.Dx = blind_depth;
                    rightBlind.A.Dy -= blind_constr_height;
                    rightBlind.Door_type = Door_Type.None;
                }

                // A back blind is added only when all three conditions hold; if any is missing the
                // method ends here.
                if (!CheckCondition("free_standing") || !CheckCondition("back_accessible") || !CheckCondition("back_blind"))
                {
                    return;
                }

                // Same placement as the connection field's back blind.
                Cover backBlind = new Cover(Session, Cover_Type.BackBlind, 1);
                Covers.Add(backBlind);
                backBlind.A = new Area(Session, A);
                backBlind.A.Y += blind_constr_height / 2;
                backBlind.A.Z -= blind_depth;
                backBlind.A.Dy -= blind_constr_height;
                backBlind.A.Dz = blind_depth;
                backBlind.Door_type = Door_Type.None;

                // Ends the first-family branch.
                return;
            }
            
            //------------------------
            // X-Energy
            //------------------------
            else if (IsSystem("X-Energy")) 
            {
                //------------
                // X-Energy LS Connection field
                //------------
                if (IsSystemUnit("X-Energy LSA") || IsSystemUnit("X-Energy LSD"))
                {
                    // Field of the second family: two doors over the connection bands under
                    // "door", otherwise one door over the inner range.
                    float door_depth = PrivaRen_Const.const_door_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    Door_Type open = Door_Type.None;
                    float width = A.Dx;
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    // The frame width is taken off as in the function areas, so the doors stop at
                    // the frame.
                    if (intermediate_frame) width -= intermediate_frame_width;

                    // Hinge side from door_dir, read as for the first family.
                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    // The two doors cover the connection bands and half of each neighbouring
                    // strip; the component band between them stays uncovered.
                    if (this.CheckCondition("door"))
                    {
                        Covers.Add(new Cover(Session, Cover_Type.Door, 1));
                        Covers.Add(new Cover(Session, Cover_Type.Door, 2));

                        foreach (Cover cv in Covers)
                        {
                            if (cv.Type == Cover_Type.Door && cv.Nr == 1)
                            {
                                cv.A.X = 0;
                                cv.A.Y = constr_height / 2;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                // Each door is one band plus one strip tall, from half a strip
                                // before its band to half a strip after it. With constr_height 50
                                // and powermod_height 600, door 1 spans 25 to 675.
                                cv.A.Dy = PrivaRen_Const.const_powermod_height + PrivaRen_Const.const_constr_height;
                                cv.A.Dz = door_depth;
                                cv.Door_type = open;

                            }
                            if (cv.Type == Cover_Type.Door && cv.Nr == 2)
                            {
                                cv.A.X = 0;
                                // 2 × (50 + 600) + 25 = 1325, so door 2 spans to 1975, which is
                                // 2000 − 25 for a stack of 2000.
                                cv.A.Y = 2 * (constr_height + PrivaRen_Const.const_powermod_height) + 0.5f * constr_height;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = PrivaRen_Const.const_powermod_height + PrivaRen_Const.const_constr_height;
                                cv.A.Dz = door_depth;
                                cv.Door_type = open;
                            }
                        }
                    }
                    else
                    {
                        // A single door copying A, trimmed by half a strip at each end.
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y += constr_height / 2;
                        cv.A.Z = A.Dz;
                        cv.A.Dx = width;
                        cv.A.Dy -= constr_height;
                        cv.A.Dz = door_depth;
                        cv.Door_type = open;
                    }
                }

                //------------
                // x-Energy LS Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASA") || IsSystemUnit("X-Energy AF"))
                {
                    // Module field: no covers without "door"; two half-width doors with
                    // "double_door"; otherwise one door.
                    float door_depth = PrivaRen_Const.const_door_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    Door_Type open = Door_Type.None;
                    float width = A.Dx;
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    // Returns with an empty list.
                    if (!this.CheckCondition("door")) return;

                    // The half-width doors open left and right regardless of door_dir.
                    if (this.CheckCondition("double_door"))
                    {
                        Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv1);
                        cv1.A = new Area(Session, A);
                        cv1.A.Y += constr_height / 2;
                        cv1.A.Z = A.Dz;
                        // width already excludes the frame, so each door is half of the usable
                        // width.
                        cv1.A.Dx = width / 2;
                        cv1.A.Dy -= constr_height;
                        cv1.A.Dz = door_depth;
                        cv1.Door_type = Door_Type.Left;
                        Cover cv2 = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv2);
                        cv2.A = new Area(Session, A);
                        cv2.A.X += width / 2;
                        cv2.A.Y += constr_height / 2;
                        cv2.A.Z = A.Dz;
                        cv2.A.Dx = width / 2;
                        cv2.A.Dy -= constr_height;
                        cv2.A.Dz = door_depth;
                        cv2.Door_type = Door_Type.Right;
                    }
                    else
                    {
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y += constr_height / 2;
                        cv.A.Z = A.Dz;
                        cv.A.Dx = width;
                        cv.A.Dy -= constr_height;
                        cv.A.Dz = door_depth;
                        cv.Door_type = open;
                    }
                }

                //------------
                // x-Energy LSV Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASV"))
                {
                    // Connection module whose doors follow the function areas computed by
                    // UpdateFunctionAreas.
                    float door_depth = PrivaRen_Const.const_door_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    Door_Type open = Door_Type.None;
                    float width = A.Dx;
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    // A connection area needs both boxes from UpdateFunctionAreas; if either is
                    // missing, the method returns with an empty list.
                    if (this.CheckCondition("connection_area"))
                    {
                        // GetFunktionArea looks up both boxes as Nr 1.
                        FunctionArea compArea = GetFunktionArea(FunctionArea_Type.Component, 1);
                        if (compArea == null) return;
                        FunctionArea connArea = GetFunktionArea(FunctionArea_Type.Connection, 1);
                        if (connArea == null) return;

                        // door of the connection area
                        Cover cv1 = new Cover(Session, Cover_Type.Door, 2);
                        // The connection door is always created in this branch; the component door
                        // also needs "door".
                        Covers.Add(cv1);
                        cv1.A = new Area(Session, A);
                        cv1.A.X = connArea.A.X;
                        cv1.A.Y += constr_height / 2;
                        cv1.A.Z = A.Dz;
                        cv1.A.Dx = connArea.A.Dx;
                        cv1.A.Dy -= constr_height;
                        cv1.A.Dz = door_depth;
                        // With a left connection the door extends half a strip towards the
                        // components. With a right one it starts half a strip earlier. Either way
                        // it covers the post between the two areas.
                        if (CheckCondition("connect_area_left"))
                        {
                            cv1.Door_type = Door_Type.Left;
                            cv1.A.Dx += constr_height / 2;
                        }
                        else
                        {
                            // This tests connect_area_left directly, so any other position, back
                            // included, is treated as right here.
                            cv1.Door_type = Door_Type.Right;
                            cv1.A.X -= constr_height / 2;
                            cv1.A.Dx += constr_height / 2;
                        }

                        // Without "door" only the connection door exists.
                        if (!CheckCondition("door")) return;

                        // door of the component area
                        Cover cv2 = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv2);
                        cv2.A = new Area(Session, A);
                        cv2.A.X = compArea.A.X;
                        cv2.A.Y += constr_height / 2;
                        cv2.A.Z = A.Dz;
                        cv2.A.Dx = compArea.A.Dx;
                        cv2.A.Dy -= constr_height;
                        cv2.A.Dz = door_depth;
                        // The component door gives up the half strip the connection door took, so
                        // the two meet. For left with dxa 400 and constr_height 50, the connection
                        // door spans 0 to 425 and the component door 425 to width.
                        if (CheckCondition("connect_area_left"))
                        {
                            cv2.Door_type = Door_Type.Right;
                            cv2.A.X += constr_height / 2;
                            cv2.A.Dx -= constr_height / 2;
                        }
                        else
                        {
                            cv2.Door_type = Door_Type.Left;
                            cv2.A.Dx -= constr_height / 2;
                        }
                    }
                    else if (CheckCondition("door"))
                    {
                        // Without a connection area, one door spans the usable width.
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y += constr_height / 2;
                        cv.A.Z = A.Dz;
                        cv.A.Dx = width;
                        cv.A.Dy -= constr_height;
                        cv.A.Dz = door_depth;
                        cv.Door_type = open;
                    }
                }

                //------------
                // X-Energy LSASD has no covers
                //------------
                else if (IsSystemUnit("X-Energy LSASD"))
                {
                    // This unit gets no covers.
                    return;
                }

                //------------
                // X-Energy LSF Connection field within a frame
                //------------
                else if (IsSystemUnit("X-Energy LSF"))
                {
                    // Same door scheme as the unframed field of this family.
                    float door_depth = PrivaRen_Const.const_door_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;
                    Door_Type open = Door_Type.None;
                    float width = A.Dx;
                    bool intermediate_frame = CheckCondition("intermediate_frame");
                    float intermediate_frame_width = PrivaRen_Const.const_intermediate_frame_width;
                    if (intermediate_frame) width -= intermediate_frame_width;

                    EngineeringProperty epr = this.Properties["door_dir"];
                    if (epr != null)
                    {
                        if (String.Compare(epr.StringValue, "left", true) == 0) open = Door_Type.Left;
                        else if (String.Compare(epr.StringValue, "right", true) == 0) open = Door_Type.Right;
                    }

                    if (this.CheckCondition("door"))
                    {
                        Covers.Add(new Cover(Session, Cover_Type.Door, 1));
                        Covers.Add(new Cover(Session, Cover_Type.Door, 2));

                        // Same two door positions as the unframed field.
                        foreach (Cover cv in Covers)
                        {
                            if (cv.Type == Cover_Type.Door && cv.Nr == 1)
                            {
                                cv.A.X = 0;
                                cv.A.Y = constr_height / 2;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = PrivaRen_Const.const_powermod_height + PrivaRen_Const.const_constr_height;
                                cv.A.Dz = door_depth;
                                cv.Door_type = open;
                            }
                            if (cv.Type == Cover_Type.Door && cv.Nr == 2)
                            {
                                cv.A.X = 0;
                                cv.A.Y = 2 * (constr_height + PrivaRen_Const.const_powermod_height) + 0.5f * constr_height;
                                cv.A.Z = A.Dz;
                                cv.A.Dx = width;
                                cv.A.Dy = PrivaRen_Const.const_powermod_height + PrivaRen_Const.const_constr_height;
                                cv.A.Dz = door_depth;
                                cv.Door_type = open;
                            }
                        }
                    }
                    else
                    {
                        Cover cv = new Cover(Session, Cover_Type.Door, 1);
                        Covers.Add(cv);
                        cv.A = new Area(Session, A);
                        cv.A.Y += constr_height / 2;
                        cv.A.Z = A.Dz;
                        cv.A.Dx = width;
                        cv.A.Dy -= constr_height;
                        cv.A.Dz = door_depth;
                        cv.Door_type = open;
                    }
                }

                //------------
                // X-Energy LSASIL Connection modul
                //------------
                else if (IsSystemUnit("X-Energy LSASIL"))
                {
                    // Module column with a connection box: a right-hinged door over the connection
                    // box, an optional left door over the module column, and optional blinds over
                    // the two extra strips.
                    float door_depth = PrivaRen_Const.const_door_depth;
                    float constr_height = PrivaRen_Const.const_constr_height;

                    // These boxes come from UpdateFunctionAreas; a missing connection box ends the
                    // method.
                    FunctionArea compArea = GetFunktionArea(FunctionArea_Type.Component, 1);
                    float behind_width = 0;
                    // With "mod_behind", the door boundary moves right by behind_width =
                    // SASIL_mod_behind_width − compArea.A.Dx. The connection door shrinks and the
                    // component door grows by that amount.
                    if (CheckCondition("mod_behind")) behind_width = PrivaRen_Const.const_SASIL_mod_behind_width - compArea.A.Dx;
                    if (compArea == null) return;
                    FunctionArea connArea = GetFunktionArea(FunctionArea_Type.Connection, 1);
                    if (connArea == null) return;

                    // Always created, even without "door".
                    Cover cv1 = new Cover(Session, Cover_Type.Door, 1);
                    Covers.Add(cv1);
                    cv1.A = new Area(Session, A);
                    // Example: a connection box at X 600 with Dx 400, and behind_width 100, gives
                    // a door from 700 to 1000.
                    cv1.A.X = connArea.A.X + behind_width;
                    cv1.A.Y += constr_height / 2;
                    cv1.A.Z = A.Dz;
                    cv1.A.Dx = connArea.A.Dx - behind_width;
                    cv1.A.Dy -= constr_height;
                    cv1.A.Dz = door_depth;
                    cv1.Door_type = Door_Type.Right;

                    // The component door ends exactly where the connection door starts.
                    if (CheckCondition("door"))
                    {
                        Cover cv2 = new Cover(Session, Cover_Type.Door, 2);
                        Covers.Add(cv2);
                        cv2.A = new Area(Session, A);
                        cv2.A.X = compArea.A.X;
                        cv2.A.Y += constr_height / 2;
                        cv2.A.Z = A.Dz;
                        // In the example, 600 + 100 = 700.
                        cv2.A.Dx = compArea.A.Dx + behind_width;
                        cv2.A.Dy -= constr_height;
                        cv2.A.Dz = door_depth;
                        cv2.Door_type = Door_Type.Left;
                    }

                    // Blinds over Construction 3 and 4, the extra strips beside the module column;
                    // a missing strip box ends the method.
                    if (CheckCondition("sasil_blind"))
                    {
                        FunctionArea topArea = GetFunktionArea(FunctionArea_Type.Construction, 3);
                        if (topArea == null) return;
                        FunctionArea bottomArea = GetFunktionArea(FunctionArea_Type.Construction, 4);
                        if (bottomArea == null) return;

                        // Copies the strip box and brings it forward to Z = A.Dz.
                        Cover cv3 = new Cover(Session, Cover_Type.SASILBlind, 1);
                        Covers.Add(cv3);
                        cv3.A = new Area(Session, topArea.A);
                        // Extended half a strip towards the first strip, matching the door insets.
                        cv3.A.Y -= constr_height / 2;
                        cv3.A.Z = A.Dz;
                        cv3.A.Dx = compArea.A.Dx;
                        cv3.A.Dy = topArea.A.Dy + constr_height / 2;
                        cv3.A.Dz = door_depth;

                        Cover cv4 = new Cover(Session, Cover_Type.SASILBlind, 2);
                        Covers.Add(cv4);
                        // Extended half a strip past the strip's end, so it stops at A.Dy −
                        // constr_height / 2.
                        cv4.A = new Area(Session, bottomArea.A);
                        cv4.A.Z = A.Dz;
                        cv4.A.Dx = compArea.A.Dx;
                        cv4.A.Dy = bottomArea.A.Dy + constr_height / 2;
                        cv4.A.Dz = door_depth;
                    }
                }
                
                // Branches that did not return earlier end here.
                return;
            }
        }

        public void CreateCovers()
        {
            // Only empties the list; the content comes from UpdateCovers.
            Covers.Clear();
        }

        /// <summary>
        /// Gets all installable heights beginning from the top until the last
        /// built in constructive element(busbar,connection area, powermodule ...).
        /// </summary>
        public float GetBaseHeight()
        {
            // With no board the result is 0; otherwise this is the board's own value, not a
            // per-section figure.
            if (DistributionBoard == null) return 0;

            return this.DistributionBoard.GetBaseHeight();
        }

        public float GetAvailableComponentAreaDy()
        {
            // Total extent of all component areas along the build direction, as measured by
            // Area.GetCompAreasDim; modules are ignored.
            float dy = 0;
            ArrayList areas = GetComponentAreas();
            // GetBuildDir decides which direction is summed.
            dy = Area.GetCompAreasDim(Session, areas, GetBuildDir());
            return dy;
        }

        public int TotalBuildInSpace
        {
            get
            {
                // A HeightUnit of 0 avoids dividing by zero and returns the raw dimension, which
                // BuildInSpaceUnit labels to match. Convert.ToInt16 rounds the float to the
                // nearest integer (ties to even) and throws OverflowException above 32767.
                if (SystemUnit.HeightUnit == 0) return Convert.ToInt16(GetAvailableComponentAreaDy());
                // Integer division truncates: 1730 with a unit of 50 gives 34.
                return Convert.ToInt16(GetAvailableComponentAreaDy()) / SystemUnit.HeightUnit;
            }
        }

        public string BuildInSpaceDescription
        {
            get
            {
                // Translated format filled with the unit text, the free build-in space and the
                // total build-in space.
                string fmt = Translator.Translate("Einbaumöglichkeit: {0}, Verfügbar: {1}, Gesamt: {2}");
                return string.Format(fmt, BuildInSpaceUnit, AvailableBuildInSpace, TotalBuildInSpace);
            }
        }

        public string BuildInSpaceUnit
        {
            get {
                // Without a unit size the numbers are raw dimensions, and this label is not
                // translated.
                if (SystemUnit.HeightUnit == 0) return "mm/SE";
                return Translator.Translate("SE");     
            }
        }

        public int AvailableBuildInSpace
        {
            get
            {
                // Same scheme as TotalBuildInSpace, but based on free space.
                if (SystemUnit.HeightUnit == 0) return Convert.ToInt16(GetEmptyComponentAreaDy());
                return Convert.ToInt16(GetEmptyComponentAreaDy()) / SystemUnit.HeightUnit;
            }
        }

        public float GetEmptyComponentAreaDy()
        {
            // Extent left free in the component areas once the module areas are taken out, via
            // Area.GetFreeAreasDim.
            float dy = 0;
            ArrayList areas = GetComponentAreas();
            ArrayList modAreas = GetModuleAreas();
            dy = Area.GetFreeAreasDim(Session, areas, modAreas, GetBuildDir());
            return dy;
        }

        public float GetAvailableComponentAreaDx()
        {
            // Same call as GetAvailableComponentAreaDy, so both return the same value.
            float dx = 0;
            ArrayList areas = GetComponentAreas();
            dx = Area.GetCompAreasDim(Session, areas, GetBuildDir());
            return dx;
        }

        /// <summary>
        /// Same call as GetEmptyComponentAreaDy, so both return the same value.
        /// </summary>
        public float GetEmptyComponentAreaDx()
        {
            float dx = 0;
            ArrayList areas = GetComponentAreas();
            ArrayList modAreas = GetModuleAreas();
            dx = Area.GetFreeAreasDim(Session, areas, modAreas, GetBuildDir());
            return dx;
        }

        //---------------------------------------------------------------------------------------------
        // IAreable
        //---------------------------------------------------------------------------------------------
        public override bool UpdateArea()
        {
            // Copy taken so that the final comparison sees the values from before any property is
            // applied.
            Area oldArea = new Area(Session, A);
            EngineeringProperty epr;

            // Each property is optional; a missing one leaves that dimension as it was.
            epr = this.Properties["breite"];
            if (epr != null)
            {
                // For the second family the frame width is added on top. UpdateFunctionAreas
                // subtracts it again, so the usable width equals the property value.
                A.Dx = epr.FloatValue;
                // x-Energy: if intermediate framec is selected add this with to total width
                if (this.IsSystem("X-Energy") && CheckCondition("intermediate_frame")) A.Dx += PrivaRen_Const.const_intermediate_frame_width;
                // The fallback runs after the frame is added, so a zero property with a frame
                // keeps the frame width instead of becoming 800.
                if (A.Dx <= 0) A.Dx = 800;
            }

            // Height falls back to 2200 for zero or negative values.
            epr = this.Properties["hoehe"];
            if (epr != null)
            {
                A.Dy = epr.FloatValue;
                if (A.Dy <= 0) A.Dy = 2200;
            }

            // For the second family the door depth is subtracted, so A.Dz excludes the door that
            // UpdateCovers places at Z = A.Dz.
            epr = this.Properties["tiefe"];
            if (epr != null)
            {
                A.Dz = epr.FloatValue;
                // Example: tiefe 600 with a door depth of 25 gives 575. A tiefe at or below the
                // door depth falls back to 600.
                if(this.IsSystem("X-Energy")) A.Dz = epr.FloatValue - PrivaRen_Const.const_door_depth;
                if (A.Dz <= 0) A.Dz = 600;

            }

            // Function areas come first because covers for some units read them.
            UpdateFunctionAreas();
            // Covers are rebuilt on every update, including the end blinds, which read Left and
            // Right.
            UpdateCovers();

            // Base-class notification, sent after both lists are current.
            AreaUpdated();

            // True when SameWidthAndHeight reports a difference. UpdateAfterPropertyValueChanged
            // folds this result into Area_changed.
            return !oldArea.SameWidthAndHeight(A);
        }

        public override void UpdateAreasToBottom()
        {
            // Own geometry first, then each module downward in sorted order, then module areas
            // placed from position 0.
            UpdateArea();

            foreach (EngineeringModule module in Modules.GetSortedList()) module.UpdateAreasToBottom();

            // UpdateModuleAreas receives this by reference and may advance it.
            int pos = 0;
            UpdateModuleAreas(ref pos);
        }

        public override void UpdateAreasToTop()
        {
            // Own area first, then upward to the owning board if set, then to the first busbar if
            // any; both can run.
            UpdateArea();
            // Only the direct owner; a board reached only through busbars is left to the busbar's
            // own update.
            if (OwnerDistributionBoard != null) OwnerDistributionBoard.UpdateAreasToTop();
            if (MainBusbar != null) MainBusbar.UpdateAreasToTop();   
        }

        public override void UpdateAreasAfterInsert()
        {
            // Neighbours first: whether they carry an end blind depends on having this section
            // next to them.
            if (RightSection != null) RightSection.UpdateCovers();
            if (LeftSection != null) LeftSection.UpdateCovers();
            // Then this section and its parents.
            UpdateAreasToTop();
        }

        public override void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position)
        {
            // After a removal, finds the section that now sits at the old position in the old
            // parent. It then rebuilds that section's covers and its neighbours', since one of
            // them may now be at a free end of the row.
            EngineeringSection old_sec = null;

            EngineeringMainBusbar bus = old_parent as EngineeringMainBusbar;
            if(bus != null)
            {
                // Takes the element at old_position. When nothing is there, for example after the
                // last section was removed, the new last section is used instead.
                old_sec = (EngineeringSection)bus.Sections.GetElement(old_position);
                if(old_sec == null && bus.Sections.Count > 0)
                    old_sec = (EngineeringSection)bus.Sections[bus.Sections.Count - 1];
                // The parent's geometry is updated after the lookup.
                bus.UpdateAreasToTop();
            }

            EngineeringDistributionBoard db = old_parent as EngineeringDistributionBoard;
            if(db != null)
            {
                // Same lookup as for a busbar, when the old parent was a board.
                old_sec = (EngineeringSection)db.Sections.GetElement(old_position);
                if(old_sec == null && db.Sections.Count > 0)
                    old_sec = (EngineeringSection)db.Sections[db.Sections.Count - 1];
                db.UpdateAreasToTop();
            }

            // Nothing to rebuild when the parent has no sections left, or is neither a busbar nor
            // a board.
            if(old_sec != null)
            {
                old_sec.UpdateCovers();
                if(old_sec.RightSection != null) old_sec.RightSection.UpdateCovers();
                if(old_sec.LeftSection != null) old_sec.LeftSection.UpdateCovers();
            }
        }

        public override void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position)
        {
            // Old place first, then new place, so both sets of neighbours end up with current
            // covers.
            UpdateAreasAfterRemove(old_parent, old_position);
            UpdateAreasAfterInsert();
        }

        public override void UpdateAfterPropertyValueChanged()
        {
            // Nothing happens while build-in checking is switched off.
            if (!CheckBuildInAreas) return;
            // UpdateArea is the left operand, so it always runs; the OR keeps an earlier true
            // until UpdateAfterCheckRules clears the flag.
            Area_changed = UpdateArea() || Area_changed;
            Property_changed = true;
        }

        public override void UpdateAfterCheckRules()
        {
            // Propagates upward only when the area actually changed since the last rule check.
            if (Area_changed) UpdateAreasToTop();
            
            if (Property_changed || Area_changed)
            {
                int iterator = 0;
                // Re-lays module areas from position 0. When that fails, NewBuidInModules receives
                // the position where placement stopped.
                if (!UpdateModuleAreas(ref iterator))
                    NewBuidInModules(iterator);
            }
            
            // Both flags are reset, so the next property change starts fresh.
            Area_changed = false;
            Property_changed = false;
        }

        public override Area_Build_Dir GetBuildDir()
        {
            // Default build direction. The checks below can override it, and the last matching one
            // wins.
            Area_Build_Dir dir = Area_Build_Dir.From_Top;
                // Builds from the bottom when this condition is set.
                if (CheckCondition("withHorizontalBreaker")) dir = Area_Build_Dir.From_Bottom;
                // This unit of the second family builds from the left, overriding the previous
                // line even when that condition holds.
                if (IsSystem("X-Energy") && IsSystemUnit("X-Energy LSD"))
                {
                    dir = Area_Build_Dir.From_Left;
                }

            return dir;
        }

        public override bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before)
        {
            // Tests whether all modules would still fit if element were moved next to
            // target_element (before or after it), without changing the real layout.
            bool build_in = false;
            ArrayList lstCAr = GetComponentAreas();
            // Module areas arranged as if the move had happened. The last argument is true here
            // and false in CheckBuildInArea.
            ArrayList lstModAr = GetResetedModuleAreas(element, target_element, before, true);
            // For the second family, free areas are not shifted during placement.
            bool dont_move_freeAr = IsSystem("X-Energy");
            int iterator = 0;
            // Only the yes/no answer is returned; the iterator is not used afterwards.
            build_in = Area.UpdateModuleAreasInCompAreas(Session, lstCAr, lstModAr, GetBuildDir(), ref iterator, dont_move_freeAr);
            return build_in;
        }

        public override bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before)
        {
            // Decides whether element fits. With no target, it also picks one and hands it back,
            // together with before, through the ref parameters.
            bool build_in = false;
            ArrayList lstCAr = GetComponentAreas();

            // An empty section, or one without component areas (its modules are placed in the mounting
            // areas of its picture), accepts any module without a geometric check.
            if (Modules.Count == 0 || lstCAr.Count == 0) return true; 

            // Same flag as in CheckMoveArea.
            bool dont_move_freeAr = IsSystem("X-Energy");
            // No target given: find the first free position and derive a target from it.
            if (target_element == null)
            {
                Area area = new Area(Session, element.A);
                // Works on a copy of the element's area, reset first so that its current position
                // does not matter.
                area.RestPosition();
                ArrayList lstModAr = GetModuleAreas();
                // Places the copy at the first free position in the component areas, among the
                // existing module areas.
                build_in = area.BuildInOnFirstFreePos(Session, lstCAr, lstModAr, GetBuildDir(), dont_move_freeAr);
                if (build_in)
                {
                    if (lstModAr.Count > 0)
                    {
                        // The module whose area follows the placed copy in build direction becomes
                        // the target, with before = true so the new module goes in front of it.
                        // With no follower, target_element stays null, which GetBuildInPosition
                        // treats as appending.
                        int index = area.GetNextAreaIndexFromAreas(lstModAr, GetBuildDir());
                        if (index >= 0)
                        {
                            target_element = (EngineeringElement)Modules.GetSortedList()[index];
                            // Only set when a follower was found; otherwise the caller's value
                            // stays.
                            before = true;
                        }
                    }
                }
            }
            else
            {
                // Target given: arrange the module areas as if element were inserted at it, then
                // test the whole arrangement.
                ArrayList lstModAr = GetResetedModuleAreas(element, target_element, before, false);
                int iterator = 0;
                build_in = Area.UpdateModuleAreasInCompAreas(Session, lstCAr, lstModAr, GetBuildDir(), ref iterator, dont_move_freeAr);
            }
            // False when the module does not fit.
            return build_in;            
        }

        public override bool CheckBuildInSystemComposition(EngineeringElement element)
        {
            // Only components and modules may be placed directly in a section; busbars are linked
            // through Add and Couple instead.
            if (element is EngineeringComponent) return true;
            if (element is EngineeringModule) return true;
            return false;
        }

        public override int GetBuildInPosition(EngineeringElement element)
        {
            int position = -1;

            // Components always go at the end, 10 past the highest position.
            if (element is EngineeringComponent)
            {
                // Example: with MaxPosition 40 the component gets 50.
                return Components.MaxPosition + 10;
            }


            if (element is EngineeringModule)
            {
                EngineeringElement reference_element = null;
                bool after = true;
                // Modules are appended the same way when area checking is off, and always for the
                // second family.
                if (!CheckBuildInAreas || IsSystem("X-Energy")) return Modules.MaxPosition + 10;
                // reference_element starts null, so CheckBuildInArea searches for a free position;
                // after is passed as its before argument.
                if (CheckBuildInArea(element, ref reference_element, ref after))
                {
                    // Takes the position of the module the new one goes in front of.
                    if (reference_element != null) return reference_element.Position;
                    return Modules.MaxPosition + 10;
                }
            }

            // -1 when the module does not fit, or when the element is neither a component nor a
            // module.
            return position;
        }

        public override bool CheckBuildInPosition(EngineeringElement element, int position)
        {
            if (element is EngineeringComponent)
            {
                return true;
            }

            if (element is EngineeringModule)
            {
                // The module now at position becomes the reference. A null result makes
                // CheckBuildInArea search for a position on its own.
                EngineeringElement reference_element = Modules.GetElement(position);
                bool after = true;
                // For an empty section, or one without component areas, this is always true.
                if (CheckBuildInArea(element, ref reference_element, ref after)) return true;
            }
            return false;
        }

        //---------------------------------------------------------------------------------------------
        // properties not persistent
        //---------------------------------------------------------------------------------------------
        public bool IsCoupling
        {
            // True with two or more busbars.
            get { return CouplingMainBusbar != null; }
        }

        public float Width
        {
            get {
                // Reads the raw property, falling back to "width" and then 0. Unlike A.Dx, it has
                // no 800 fallback and no frame width.
                EngineeringProperty epr = this.Properties["breite"];
                if (epr != null) return epr.FloatValue;
                epr = this.Properties["width"];
                if (epr != null) return epr.FloatValue;
                return 0;
            }
        }

        public float TotalWidth
        {
            get {
                // Adds the frame width whenever the condition holds, for any system.
                if (CheckCondition("intermediate_frame")) return Width + PrivaRen_Const.const_intermediate_frame_width;
                return Width;
            }
        }

        public float Height
        {
            get {
                // Reads A.Dy, so it reflects the last UpdateArea, including the 2200 fallback.
                return A.Dy;
            }
        }

        public float Depth
        {
            get {
                // For the second family this is tiefe minus the door depth.
                return A.Dz;
            }
        }

        public override bool CheckDelete()
        {
            // Sections may always be deleted.
            return true;
        }

        /// <summary>
        /// Side of the connection box in one connection module's layout; used only by
        /// UpdateFunctionAreas.
        /// </summary>
        private enum ConnAreaPos
        {
            back = 0,
            left = 1,
            right = 2
        }

    }
}
