/*
 * Ties a picture, the surface that shows it, a set of services and a state machine that interprets
 * user input into one designer. Initialize builds these in a fixed order: id, duplicate lists,
 * content, each service attached back to this designer, the surface, and then the states, starting
 * in Empty with the default selection. Services and the surface can be swapped later; the old one
 * is detached and the new one attached. Replacing the content aborts the current state and resets
 * the active group and selection. The public ActiveComposite setter changes the active group
 * through a recorder transaction.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Belvefen.Drawing;
using Belvefen.Serialization;

namespace MitaTo.Designer
{
	public partial class PictureDesigner : IDisposable
	{
		#region General

		/// <summary>
		/// Unique per instance, taken from the static lastId counter.
		/// </summary>
		private int id;
		private Host host;
		private ComponentPicture content;
		private ToolboxInfo toolboxInfo;
		private RestoreProblem contentProblem;
		private Services.Selector selector;
		private Services.FutureSelector futureSelector;
		private Services.Recorder recorder;
		private Services.Creator creator;
		private Services.NameProvider nameProvider;
		private Services.SerializationService serializationService;
		private Services.Converter converter;
		private Services.Mover mover;
		private Services.ZOrderService zOrderService;
		/// <summary>
		/// Always one of the instances in states; after Initialize it is replaced only in
		/// ChangeCurrentState.
		/// </summary>
		private States.State currentState;
		private States.StateCollection states;
		/// <summary>
		/// Null means the whole content is the active composite.
		/// </summary>
		private Group activeGroup;
		private Surface surface;
		private Services.Adorner adorner;
		private Point mousePoint;
		private FRectangle referenceBounds;
		private Vector referencePoint;
		private FRectangle lassoRectangle;
		private SurfaceHitResult surfaceHitResult;
		private RibbonItem ribbonItem;

		public PictureDesigner( )
		{
			Initialize( new ComponentPicture( ), new Surface( ) );
		}

		/// <summary>
		/// Clones the original's surface, uses the clone's content as this designer's content, and
		/// shares the original's host.
		/// </summary>
		protected PictureDesigner( PictureDesigner original )
		{
			Surface newSurface = original.Surface.Clone( ) as Surface;
			Initialize( newSurface.Content, newSurface );

			SetHost( original.Host );


		}

		private void Initialize( ComponentPicture content, Surface newSurface )
		{
			// Interlocked keeps ids unique across threads. The first designer gets 1, because
			// lastId starts at 0.
			id = Interlocked.Increment( ref lastId );

			duplicateLocations = new PointCollection( );
			duplicateClipRectangles = new FRectangleCollection( );

			Check.ArgumentNotNull( content, "content" );
			this.content = content;

			selector = new Services.Selector( );
			// Every service is created and attached back to this designer before the surface and
			// states are set up.
			selector.AttachDesigner( this );

			futureSelector = new Services.FutureSelector( );
			futureSelector.AttachDesigner( this );

			recorder = new Services.Recorder( );
			recorder.AttachDesigner( this );

			creator = new Services.Creator( );
			creator.AttachDesigner( this );

			nameProvider = new Services.NameProvider( );
			nameProvider.AttachDesigner( this );

			serializationService = new Services.SerializationService( );
			serializationService.AttachDesigner( this );

			converter = new Services.Converter( );
			converter.AttachDesigner( this );

			mover = new Services.Mover( );
			mover.AttachDesigner( this );

			zOrderService = new Services.ZOrderService( );
			zOrderService.AttachDesigner( this );

			adorner = new Services.Adorner( );
			adorner.AttachDesigner( this );

			surface = newSurface;
			surface.Content = content;
			surface.AttachDesigner( this );

			// Starts with the content's name; OpenFile replaces it with the toolbox info it
			// restores.
			toolboxInfo = new ToolboxInfo( content.Name, "", true );

            states = new States.StateCollection(this);
            states.Add(new States.EmptyState());
            states.Add(new States.ObjectsSelectedState());
            states.Add(new States.LassoingState());
            states.Add(new States.SelectingCreationPointState());
            states.Add(new States.SizingNewObjectState());
            states.Add(new States.MovingState());
            states.Add(new States.ResizingState());
            states.Add(new States.PanningState());
            states.Add(new States.MagnifyingState());
			// Assigned directly, so the initial state writes no trace line and raises no
			// StateChanged.
			currentState = states[ "Empty" ];

			selector.SelectDefault( );
            surfaceHitResult = SurfaceHitResult.Empty;
		}

		#endregion

		/// <summary>
		/// A null ribbon item does not count as a pointer, so it goes to BeginCreation, which finds
		/// no template and only focuses the canvas.
		/// </summary>
		protected internal virtual void Activate( )
		{
			if ( !RibbonItemIsPointer )
				BeginCreation( );
			else
				CurrentState.ChangeState( "ObjectsSelected" );
		}

		protected internal virtual void Deactivate( )
		{
			CurrentState.Abort( );
		}

		public virtual PictureDesigner Clone( )
		{
			return new PictureDesigner( this );
		}

		public bool IsActive
		{
			get
			{
				// True only while a host is attached and reports this instance as its active
				// designer.
				return host != null && host.ActiveDesigner == this;
			}
		}
		public int Id
		{
			get
			{
				return id;
			}
		}

		public Host Host
		{
			get
			{
				return host;
			}
		}
		internal void SetHost( Host host )
		{
			this.host = host;
		}

		#region Services

		/// <summary>
		/// The Get events are raised toward outside code, and the public OnSet methods let that
		/// code hand results back through the matching Set events.
		/// </summary>
		public event Action<object> GetMountingElement;

		internal void OnGetMountingElement(object parentPicture)
		{
			GetMountingElement(parentPicture);
		}

		internal event Action<mitato.datastructures.contracts.IMountingElement> SetMountingElement;

		public void OnSetMountingElement(mitato.datastructures.contracts.IMountingElement mountingElement)
		{
			SetMountingElement(mountingElement);
		}

		public event Action<object> GetMountingAreas;

		internal void OnGetMountingAreas(object parentPicture)
		{
			GetMountingAreas(parentPicture);
		}

		public event Action<object> GetExcludeAreas;

		internal void OnGetExcludeAreas(object parentPicture)
		{
			GetExcludeAreas(parentPicture);
		}

		internal event Action<IEnumerable<mitato.datastructures.contracts.IMountingArea>> SetMountingAreas;

		public void OnSetMountingAreas(IEnumerable<mitato.datastructures.contracts.IMountingArea> mountingAreas)
		{
			SetMountingAreas(mountingAreas);
		}

		internal event Action<IEnumerable<mitato.datastructures.contracts.IArea>> SetExcludeAreas;

		public void OnSetExcludeAreas(IEnumerable<mitato.datastructures.contracts.IArea> excludeAreas)
		{
			SetExcludeAreas(excludeAreas);
		}

		public event Action<Vector, mitato.datastructures.contracts.IMountingElement, mitato.datastructures.contracts.IMountingArea> SetMountingAreaResult;
		internal void OnSetMountingAreaResult(Vector position, mitato.datastructures.contracts.IMountingElement mountingElement, mitato.datastructures.contracts.IMountingArea mountingArea)
		{
			SetMountingAreaResult(position, mountingElement, mountingArea);
		}

		public event Action GetNewElement;

		internal void OnGetNewElement()
		{
			// Raised only when a handler is attached.
			if (GetNewElement != null)
				GetNewElement();
		}

		internal event Action<Picture> SetNewElement;

		public void OnSetNewElement(Picture newElement)
		{
			if (SetNewElement != null)
				SetNewElement(newElement);
		}

		/// <summary>
		/// Each setter goes through ChangeService, so a null value is rejected and the old service
		/// is detached.
		/// </summary>
		public Services.Selector Selector
		{
			get
			{
				return selector;
			}
			set
			{
				selector = ( Services.Selector )ChangeService( selector, value );
			}
		}

		public Services.FutureSelector FutureSelector
		{
			get
			{
				return futureSelector;
			}
		}

		public Services.Recorder Recorder
		{
			get
			{
				return recorder;
			}
			set
			{
				recorder = ( Services.Recorder )ChangeService( recorder, value );
			}
		}

		public Services.Creator Creator
		{
			get
			{
				return creator;
			}
			set
			{
				creator = ( Services.Creator )ChangeService( creator, value );
			}
		}

		public Services.NameProvider NameProvider
		{
			get
			{
				return nameProvider;
			}
			set
			{
				nameProvider = ( Services.NameProvider )ChangeService( nameProvider, value );
			}
		}

		public Services.SerializationService SerializationService
		{
			get
			{
				return serializationService;
			}
			set
			{
				serializationService = ( Services.SerializationService )ChangeService( serializationService, value );
			}
		}

		public Services.Converter Converter
		{
			get
			{
				return converter;
			}
			set
			{
				converter = ( Services.Converter )ChangeService( converter, value );
			}
		}

		public Services.Mover Mover
		{
			get
			{
				return mover;
			}
			set
			{
				mover = ( Services.Mover )ChangeService( mover, value );
			}
		}

		public Services.ZOrderService ZOrderService
		{
			get
			{
				return zOrderService;
			}
			set
			{
				zOrderService = ( Services.ZOrderService )ChangeService( zOrderService, value );
			}
		}

		public Services.Adorner Adorner
		{
			get
			{
				return adorner;
			}
			set
			{
				adorner = ( Services.Adorner )ChangeService( adorner, value );
			}
		}

		/// <summary>
		/// The toolbox info and problem are taken even when restoring fails. On failure the content
		/// stays as it was and the state switches to Empty.
		/// </summary>
		internal bool OpenFile( )
		{
			Services.RestorePictureResult result = serializationService.RestorePicture( );
			ComponentPicture picture = result.Picture;
			toolboxInfo = result.ToolboxInfo;
			contentProblem = result.Problem;
			if(result.Succeeded)
				Content = picture;
			else
				CurrentState.ChangeState("Empty");

			return result.Succeeded;
		}

		/// <summary>
		/// Returns the service to store: the existing one when both are the same instance,
		/// otherwise the new one after the old is detached with NullDesigner and the new one is
		/// attached.
		/// </summary>
		private Services.Service ChangeService( Services.Service existing, Services.Service newService )
		{
			Check.ArgumentNotNull( newService, "newService", "This Service cannot be null." );

			if ( existing == newService )
				return existing;

			if ( existing != null )
				existing.NullDesigner( );

			newService.AttachDesigner( this );
			return newService;
		}
		#endregion
		#region Content

		public Surface Surface
		{
			get
			{
				return surface;
			}
			// Ignores the same surface; otherwise it detaches the previous surface before
			// attaching the new one.
			set
			{
				Check.ArgumentNotNull( value, "value", "Surface cannot be set to null." );
				if ( surface == value )
					return;

				// This should be a rare occurrence
				if ( surface != null )
					surface.NullDesigner( );

				surface = value;
				surface.AttachDesigner( this );
			}
		}

		public ComponentPicture Content
		{
			get
			{
				return content;
			}
			set
			{
				Check.ArgumentNotNull( value, "value", "Content cannot be set to null." );
				if ( content == value )
					return;

				// The state is aborted before the swap so that any ongoing interaction ends on the
				// old picture. The active group is then dropped unless it sits under the new
				// content, the surface shows the new content, and the default selection is
				// applied.
				CurrentState.Abort( );
				content = value;
				UpdateActiveComposite( );
				surface.Content = content;
				selector.SelectDefault( );
			}
		}

		public RestoreProblem ContentProblem
		{
			get
			{
				return contentProblem;
			}
		}

		public Composite ActiveComposite
		{
			get
			{
				if ( activeGroup != null )
					return activeGroup;
				return content;
			}
			// An unchanged value records nothing; any other value is applied inside a recorder
			// transaction.
			set
			{
				if ( ActiveComposite == value )
					return;

				using(Services.Transaction transaction = Recorder.CreateTransaction(Strings.Changes.ChangeActiveComposite))
				{
					transaction.ApplyChange(
						new Services.Changes.ActiveCompositeChange(this, value));
					transaction.Commit();
				}
			}
		}

		/// <summary>
		/// Passing the content itself stores null. Any other value must be a non-Picture composite
		/// whose innermost Picture ancestor is the content, and it becomes the active group.
		/// </summary>
		internal void ChangeActiveComposite(Composite value)
		{
			if (value == content)
				value = null;

			Check.Argument(!(value is Picture), "value",
				"Can only be set to the Content Picture, or a Group within Content.");
			if (value != null)
				Check.Argument(value.PictureParent == content, "value",
					"The PictureParent (innermost Picture ancestor) must be Content -- please install in the hierarchy.");

			activeGroup = (Group)value;
		}

		/// <summary>
		/// A group whose PictureParent is no longer the content is dropped, which makes the content
		/// active again.
		/// </summary>
		private void UpdateActiveComposite()
		{
			if (activeGroup != null && activeGroup.PictureParent != content)
				activeGroup = null;
		}

		#endregion
		#region States

		public States.StateCollection States
		{
			get
			{
				return states;
			}
		}
		public States.State CurrentState
		{
			get
			{
				return currentState;
			}
		}
		/// <summary>
		/// Only swaps the field and writes a trace line. Returns false when the state is already
		/// current, and throws ArgumentOutOfRangeException for a name that is not in states.
		/// </summary>
		internal bool ChangeCurrentState( string stateName )
		{
			States.State newState = states[ stateName ];
			if ( newState == null )
			{
				string message = "No State with this name can be found: " + stateName;
				throw new ArgumentOutOfRangeException( "stateName", stateName, message );
			}

			if ( currentState == newState )
				return false;

			currentState = newState;

			Trace.WriteLineIf( traceStates, string.Format( "{0} State: {1}", Id, newState.Name ) );
			return true;
		}
		/// <summary>
		/// Only the Panning and Magnifying states set a cursor here. Afterwards commands are
		/// refreshed and StateChanged is raised when it has a handler.
		/// </summary>
		internal void CurrentStateChanged( )
		{
			if (CurrentState.Name == "Panning")
				this.Surface.Cursor = LoadCursorFromCur("Hand1");

			if (CurrentState.Name == "Magnifying")
				this.Surface.Cursor = LoadCursorFromIco("Magnifying");

			InvalidateCommands();
			if ( StateChanged != null )
				StateChanged( );
		}

        /// <summary>
        /// Loads an embedded .cur resource; for example, "Hand1" becomes
        /// MitaTo.Designer.CursorImages.Hand1.cur. The stream is closed in finally whether or not
        /// the Cursor constructor succeeds.
        /// </summary>
        static Cursor LoadCursorFromCur(string name)
		{
			string resourceName = "MitaTo.Designer.CursorImages." + name + ".cur";

			Stream res = null;
			Cursor cursor = null;
			try
			{
				res = typeof(Surface).Assembly.GetManifestResourceStream(resourceName);
				cursor = new Cursor(res);
			}
			finally
			{
				if (res != null)
					res.Close();
			}

			return cursor;
		}

		/// <summary>
		/// Works the same way as LoadCursorFromCur, but for an .ico resource.
		/// </summary>
		static Cursor LoadCursorFromIco(string name)
		{
			string resourceName = "MitaTo.Designer.CursorImages." + name + ".ico";

			Stream res = null;
			Cursor cursor = null;
			try
			{
				res = typeof(Surface).Assembly.GetManifestResourceStream(resourceName);
				cursor = new Cursor(res);
			}
			finally
			{
				if (res != null)
					res.Close();
			}

			return cursor;
		}

		#endregion
		#region Tools

		public RibbonItem RibbonItem
		{
			get
			{
				return ribbonItem;
			}
			set
			{
				ribbonItem = value;
			}
		}

		public bool RibbonItemIsPointer
		{
			get
			{
				if (RibbonItem == null)
					return false;

				return RibbonItem.IsPointer;
			}
		}

		/// <summary>
		/// Null without a host, without a ribbon item, or for a pointer item; otherwise the item's
		/// template, which may itself be null.
		/// </summary>
		public Element RibbonItemTemplate
		{
			get
			{
				if (host == null)
					return null;

				if (RibbonItem == null)
					return null;

				if (RibbonItem.IsPointer)
					return null;

				return RibbonItem.Template;
			}
		}

		public void RibbonItemUsed(RibbonItem item)
		{
			if (host == null)
				return;
		}

		public Point MousePoint
		{
			get
			{
				return mousePoint;
			}
			set
			{
				mousePoint = value;
			}
		}

		public Belvefen.Drawing.FRectangle ReferenceBounds
		{
			get
			{
				return referenceBounds;
			}
			set
			{
				referenceBounds = value;
			}
		}

		public Vector ReferencePoint
		{
			get
			{
				return referencePoint;
			}
			set
			{
				referencePoint = value;
			}
		}

		public SurfaceHitResult SurfaceHitResult
		{
			get
			{
				return surfaceHitResult;
			}
			set
			{
				surfaceHitResult = value;
			}
		}
		/// <summary>
		/// Returns true only when the normalized rectangle differs from the stored one, so points
		/// (10, 8) and (2, 4) give the same result in either order.
		/// </summary>
		public bool SetLassoRectangle( Vector p1, Vector p2 )
		{
			// Normalize it by using FRectangle( Vector, Vector )
			FRectangle normalized = new FRectangle( p1, p2 );

			if ( normalized == lassoRectangle )
				return false;

			lassoRectangle = normalized;
			return true;
		}
		/// <summary>
		/// Stays true until ClearLassoRectangle resets the rectangle to Empty.
		/// </summary>
		public bool Lassoing
		{
			get
			{
				return !lassoRectangle.IsEmpty;
			}
		}
		public FRectangle LassoRectangle
		{
			get
			{
				return lassoRectangle;
			}
		}
		public virtual void ClearLassoRectangle( )
		{
			lassoRectangle = FRectangle.Empty;
		}
		#endregion

		public string DirectoryPath
		{
			get
			{
				return serializationService.PictureDirectory;
			}
			// Null is stored as an empty string. Any other value must contain no character from
			// Path.GetInvalidPathChars.
			set
			{
				if ( value == null )
					value = "";
				else
				{
					Check.Argument( value.IndexOfAny( Path.GetInvalidPathChars( ) ) == -1, "value",
						"DirectoryPath cannot contain characters listed in Path.GetInvalidPathChars." );
				}
				serializationService.PictureDirectory = value;
			}
		}

		internal Project Project
		{
			get
			{
				return serializationService.Project;
			}
			set
			{
				Check.ArgumentNotNull( value, "value" );
				serializationService.Project = value;
			}
		}

		/// <summary>
		/// Tells the host first, while it still holds this designer, and then disposes the content
		/// and recorder. Each field is nulled, so a second call skips those steps.
		/// </summary>
		public void Dispose()
		{

			if (host != null)
			{
				host.OnDesignerDisposing(this);
				host = null;
			}

			if (content != null)
			{
				content.Dispose();
				content = null;
			}

			if (recorder != null)
			{
				recorder.Dispose();
				recorder = null;
			}

		}
	}
}
