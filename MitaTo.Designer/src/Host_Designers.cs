namespace MitaTo.Designer
{
    using System;
    using System.IO;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Design;
    using Belvefen.Drawing.Serialization;
    using MitaTo.Designer.Services;
    using MitaTo.Designer.Commands;


    [ProvideProperty("CommandArgument", typeof(IComponent))]
    [ProvideProperty("Command", typeof(IComponent))]
    public partial class Host : Component
    {
        private PictureDesignerCollection designers;
        private PictureDesigner activeDesigner;


        #region Logging

        /// <summary>
        /// This is one static log shared by every Host. Its Source is the application's product
        /// name, fixed when the type is first used.
        /// </summary>
        private static readonly EventLog log = CreateEventLog();


        private static EventLog CreateEventLog()
        {
            return new EventLog("Application") { Source = System.Windows.Forms.Application.ProductName };
        }


        /// <summary>
        /// The entry is written only if the source is already registered. SourceExists can raise
        /// SecurityException when the process lacks rights, and that is swallowed. The Trace line
        /// is written in every case.
        /// </summary>
        public static void LogWarning(string message)
        {
            try
            {
                if (EventLog.SourceExists(log.Source))
                    log.WriteEntry(message, EventLogEntryType.Warning);
            }
            catch (System.Security.SecurityException)
            {
            }

            Trace.WriteLine(message, "Warning");
        }


        /// <summary>
        /// Unlike LogWarning, there is no registration check or catch here. An exception from
        /// WriteEntry reaches the caller before the Trace line runs.
        /// </summary>
        public static void LogError(string message)
        {
            log.WriteEntry(message, EventLogEntryType.Error);
            Trace.WriteLine(message, "Error");
        }

        #endregion

        #region Events

        /// <summary>
        /// <para>
        ///      Raised when a scroll bar must be updated.
        /// </para>
        /// <para>
        ///      This event must be handled if a scroll bar is associated with this picture.
        /// </para>
        /// </summary>
        [Description("Raised when a scroll bar must be updated.")]
        [Category("Scrollbar")]
        public event UpdateScrollBarEventHandler UpdateScrollBar;


        /// <summary>
        ///      Raised when a PictureDesigner is created.
        ///      Allows you to substitute a different object, or change properties on the new object.
        /// </summary>
        /// <seealso cref="MitaTo.Designer.PictureDesigner"/>
        [Description("Raised when a PictureDesigner is created. Allows you to substitute a different object, or change properties on the new object.")]
        [Category("Creation")]
        public event DesignerEventHandler DesignerCreated;


        /// <summary>
        ///      Raised just prior to the disposal of a PictureDesigner.
        ///      Provides an opportunity to dispose of related resources.
        /// </summary>
        /// <seealso cref="MitaTo.Designer.PictureDesigner"/>
        [Description("Raised just prior to the disposal of a PictureDesigner. Provides an opportunity to dispose of related resources.")]
        [Category("Disposal")]
        public event DesignerEventHandler DesignerDisposing;


        /// <summary>
        ///      Raised when a PictureDesigner is created.
        ///      Allows you to substitute a different Content Picture, or change properties.
        /// </summary>
        /// <seealso cref="MitaTo.Designer.PictureDesigner"/>
        [Description("Raised when a PictureDesigner is created. Allows you to substitute a different Content Picture, or change properties.")]
        [Category("Creation")]
        public event ContentEventHandler ContentCreated;


        /// <summary>
        ///      Raised after the Content Picture Name changes.
        /// </summary>
        /// <remarks>
        ///      This event is provided for the convenience of the host application.
        /// </remarks>
        /// <seealso cref="MitaTo.Designer.PictureDesigner"/>
        [Description("Raised after the Content Picture Name changes.")]
        [Category("Change")]
        public event ContentEventHandler ContentNameChanged;


        /// <summary>
        ///      Raised when a Canvas is created, when using a multiple document interface.
        ///      Allows you to place the new Canvas in a container control.
        ///      Not raised if the Canvas property is set.
        /// </summary>
        /// <seealso cref="MitaTo.Designer.Host.Canvas"/>
        [Description("Raised when a Canvas is created, when using a multiple document interface. Allows you to place the new Canvas in a container control. Not raised if the Canvas property is set.")]
        [Category("Creation")]
        public event CanvasCreatedEventHandler CanvasCreated;

        #endregion

        #region Constructors

        public Host()
        {
            Initialize();
        }


        public Host(IContainer container)
        {
            Initialize();

            if (container != null)
                container.Add(this);
        }


        /// <summary>
        /// commandsValid starts true, meaning no Display.Updating subscription is pending. Dispose
        /// and InvalidateCommands both rely on that meaning.
        /// </summary>
        private void Initialize()
        {
            this.updatingHandler = new System.EventHandler(this.DisplayUpdating);
            this.commandsValid   = true;

            this.contentNameComputed = true;
            this.contentBaseName     = "Picture";

            this.designers  = new PictureDesignerCollection();
            this.commands   = new CommandCollection(this);
            this.commandMap = new Hashtable();
            // InstallCommands is virtual and runs from the constructor. An override therefore runs
            // before the derived class's own constructor body.
            InstallCommands();

            // This stays empty when there is no entry assembly.
            string moduleFolder = "";

            Assembly assem = Assembly.GetEntryAssembly();

            if (assem != null)
                moduleFolder = Path.GetDirectoryName(assem.Location);

            ImporterManager.LoadImporterData(moduleFolder);
                
            // Assigned through the property, not the field, so the new Project has this Host set
            // on it.
            Project = new Project();
        }

        #endregion

        #region Destructors

        /// <summary>
        /// Designers are disposed before commands, toolbox and canvas are let go.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.designers.DisposeAll();
                this.commands.DisposeAll();

                if (toolbox != null)
                {
                    toolbox.Host = null;
                    toolbox      = null;
                }

                // A false commandsValid means this Host is still subscribed to the static
                // Display.Updating event. Removing the handler stops that event from keeping this
                // Host reachable.
                if (!this.commandsValid)
                {
                    Display.Updating -= this.updatingHandler;
                    this.commandsValid = true;
                }
            }

            this.canvas = null;
        }


        /// <summary>
        /// The finally block removes the designer from Designers even when a DesignerDisposing
        /// handler throws.
        /// </summary>
        internal void OnDesignerDisposing(PictureDesigner designer)
        {
            try
            {
                if (DesignerDisposing != null)
                    DesignerDisposing(this, new DesignerEventArgs(designer));
            }
            finally
            {
                designers.Remove(designer);
            }
        }

        #endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Toolbox Toolbox
        {
            get
            {
                return toolbox;
            }
            // This setter never writes the toolbox field. The field changes only in AttachToolbox,
            // DetachToolbox and Dispose.
            set
            {
                if (toolbox == value)
                    return;

                if (value != null)
                    value.Host = this;
            }
        }


        /// <summary>
        /// The previous toolbox has its Host cleared before it is replaced. Re-attaching the same
        /// toolbox leaves it alone.
        /// </summary>
        internal void AttachToolbox(Toolbox newToolbox)
        {
            if (toolbox != null && newToolbox != toolbox)
                toolbox.Host = null; 

            toolbox = newToolbox;
        }


        internal void DetachToolbox()
        {
            toolbox = null;
        }
        #endregion


        #region Project

        private Project project;


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Project Project
        {
            get
            {
                return project;
            }
            // Null is rejected. Like Toolbox, the field itself changes only through AttachProject
            // and DetachProject.
            set
            {
                Check.ArgumentNotNull(value, "value", "Project cannot be null.");

                if (project == value)
                    return;

                if (project != null)
                    project.Host = null;

                value.Host = this;
            }
        }


        internal void AttachProject(Project newProject)
        {
            if (project != null)
                project.Host = null;

            project = newProject;
        }


        internal void DetachProject()
        {
            project = null;
        }

        #endregion

        #region Canvas

        private Belvefen.Drawing.Canvas canvas;


        /// <summary>
        ///      Gets or sets the Canvas used to display the active Surface.
        /// </summary>
        /// <remarks>
        ///      The Host uses the Canvas exposed by this property to display the active Surface of the active PictureDesigner.
        ///      Normally, you set this property only if you use a single Canvas object about which the Host automatically
        ///      changes the displayed Surface as a user selects different documents in the interface.
        /// </remarks>
        [DefaultValue(null)]
        [Category("User Interface")]
        [Description("The Canvas used to display the active Surface. Set this property only if your application uses a single Canvas per Host.")]
        [TypeConverter(typeof(ReferenceConverter))]
        public Canvas Canvas
        {
            get
            {
                return canvas;
            }
            // The old canvas is emptied only if it is showing the active designer's Surface. The
            // casts to object force a reference comparison.
            set
            {
                if (canvas == value)
                    return;

                if (canvas != null)
                {
                    if ((activeDesigner != null) && ((object) activeDesigner.Surface == (object) canvas.Picture))
                        canvas.Picture = null;
                }

                // The new canvas is not given the active Surface here. That happens the next time
                // ActiveDesigner changes.
                canvas = value;

                // In design mode, a designer is created so the new canvas has a picture to show.
                if (DesignMode && activeDesigner == null)
                    CreateDesigner();
            }
        }


        /// <summary>
        /// This is true exactly when the shared Canvas property is set.
        /// </summary>
        [Browsable(false)]
        public bool SingleDocumentInterface
        {
            get
            {
                return canvas != null;
            }
        }

        #endregion

        #region Content Properties

        private bool   contentNameComputed;
        private string contentBaseName;


        [DefaultValue(true)]
        [Category("Content")]
        [Description("Specifies whether a default Content name will be computed when a new  PictureDesigner is created.")]
        public bool ContentNameComputed
        {
            get
            {
                return contentNameComputed;
            }
            set
            {
                contentNameComputed = value;
            }
        }


        [DefaultValue("Picture")]
        [Category("Content")]
        [Description("The base string used when constructing a default name for the Content Picture in a new PictureDesigner.")]
        public string ContentBaseName
        {
            get
            {
                return contentBaseName;
            }
            set
            {
                // Null is stored as an empty string, so the regex and name concatenation in
                // CreateUniqueContentName never see null.
                if (value == null)
                    value = "";

                contentBaseName = value;
            }
        }

        #endregion

        #region Designer Creation

        public PictureDesigner CreateDesigner()
        {
            return CreateDesigner(false);
        }

        
        public PictureDesigner CreateDesignerFromFile()
        {
            return CreateDesigner(true);
        }


        /// <summary>
        /// The steps run in this order. Naming happens before DesignerCreated, so handlers see the
        /// name. Project is set after the handler, so a substituted designer gets it too. The
        /// designer is registered and made active last.
        /// </summary>
        private PictureDesigner CreateDesigner(bool fromFile)
        {
            PictureDesigner designer = new PictureDesigner();

            designer.DirectoryPath = Directory.GetCurrentDirectory();

            // Designers opened from a file skip the computed name.
            if (!fromFile && ContentNameComputed)
            {
                ((Element) designer.Content).Name = CreateUniqueContentName(designer.DirectoryPath);
                designer.Content.FileName = ((Element) designer.Content).Name;
            }

            if (DesignerCreated != null)
            {
                DesignerEventArgs args = new DesignerEventArgs(designer);
                DesignerCreated(this, args);

                // The designer may have been replaced by a DesignerCreated handler.
                designer = args.Designer;
            }

            designer.Project = project;

            if (fromFile)
            {
                // When opening fails, the designer is disposed and null is returned. Nothing is
                // added to Designers and the active designer is unchanged.
                if (!designer.OpenFile())
                {
                    designer.Dispose();
                    return null;
                }
            }

            // The args object is not read back. A handler that wants different content must apply
            // it to the designer itself.
            if (ContentCreated != null)
                ContentCreated(this, new ContentEventArgs(designer));

            designer.SetHost(this);

            designers.Add(designer);

            ActiveDesigner = designer;

            return designer;
        }


        /// <summary>
        /// The name is the base plus three digits, one above the highest number found. Matching
        /// files in directoryPath count, and so do the content names of open designers. For
        /// example, Picture001 and Picture007 on disk with Picture009 open give Picture010. Gaps
        /// are not reused.
        /// </summary>
        public string CreateUniqueContentName(string directoryPath)
        {
            //  Enumerate the filenames of length 3 + len(contentBaseName)
            //  that begin with the characters in contentBaseName (case insensitive)
            //  and end with the file extension, then ignoring case, sort all of those filenames.
            
            string fileExtension = SerializationService.DefaultPictureFileExtension;
            
            string[] paths = Directory.GetFileSystemEntries(directoryPath, "*" + fileExtension);

            // The pattern is anchored at the start only and requires exactly three digits followed
            // by the extension.
            Regex regex = new Regex("^" + Regex.Escape(contentBaseName) + "[0-9][0-9][0-9]\\" + fileExtension, RegexOptions.IgnoreCase);

            var list = new List<string>();

            foreach (string path in paths)
            {
                string file = path;
                string name = Path.GetFileName(file);

                if (regex.IsMatch(name))
                    list.Add(name);
            }

            // Open designers are counted so that new, unsaved pictures also reserve their numbers.
            // ChangeExtension gives their extension-less FileName the same form as a disk entry.
            foreach (PictureDesigner designer in this.Designers)
            {
                if (designer.SerializationService.PictureFileExtension == fileExtension)
                {
                    string file = Path.ChangeExtension(designer.Content.FileName, fileExtension);
                    
                    if (regex.IsMatch(file))
                        list.Add(file);
                }
            }

            // Every listed name has a fixed-width three-digit number after the same base, so this
            // case-insensitive sort puts the highest number last.
            list.Sort(StringComparer.InvariantCultureIgnoreCase);

            Debug.WriteLine("CreateUniqueContentName: list of matches");
            
            foreach (string name in list)
                Debug.WriteLine(name);
            
            //  If the list is empty, then return contentBaseName + "001"
            if (list.Count == 0)
                return contentBaseName + "001";
            
            //  Get the last filename in the list.
            //  Adding one to the numerical part of this filename (in hundreds, tens, and one)
            //  gives the next number that is available as a filename.
            //  The new numerical part must be between 001 and 999.
            
            string lastFilename = list[list.Count - 1];
            string lastName     = Path.GetFileNameWithoutExtension(lastFilename);

            if (lastName.Length < 4)
                return contentBaseName + "001";
            
            // Every listed name matched the regex, so the last three characters here are digits.
            string lastNumber = lastName.Substring(lastName.Length - 3, 3);
            
            Debug.WriteLine("Attempting to parse an Int32: '" + lastNumber + "', substring from: '" + lastName + "'");
            
            CultureInfo culture = CultureInfo.InvariantCulture;
                
            // Parsing cannot fail on three regex-checked digits. For example, "007" gives 8, which
            // is formatted as "008".
            int nextNumber = Int32.Parse(lastNumber, culture) + 1;

            return contentBaseName + nextNumber.ToString("000", culture);
        }


        #endregion

        #region Designer Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureDesignerCollection Designers
        {
            get
            {
                return designers;
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureDesigner ActiveDesigner
        {
            get
            {
                return activeDesigner;
            }
            // The field is set before the old designer is deactivated, so the old designer is
            // already no longer the active one when Deactivate runs.
            set
            {
                if (activeDesigner == value)
                    return;

                PictureDesigner oldDesigner = activeDesigner;

                activeDesigner = value;

                Trace.WriteLine("ActiveDesigner: " + (activeDesigner == null ? "null" : activeDesigner.Id.ToString()));

                if (oldDesigner != null)
                {
                    oldDesigner.Deactivate();
                    Surface surface = oldDesigner.Surface;
                    // The old Surface is unhooked so its scroll updates stop reaching
                    // UpdateScrollBar.
                    surface.UpdateScrollBar -= this.SurfaceUpdateScrollBar;
                }

                if (activeDesigner != null)
                {
                    Surface surface = activeDesigner.Surface;
                    surface.UpdateScrollBar += this.SurfaceUpdateScrollBar;

                    if (canvas != null)
                        canvas.Picture = surface;
                    else if (surface.Control == null)
                    {
                        // This local shadows the canvas field. The field stays null, so
                        // SingleDocumentInterface stays false.
                        Canvas canvas = new Canvas();
                        
                        if (CanvasCreated != null)
                        {
                            var args = new CanvasCreatedEventArgs(canvas, activeDesigner);
                            CanvasCreated(this, args);
                            canvas = args.Canvas;
                        }

                        canvas.Picture = surface;
                    }

                    activeDesigner.Activate();
                    // Command states are recomputed on the next display update, not immediately.
                    InvalidateCommands();
                }
            }
        }


        /// <summary>
        /// The Surface's args object is passed on unchanged, with this Host as sender.
        /// </summary>
        private void SurfaceUpdateScrollBar(object sender, UpdateScrollBarEventArgs args)
        {
            if (UpdateScrollBar != null)
                UpdateScrollBar(this, args);
        }
        #endregion

        #region Handler APIs

        /// <overloads>Indicates that the attached ScrollBar has changed value.</overloads>
        /// <summary>
        ///      Indicates that the attached ScrollBar has changed value.
        /// </summary>
        /// <remarks>
        ///      Attach a handler for the <see cref="MitaTo.Designer.Host.UpdateScrollBar"/>
        ///      event to be notified of changes to the ScrollBar size or position.
        /// <para>
        ///      Call this method from the ScrollBar event handler to
        ///      update the currently active designer's Surface display accordingly.
        /// </para>
        /// </remarks>
        /// <param name="orientation">
        ///      Indicates the orientation of the changed ScrollBar.
        /// </param>
        /// <param name="value">
        ///      The new value of the ScrollBar.
        /// </param>
        /// <seealso cref="MitaTo.Designer.Host.UpdateScrollBar"/>
        public void ScrollBarValueChanged(Orientation orientation, float value)
        {
            // Scroll changes are ignored when no designer is active.
            if (activeDesigner == null)
                return;

            Surface surface = activeDesigner.Surface;
            surface.ScrollBarValueChanged(orientation, value);
        }


        /// <summary>Indicates that the attached ScrollBar has changed value.</summary>
        /// <param name="orientation">
        ///      Indicates the orientation of the changed ScrollBar.
        /// </param>
        /// <param name="value">
        ///      The new value of the ScrollBar.
        /// </param>
        /// <seealso cref="ScrollBarValueChanged"/>
        public void ScrollBarValueChanged(Orientation orientation, int value)
        {
            if (activeDesigner == null)
                return;

            Surface surface = activeDesigner.Surface;
            surface.ScrollBarValueChanged(orientation, value);
        }

        #endregion
    }
}
