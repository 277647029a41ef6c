/*
 * Creates engineering projects and engineering elements, and makes element names unique within
 * their session. Element creation funnels into two core overloads. These pick the concrete element
 * type from the unit's KindOf, set names and flags, save, update properties and check rules, and
 * then call AfterCreate, which can recursively create and build in linked units. Wrapper overloads
 * add copying from a template element, placement under the right parent through BuildIn, lookup of
 * systems and units by name, and expansion of SystemTemplate trees. Every factory member is
 * static; only the constructor checks the license.
 */
#region Using Directives

using System;
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using App.Licensing;

#endregion

namespace Configurator.Business
{
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class EngineeringFactory
    {
        /// <summary>
        /// IsBuildingInTemplate can be set to true when building in objects in a template.
        /// Must be reset to false at the very end!
        /// </summary>
        public static bool IsBuildingInTemplate = false;

        public EngineeringFactory()
        {
            // Throws a license exception through the declared provider when no valid license is
            // granted.
            LicenseManager.Validate(typeof(EngineeringFactory));
        }

        /// <summary>
        /// Create an EngineeringProject object
        /// </summary>
        /// <param name="projectName">The name of the project</param>
        /// <param name="saveLocation">The folder to save the project to</param>
        /// <param name="templateProjectDatabaseFilename">The template project database</param>
        /// <returns>An EngineeringProject with the template project name</returns>
        public static EngineeringProject CreateProject (string projectName, string saveLocation, string templateProjectDatabaseFilename)
        {
            // Set on shared static state before CreateProjectDatabase runs, and it stays set for
            // later calls.
            ConfiguratorDatabase.TemplateProjectDatabaseFilename = templateProjectDatabaseFilename;
            Session session = ConfiguratorDatabase.CreateProjectDatabase (projectName, saveLocation);
            // A null session or a read-only project ends creation with null rather than an
            // exception.
            if (session == null)
                return null;
            if( ConfiguratorDatabase.IsProjectReadOnly( projectName, saveLocation) )
                return null;

            // The project is created in the new session, given its database file path and a
            // front-view object built from a fixed template name, then saved so these values
            // persist.
            EngineeringProject project = EngineeringProject.Factory (session);
            project.Filename = ConfiguratorDatabase.GetProjectDatabaseFilename (projectName, saveLocation);
            project.FVProps = (FrontViewProps)FrontViewFactory.CreateObject(session, "TemplateMC4");
            project.Save ();            
            return project;
        }

        /// <summary>
        /// Does a projects exists.
        /// </summary>
        /// <param name="projectName">The name of the corresponding project</param>
        /// <param name="saveLocation">The folder to save the project to</param>
        /// <returns>True, if the project already exists, otherwise false</returns>
        public static bool ProjectExists( string projectName, string saveLocation )
        {
            return ConfiguratorDatabase.ProjectExists( projectName, saveLocation );
        }

        /// <summary>
        /// Create an EngineeringElement for the given Unit
        /// </summary>
        /// <param name="ownerElement"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static EngineeringElement CreateEngineeringElement (EngineeringElement ownerElement, SystemUnit unit)
        {
            // Delegates with no template element, so only the placement under the owner applies.
            return CreateEngineeringElement (ownerElement, unit, null);
        }

        /// <summary>
        /// Reset the unique Name of the element to the translated description.
        /// </summary>
        /// <param name="element"></param>
        public static void ResetUniqueName (EngineeringElement element)
        {
            if (element == null)
                return;
            // The name restarts from the translated unit description and then gets a numeric
            // suffix if it clashes. The element must have a non-null SystemUnit.
            element.Name = Translator.Translate( element.SystemUnit.Description );
            SetUniqueName (element);
        }

        /// <summary>
        /// Update the unique Name of the element, if it is not unique, until it is unique
        /// Append the number of the uniqueness check to the Name.
        /// </summary>
        /// <param name="element">The element whose Name should be unique</param>
        public static void SetUniqueName (EngineeringElement element)
        {
            if (element == null)
                return;

            // Tries the plain name first, then appends _2, _3 and so on. If "Board" and "Board_2"
            // already exist, the result is "Board_3"; the suffix _1 is never produced.
            string name = element.Name;
            string uniqueName = name;
            int nameIndex = 1;
            EngineeringElement foundElement = null;
            while (true)
            {
                // Each pass queries the element's own session for any EngineeringElement whose
                // Name equals the candidate, and the loop ends only when none is found.
                BinaryOperator criteria = new BinaryOperator( "Name", uniqueName);
                foundElement = element.Session.FindObject<EngineeringElement>( criteria );
                if (foundElement == null)
                {
                    break;
                }
                nameIndex++;
                uniqueName = String.Format( "{0}_{1}", name, nameIndex );
            }

            element.Name = uniqueName;
        }

        /// <summary>
        /// Create an EngineeringElement object
        /// </summary>
        /// <param name="session">The session the object is place in</param>
        /// <param name="unit">The template system unit</param>
        /// <param name="templateElement">The template element</param>
        /// <returns>An EngineeringElement with the properties from the template element</returns>
        public static EngineeringElement CreateEngineeringElement (Session session, SystemUnit unit, EngineeringElement templateElement)
        {
            // Returns null for a null session or a null unit. An unrecognized unit kind throws
            // from the inner factory instead.
            if (session == null)
                return null;
            EngineeringElement engineeringElement = CreateEngineeringElement (session, unit);
            if (engineeringElement == null)
                return null;

            if (templateElement != null)
            {
                // Template values are copied after the new element has been initialized and
                // rule-checked, so they replace its defaults.
                engineeringElement.UpdatePropertyValues (templateElement);
                string name = templateElement.Name;
                // Removes the trailing word and the one character before it. In "Feeder
                // combination" the word starts at index 7, so Substring(0, 6) gives "Feeder".
                if (name.EndsWith ("combination"))
                    name = name.Substring (0, name.LastIndexOf ("combination") - 1);
                engineeringElement.Name = name;
                engineeringElement.Description = templateElement.Description;
                // The copied name may match the template's own name, so it is made unique again
                // within the session.
                SetUniqueName (engineeringElement);
            }

            return engineeringElement;
        }
        /// <summary>
        /// Create an EngineeringElement for the given Unit
        /// </summary>
        /// <param name="ownerElement"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static EngineeringElement CreateEngineeringElement (EngineeringElement ownerElement, SystemUnit unit, EngineeringElement templateElement)
        {
            if (ownerElement == null)
                return null;
            Session session = ownerElement.Session;
            // The new element takes the owner's SystemName, not the unit's own system name as the
            // (Session, SystemUnit) overload does.
            EngineeringElement engineeringElement = CreateEngineeringElement (session, ownerElement.SystemName, unit, null);
            if( engineeringElement == null)
                return null;

            if (templateElement != null)
            {
                engineeringElement.UpdatePropertyValues (templateElement);
                string name = templateElement.Name;
                if (name.EndsWith ("combination"))
                    name = name.Substring (0, name.LastIndexOf ("combination") - 1);
                engineeringElement.Name = name;
                engineeringElement.Description = templateElement.Description;
                SetUniqueName (engineeringElement);
            }

            EngineeringElement targetElement = null;
            // Picks the parent from the new unit's kind, searching through the owner's GetElement.
            // A DistributionBoard goes into a Section, a MainBusbar into a Project, a Section into
            // a Project or else a DistributionBoard, and a Component goes directly into the owner.
            switch (unit.KindOfType)
            {
                case SystemUnitKindOfType.DistributionBoard:
                    targetElement = ownerElement.GetElement (SystemUnitKindOfType.Section);
                    break;
                case SystemUnitKindOfType.MainBusbar:
                    targetElement = ownerElement.GetElement (SystemUnitKindOfType.Project);
                    break;
                case SystemUnitKindOfType.Section:
                    targetElement = ownerElement.GetElement (SystemUnitKindOfType.Project);
                    if (targetElement == null)
                        targetElement = ownerElement.GetElement (SystemUnitKindOfType.DistributionBoard);
                    break;
                case SystemUnitKindOfType.Module:
                    // A Module prefers the owner itself when the owner is an EngineeringModule,
                    // then tries Section, Project and DistributionBoard in that order.
                    if (ownerElement is EngineeringModule)
                        targetElement = ownerElement;
                    if (targetElement == null)
                        targetElement = ownerElement.GetElement (SystemUnitKindOfType.Section);
                    if (targetElement == null)
                        targetElement = ownerElement.GetElement (SystemUnitKindOfType.Project);
                    if (targetElement == null)
                        targetElement = ownerElement.GetElement (SystemUnitKindOfType.DistributionBoard);
                    break;
                case SystemUnitKindOfType.Component:
                    targetElement = ownerElement;
                    break;
                default:
                    // Kinds not listed here throw, and so does any listed kind whose parent lookup
                    // finds nothing, checked just below.
                    throw new ArgumentException ("Wrong KindOfType");
            }
            if (targetElement == null)
                throw new ArgumentException ("Wrong KindOfType");            

            // The area is updated before the element is offered to the parent. If BuildIn returns
            // false, the method returns null even though the element was already created and
            // saved.
            engineeringElement.UpdateArea ();
            if (!targetElement.BuildIn (engineeringElement))
                return null;
            return engineeringElement;
        }
        /// <summary>
        /// Create additionally linked system units, if any.
        /// </summary>
        /// <param name="element"></param>
        public static void AfterCreate (EngineeringElement element)
        {
            if (element == null)
                return;
            if (element.SystemUnit == null)
                return;

            // Only entries whose Type matches a fixed type string, compared case-insensitively,
            // and whose Quantity is positive produce elements. All other entries are ignored.
            foreach (SystemUnitCreate afterCreate in element.SystemUnit.AfterCreate)
                if ((String.Compare (afterCreate.Type, "Albany.Business.AssemblyPlan.New", true) == 0) &&
                    afterCreate.Quantity > 0)
                {
                    string systemName = afterCreate.SystemName;
                    // A null or empty SystemName in the entry means the new element uses the
                    // parent's system.
                    if (systemName == null || systemName == String.Empty)
                        systemName = element.SystemName;
                    for (int createIndex = 0; createIndex < afterCreate.Quantity; createIndex++)
                    {
                        // Each new element goes through the full creation path, including its own
                        // AfterCreate, so linked units can cascade. A Quantity of 3 builds three
                        // separate elements into this one.
                        EngineeringElement newElement =
                            CreateEngineeringElement (element.Session, systemName, afterCreate.UnitName, null);
                        element.BuildIn (newElement);
                    }
                }
        }


        /// <summary>
        /// Create an EngineeringElement
        /// </summary>
        /// <param name="session"></param>
        /// <param name="systemName"></param>
        /// <param name="systemUnitName"></param>
        /// <returns></returns>
        public static EngineeringElement CreateEngineeringElement(Session session, string systemName, string systemUnitName, EngineeringProject project )
        {
            // Looks up the system by name, then the unit inside it. If either is missing, the
            // result is null rather than an exception.
            EngineeringSystem engineeringSystem = EngineeringSystemsManager.Systems[systemName];
            if (engineeringSystem == null)
                return null;
            SystemUnit unit = engineeringSystem.Units[systemUnitName];
            if (unit == null)
                return null;

            return CreateEngineeringElement (session, systemName, unit, project);
        }

        /// <summary>
        /// Create an EngineeringElement
        /// </summary>
        /// <param name="session"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static EngineeringElement CreateEngineeringElement(Session session, SystemUnit unit)
        {
            if (unit == null)
                return null;
            EngineeringElement engineeringElement = null; 
            // The five checks are independent and ignore case. A KindOf that matches none leaves
            // the element null and throws ArgumentException.
            if (String.Compare (unit.KindOf, "dverc", true) == 0)
                engineeringElement = EngineeringDistributionBoard.Factory (session);
            if (String.Compare (unit.KindOf, "snnverc", true) == 0)
                engineeringElement = EngineeringMainBusbar.Factory (session);
            if (String.Compare (unit.KindOf, "section", true) == 0)
                engineeringElement = EngineeringSection.Factory (session);
            if (String.Compare (unit.KindOf, "module", true) == 0)
                engineeringElement = EngineeringModule.Factory (session);
            if (String.Compare (unit.KindOf, "sattler", true) == 0)
                engineeringElement = EngineeringComponent.Factory (session);
            if (engineeringElement == null)
                throw new ArgumentException ("Wrong KindOfElement");
                
            // Both flags are raised before names and properties are set. Only IsInitializing is
            // cleared here, after the rules have run and before linked units are created.
            engineeringElement.IsCreating = true;
            engineeringElement.IsInitializing = true;
            // The system name comes from the unit's own system here, unlike the overload below,
            // which takes it from the caller.
            engineeringElement.SystemName = unit.System.Name;
            engineeringElement.SystemUnitName = unit.Name;
            engineeringElement.Name = Translator.Translate (unit.Description);
            SetUniqueName (engineeringElement);
            // Saved before UpdateProperties and CheckRules run, so those steps work on a persisted
            // object.
            engineeringElement.Save ();
            engineeringElement.UpdateProperties ();
            engineeringElement.CheckRules ();
            engineeringElement.IsInitializing = false;
            // Runs after IsInitializing is cleared, so linked units are created under a parent
            // that has finished initializing.
            AfterCreate (engineeringElement);
            return engineeringElement;
        }

        public static EngineeringElement CreateEngineeringElement (Session session, string systemName, SystemUnit unit, EngineeringProject project)
        {

            if (unit == null)
                return null;
            EngineeringElement engineeringElement = null;
            if (String.Compare (unit.KindOf, "dverc", true) == 0)
                engineeringElement = EngineeringDistributionBoard.Factory (session);
            if (String.Compare (unit.KindOf, "snnverc", true) == 0)
                engineeringElement = EngineeringMainBusbar.Factory (session);
            if (String.Compare (unit.KindOf, "section", true) == 0)
                engineeringElement = EngineeringSection.Factory (session);
            if (String.Compare (unit.KindOf, "module", true) == 0)
                engineeringElement = EngineeringModule.Factory (session);
            if (String.Compare (unit.KindOf, "sattler", true) == 0)
                engineeringElement = EngineeringComponent.Factory (session);
            if (engineeringElement == null)
                throw new ArgumentException ("Wrong KindOfElement");

            engineeringElement.IsCreating = true;
            engineeringElement.IsInitializing = true;
            // Same sequence as the (Session, SystemUnit) overload, except that the system name
            // comes from the caller.
            engineeringElement.SystemName = systemName;
            engineeringElement.SystemUnitName = unit.Name;
            engineeringElement.Name = Translator.Translate (unit.Description);
            SetUniqueName (engineeringElement);
            engineeringElement.Save ();
            engineeringElement.UpdateProperties ();
            engineeringElement.CheckRules ();
            engineeringElement.IsInitializing = false;
            AfterCreate (engineeringElement);
            return engineeringElement;
        }

        public static EngineeringElement CreateEngineeringElement (Session session, string systemName, SystemTemplate template)
        {
            if (template == null )
                return null;
            EngineeringElement createdElement=null;
            // Top-level template entries are created one after another and none is built into
            // another. Only the last one is returned, and an empty list gives null.
            foreach (TemplateElement templateElement in template.ElementList)
                createdElement = CreateEngineeringElement (session, systemName, templateElement );

            return createdElement;
        }

        private static EngineeringElement CreateEngineeringElement (Session session, string systemName, TemplateElement templateElement )
        {
            if (templateElement == null)
                return null;
            // Creating by name yields null when the system or unit is unknown, which drops this
            // entry together with its whole subtree.
            EngineeringElement engineeringElement = CreateEngineeringElement (session, systemName, templateElement.SystemUnitName, null);
            if (engineeringElement == null)
                return null;

            // Property values are copied as strings by matching name. Template properties the
            // element lacks are skipped.
            foreach (TemplateProperty templateProperty in templateElement.PropertyList)
            {
                EngineeringProperty property = engineeringElement.Properties[templateProperty.Name];
                if (property != null)
                    property.StringValue = templateProperty.StringValue;
            }
            // The flag is only ever set to true here. A false in the template keeps the element's
            // own value.
            if (templateElement.IsStandardCombination)
                engineeringElement.IsStandardCombination = templateElement.IsStandardCombination;
            // Saved again after the template values are applied and before any children are built.
            engineeringElement.Save ();

            // Children are created depth-first through recursion and built into this element in
            // template order.
            foreach (TemplateElement childTemplateElement in templateElement.ElementList)
            {
                EngineeringElement element = CreateEngineeringElement (session, systemName, childTemplateElement );
                engineeringElement.BuildIn (element);
            }
            return engineeringElement;
        }
    }
}
