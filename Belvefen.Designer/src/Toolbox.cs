using System;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design;
using Belvefen;
using Belvefen.Designer.Commands;
using Belvefen.Drawing;
using Belvefen.Drawing.Edit;
using Belvefen.Drawing.Styles;

namespace Belvefen.Designer
{
	/// <summary>
	/// Handles storing a Drawing with each Element described by a ToolboxItem.
	/// This can be used to create Toolbox controls or as a palette of editor templates.
	/// </summary>
	public class ToolboxItem: IDisposable
	{
		//* ToolboxItem Constructor(string)
		//* ToolboxItem Constructor
		/// <overloads>
		/// Initializes a ToolboxItem.
		/// </overloads>
		/// <summary>
		/// Creates a new ToolboxItem with the given name.
		/// </summary>
		public ToolboxItem (string displayName)
		{
			this.displayName = displayName;
		}

		//* ToolboxItem Constructor()
		//* ToolboxItem Constructor
		/// <summary>
		/// Creates a new ToolboxItem with all default settings.
		/// </summary>
		public ToolboxItem (): this ("")
		{
		}


		#region Release Resources

		//* Dispose
		//* Dispose
		/// <summary>
		/// Releases resources held by this object.
		/// </summary>
		public virtual void Dispose ()
		{
			// This runs before the template is cleared; when called from DisposeFromToolbox the
			// toolbox is already null, so the collection is not modified again.
			RemoveFromToolbox ();
			template = null;
		}

		//* DisposeFromToolbox
		//* DisposeFromToolbox
		/// <summary>
		/// Disposes from the IDisposeable interface in an Toolbox collection,
		/// when this ToolboxItem is only referenced by the Toolbox.
		/// </summary>
		internal void DisposeFromToolbox ()
		{
			// Detach any references to the Toolbox and release any other
			// references.
			toolbox = null;
			// The toolbox reference is cleared first so Dispose does not try to remove this item
			// from a collection that is disposing it.
			Dispose ();
		}

		#endregion // Release Resources


		// Properties

		//* Prop: Toolbox
		//* Prop: Toolbox
		/// <summary>
		/// The Toolbox this item belongs to.  Initially set to null, this 
		/// property gets set when the item is added to a Toolbox.
		/// </summary>
		[Browsable (false)]
		public Toolbox Toolbox
		{
			get {
				return toolbox;
			}
		}

		//* AttachToolbox
		//* AttachToolbox
		/// <summary>
		/// Increments the reference count for this item in a toolbox, and makes this the
		/// current Toolbox.
		/// </summary>
		internal void AttachToolbox (Toolbox newToolbox) 
		{
			// Don't do anything if the toolbox is the same.
			if (toolbox == newToolbox)
				return;

			// Remove this reference from its old Toolbox, if any.
			RemoveFromToolbox ();

			// Save the new reference.
			toolbox = newToolbox;
		}

		//* RemoveFromToolbox
		//* RemoveFromToolbox
		/// <summary>
		/// Removes this ToolboxItem from the toolbox if it doesn't need to be there.
		/// </summary>
		private void RemoveFromToolbox () 
		{
			// Remove this item from the old Toolbox.
			if (toolbox != null)
				toolbox.ToolboxItems.Remove (this);
		}

		//* DetatchToolbox
		//* DetatchToolbox
		/// <summary>
		/// Breaks any connection with the current Toolbox.
		/// </summary>
		internal void DetachToolbox ()
		{
			// Return fast, since nobody needs to know about changes.
			if (toolbox == null)
				return;

			// Restructure content to make required changes.
			toolbox.ItemsChanged ();

			// Clear the Toolbox reference.
			toolbox = null;
		}

		//* Prop: DisplayName
		//* Prop: DisplayName
		/// <summary>
		/// The label text to apear in a toolbox for this item.
		/// </summary>
		[DefaultValue ("")]
		public string DisplayName
		{
			get {
				return displayName;
			}
			set {
				if (displayName == value)
					return;
				displayName = value;
				// Every real change passes to the owning toolbox, which drops the template group
				// and schedules a new layout.
				Changed ();
			}
		}

		//* Prop: Template
		//* Prop: Template
		/// <summary>
		/// A hidden Element used to produce a copy of an toolbox item.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue ((string) null), TypeConverter (typeof (ReferenceConverter))]
		public Element Template
		{
			get {
				return template;
			}
			set {
				if (Template == value)
					return;
				template = value;
				Changed ();
			}
		}

		//* Prop: IsPointer
		//* Prop: IsPointer
		/// <summary>
		/// When true, the item is used to implement the pointer, and should not
		/// create any new objects.
		/// </summary>
		[DefaultValue (false)]
		public bool IsPointer
		{
			get {
				return isPointer;
			}
			set {
				if (isPointer == value)
					return;
				isPointer = value;
				Changed ();
			}
		}

		//* Prop: IsSelected
		//* Prop: IsSelected
		/// <summary>
		/// When true, the item is the currently active one in the picture.
		/// </summary>
		[Browsable (false)]
		public bool IsSelected
		{
			get {
				// An item not attached to any toolbox is never reported as selected.
				if (toolbox == null)
					return false;
				return toolbox.SelectedItem == this;
			}
		}

		//* Changed
		//* Changed
		/// <summary>
		/// Called whenever any property of the item changes.
		/// </summary>
		protected virtual void Changed ()
		{
			if (toolbox == null)
				return;

			// With no toolbox attached, changes cause no layout work.
			toolbox.ItemsChanged ();
		}

		private Toolbox toolbox;
		private string displayName;
		private Element template;
		private bool isPointer;
	}

	/// <summary>
	/// Groups a Picture with a collection of template Elements to become a
	/// Toolbox in a Belvefen.Designer.Host.
	/// </summary>
	[ProvideProperty ("IsPointer", typeof (Element))]
	[ProvideProperty ("DisplayName", typeof (Element))]
	public class Toolbox: Picture, IExtenderProvider
	{
		//* Toolbox Constructor
		//* Toolbox Constructor
		/// <summary>
		/// Creates an empty toolbox.
		/// </summary>
		public Toolbox ()
		{
			margin = 20;
			// With the default margin of 20 this gives a label inset of 5.
			labelMargin = margin / 4;
			selectionIndex = -1;
			hotIndex = -1;
			items = new ToolboxItemCollection (this);
		}


		#region Release Resources

		//* Dispose
		//* Dispose
		/// <summary>
		/// Releases resources held by this object.
		/// </summary>
		public override void Dispose ()
		{
			base.Dispose ();
			CancelLayout ();
		}

		#endregion // Release Resources


		// Properties

		//* Prop: Host
		//* Prop: Host
		/// <summary>
		/// Gets or sets the Host which should receive messages from this
		/// Toolbox.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("The Host object which will receive commands from this Toolbox.")]
		[DefaultValue ((string) null)]
		[TypeConverter (typeof (Toolbox.HostConverter))]
		public Host Host
		{
			get {
				return host;
			}
			set {
				if (host == value)
					return;
				// The old host is detached before the new one is attached, so at most one host
				// refers to this toolbox at a time.
				if (host != null)
					host.DetachToolbox ();
				host = value;
				if (host != null)
					host.AttachToolbox (this);
			}
		}

		//* Prop: ToolboxItems
		//* Prop: ToolboxItems
		/// <summary>
		/// Gets the collection of IconItems managed by this class.  Use this property
		/// to add, remove, and enumerate the ToolboxItems.
		/// </summary>
		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public ToolboxItemCollection ToolboxItems
		{
			get {
				return items;
			}
		}

		//* ItemsChanged
		//* ItemsChanged
		/// <summary>
		/// Called by the ToolboxItemCollection when any item in the Toolbox changes.
		/// </summary>
		internal void ItemsChanged ()
		{
			// Delete the ItemTemplates group when its no longer needed.
			if (itemTemplates != null) {
				// Ungrouping returns the templates to the picture's top level; FitToBackground
				// rebuilds the group from the current item list.
				itemTemplates.Ungroup ();
				itemTemplates = null;
			}

			MarkForLayout ();
		}

		//* Prop: SelectedItem
		//* Prop: SelectedItem
		/// <summary>
		/// Gets the ToolboxItem corresponding to the current selection.
		/// </summary>
		[Browsable (false)]
		public ToolboxItem SelectedItem
		{
			get {
				// Guards against a stale index after the hit rectangles are rebuilt with fewer
				// entries, or before the first layout.
				if (selectionIndex < 0 || hitRectangles == null ||
						selectionIndex >= hitRectangles.Elements.Count)
					return (null);
				return (hitRectangles.Elements [selectionIndex].Tag as
						ToolboxItem);
			}
		}

		//* Prop: PointerIsSelected
		//* Prop: PointerIsSelected
		/// <summary>
		/// Returns true if the Pointer item is selected.
		/// </summary>
		[Browsable (false)]
		public bool PointerIsSelected
		{
			get {
				ToolboxItem item = SelectedItem ;
				return (item != null && item.IsPointer);
			}
		}

		//* Prop: SelectedItemIsLatched
		//* Prop: SelectedItemIsLatched
		/// <summary>
		/// Returns true if the SelectedItem should be treated like the
		/// Pointer tool and changed back to the pointer item when a new
		/// item in created.
		/// </summary>
		public bool SelectedItemIsLatched
		{
			get {
				return itemLatched;
			}
		}

		//* Prop: Background
		//* Prop: Background
		/// <summary>
		/// Gets or sets the Element used to display the Toolbox background.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("The Element to be used as the background.")]
		[DefaultValue ((string) null), 
		TypeConverter (typeof (Toolbox.NonItemConverter))]
		public Element Background
		{
			get {
				return background;
			}
			set {
				if (background == value)
					return;

				// This can throw for an Element parented elsewhere, before the field changes, so a
				// rejected value leaves the old one in place.
				AddCheckNonItem (value, "Background");
				background = value;
				OrderElements ();
			}
		}

		//* Prop: LabelTemplate
		//* Prop: LabelTemplate
		/// <summary>
		/// Gets or sets the Element used to create labels for items in the
		/// Toolbox.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("The Rectangle to be used as a template for labels.")]
		[DefaultValue ((string) null),
		TypeConverter (typeof (Toolbox.NonItemRectangleConverter))]
		public Rectangle LabelTemplate
		{
			get {
				return labelTemplate;
			}
			set {
				if (labelTemplate == value)
					return;

				AddCheckNonItem (value, "LabelTemplate");
				labelTemplate = value;
				OrderElements ();
			}
		}

		//* Prop: HotTrackIndicator
		//* Prop: HotTrackIndicator
		/// <summary>
		/// Gets or sets the Element used to indicate which item in the Toolbox
		/// is "hot"; that is the mouse hovers over its display area.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("The Element indicating the item over which the mouse hovers.")]
		[DefaultValue ((string) null),
		TypeConverter (typeof (Toolbox.NonItemConverter))]
		public Element HotTrackIndicator
		{
			get {
				return hotTrackIndicator;
			}
			set {
				if (hotTrackIndicator == value)
					return;

				AddCheckNonItem (value, "HotTrackIndicator");
				hotTrackIndicator = value;
				OrderElements ();
			}
		}

		//* Prop: SelectionIndicator
		//* Prop: SelectionIndicator
		/// <summary>
		/// Gets or sets the Element used to indicate which item in the Toolbox
		/// is selected.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("The Element indicating which item is selected.")]
		[DefaultValue ((string) null),
		TypeConverter (typeof (Toolbox.NonItemConverter))]
		public Element SelectionIndicator
		{
			get {
				return selectionIndicator;
			}
			set {
				if (selectionIndicator == value)
					return;

				AddCheckNonItem (value, "SelectionIndicator");
				selectionIndicator = value;
				OrderElements ();
			}
		}

		//* AddCheckNonItem
		//* AddCheckNonItem
		private void AddCheckNonItem (Element nonItem, string name)
		{
			// Add the element to this Picture's main Group if it belongs
			// to no other Group.
			if (nonItem != null) {
				// An Element with no parent is adopted into this toolbox; one already inside stays
				// where it is.
				if (nonItem.Parent == null)
					this.Elements.Add (nonItem);
				else if (nonItem.Parent != this)
					throw (new ArgumentOutOfRangeException ("value",
							String.Format (CultureInfo.CurrentUICulture,
							"The {0} must be set to an Element whose immediate "
							+ "Parent is the Toolbox.", name)));
			}

			// Remove the element from the ToolboxItems list.
			RemoveFromToolboxItems (nonItem);
		}

		//* RemoveFromToolboxItems
		//* RemoveFromToolboxItems
		private void RemoveFromToolboxItems (Element element)
		{
			if (element == null)
				return;

			ToolboxItem item = ToolboxItems [element];
			if (item != null)
				ToolboxItems.Remove (item);		
		}

		//* OrderElements
		//* OrderElements
		/// <summary>
		/// Moves the background to the bottom and the labels, hittest rectangles
		/// and indicator elements to the top.
		/// </summary>
		private void OrderElements ()
		{
			// Stops early while init is in progress, when there is no background, or when this
			// toolbox is the designer root.
			if (!AllowLayout)
				return;

			// Hit rectangles originally are farthest to the bottom; they go
			// below the background.
			if (hitRectangles != null)
				Elements.MoveToTail (hitRectangles);
			// Each MoveToHead puts the element above those moved before it, so the background ends
			// on top in this list order; changing the order changes what covers what.
			if (labels != null)
				Elements.MoveToHead (labels);
			if (itemTemplates != null)
				Elements.MoveToHead (itemTemplates);
			if (selectionIndicator != null)
				Elements.MoveToHead (selectionIndicator);
			if (hotTrackIndicator != null)
				Elements.MoveToHead (hotTrackIndicator);
			if (background != null)
				Elements.MoveToHead (background);
		}

		//* MarkForLayout
		//* MarkForLayout
		/// <summary>
		/// Prepares for a new layout prior to the next display update.
		/// </summary>
		private void MarkForLayout ()
		{
			// An empty picture has nothing to lay out, so no Updating handler is added.
			if (Elements.Count == 0)
				return;

			// The flag keeps the Updating handler from being added twice, which would run layout
			// more than once.
			if (needLayout)
				return;
			needLayout = true;

			// Request notification of display update.
			Display.Updating += DisplayUpdating;
		}

		//* DisplayUpdating
		//* DisplayUpdating
		/// <summary>
		/// Performs the layout if needed, and removes the display updating
		/// event handler.
		/// </summary>
		private void DisplayUpdating (object sender, EventArgs e)
		{
			if (needLayout && AllowLayout) {
				// The handler is removed before Layout runs, so a change made during layout can
				// schedule a fresh pass.
				CancelLayout ();
				Layout ();
			}
		}

		//* CancelLayout
		//* CancelLayout
		/// <summary>
		/// Cancels any pending layout request by removing the Updating
		/// event handler and setting needsLayout to false.
		/// </summary>
		private void CancelLayout ()
		{
			// The handler is only attached while needLayout is true, so a false flag means there
			// is nothing to remove.
			if (!needLayout)
				return;

			needLayout = false;
			Display.Updating -= DisplayUpdating;
		}

		//* Layout
		//* Layout
		/// <summary>
		/// Recalculates the layout of the toolbox, specifically updating
		/// and ordering elements and their geometries.
		/// </summary>
		protected virtual void Layout ()
		{
			// Fitting comes first so the indicators are placed on the freshly built hit
			// rectangles, and ordering runs last.
			FitToBackground ();
			UpdateHotTrackIndicator ();
			UpdateSelectionIndicator ();
			OrderElements ();
		}

		//* Prop: AllowLayout
		//* Prop: AllowLayout
		/// <summary>
		/// Returns true when layout calculations are allowed, based on various
		/// conditions.
		/// </summary>
		private bool AllowLayout
		{
			get {
				// Don't update while layout of this picture is suspended.
				if (layoutSuspended || background == null)
					return false;

				// Don't update if this is the toolbox designer's root component.
				ISite site = Site;
				// With no site, for example at run time, the designer root check is skipped.
				if (site != null) {
					IDesignerHost host = site.GetService (
							typeof (IDesignerHost)) as IDesignerHost;
					if (host != null && host.RootComponent == this)
						return false;
				}

				// Seems OK to update.
				return true;
			}
		}

		//* Prop: MinimumWidth
		//* Prop: MinimumWidth
		/// <summary>
		/// Returns the minimum allowed width of the toolbox.
		/// </summary>
		private float MinimumWidth
		{
			get {
				// With the default margin of 20, neither side may be less than 60.
				return margin * 3;
			}
		}

		//* FitToBackground
		//* FitToBackground
		/// <summary>
		/// Fits the elements in this toolbox within the margins of the background
		/// element.
		/// </summary>
		private void FitToBackground ()
		{
			// This routine limits the height to achieve a reasonable size for
			// icons.

			FRectangle backgroundBounds = background.Bounds;

			if (labels != null)
				labels.Elements.DisposeAll ();

			// Create the label template, if needed.
			float lineHeight = 0;
			// BottomPadding is subtracted once from the total label height, because the last
			// label's descent needs no room beneath it.
			float descent = 0;
			// A transparent placeholder label is made so that layout can go on when none has been
			// assigned.
			if (labelTemplate == null) {
				labelTemplate = new Rectangle ();
				labelTemplate.DrawAction = ShapeDrawAction.Fill;
				labelTemplate.Fill = new SolidFill (System.Drawing.Color.Transparent, 0.0f);
				Elements.Add (labelTemplate);
			}

			// Make it invisible - candidate for removal when duplication happens
			// at the end.
			labelTemplate.Visible = false;

			// Calculate the label height and the text margin.
			lineHeight = labelTemplate.Height;
			TextAppearance textAppearance = labelTemplate.GetDisplayedTextAppearance
					(this);
			descent = textAppearance.BottomPadding;

			// Calculate the bounding box for the icons, leaving room for the
			// margin.
			float iconLeft = margin;
			float iconWidth = backgroundBounds.Width - margin * 2;
			// A background narrower than two margins leaves no room for icons, so the layout stops
			// here.
			if (iconWidth < 0)
				return;
			float bottomPart = backgroundBounds.Height - margin * 2;
			// Every item gets one label line: for example, 4 items with 15-unit lines and 3
			// descent use 57 units.
			float extraLabel = lineHeight * ToolboxItems.Count - descent;
			// Checked before the division below, which would divide by zero with no items.
			if (ToolboxItems.Count == 0)
				return;
			// For example, a height of 400 with margin 20 gives 360; minus 57 for labels over 4
			// items gives about 75.75 per icon.
			float iconHeight = (bottomPart - extraLabel) / ToolboxItems.Count;

			// Limit icon width and height.
			if (iconHeight < iconLeft)
				iconHeight = iconLeft;
			else if (iconHeight > iconWidth)
				iconHeight = iconWidth;

			// Use this to start placing elements.
			float iconTop = backgroundBounds.Top + margin;
			float labelLeft = backgroundBounds.Left + labelMargin;
			float iconLeftOrigin = backgroundBounds.Left + margin;

			// Label text area.
			float labelWidth = backgroundBounds.Width - labelMargin * 2;

			// Make sure the item template group exists.
			if (itemTemplates == null)
				CreateItemTemplatesGroup ();

			// Remove any pre-existing labels and make sure the labels
			// group is in its proper place.
			if (labels == null) {
				labels = new Group ();
				labels.Name = "Labels";

				Elements.Add (labels);
			}
			// Labels are rebuilt on every layout; DisposeAll empties the group before the new
			// clones are added.
			labels.Elements.DisposeAll ();

			// Remove any pre-existing hittest rectangles and make sure the
			// group is in its proper place.
			if (hitRectangles == null) {
				hitRectangles = new Group();
				hitRectangles.Name = "HitRectangles";
				hitRectangles.Fill = new SolidFill (System.Drawing.Color.Transparent, 0.0f);
				// Mouse down and double-click are handled once on the group, while enter and leave
				// are attached to each rectangle.
				hitRectangles.MouseDown += new ElementMouseEventHandler
						(this.HitRectanglesMouseDown);
				hitRectangles.DoubleClick += new InputEventHandler
						(this.HitRectanglesDoubleClick);
				Elements.Add (hitRectangles);
			}
			// Hit rectangles are rebuilt in the same order as the templates, so their indexes
			// become the selection and hot indexes.
			hitRectangles.Elements.DisposeAll ();

			// Position each Icon and its label and indicators.
			foreach (Element iconTemplate in itemTemplates.Elements) {
				ToolboxItem item = ToolboxItems [iconTemplate];
				if (item == null) {
					// This should never happen, but try to be safe.
					continue;
				}

				// Position the icon.
				float iconTopOrigin = iconTop;
				FRectangle iconSpace = new FRectangle (
						iconLeftOrigin, iconTop, iconWidth, iconHeight);
				// Resetting first keeps repeated layouts from adding one scaling on top of
				// another.
				iconTemplate.ResetTransformation ();
				iconTemplate.TransformBy (new ScalingTranslation (
						iconTemplate.Bounds, iconSpace, true));
				iconTop += iconHeight;

				// Create a clone of the label template for this label.
				Rectangle label = labelTemplate.Clone () as Rectangle;
				label.Visible = true;
				label.Text = item.DisplayName;

				// Add that label to the label primitives.
				label.Bounds = new FRectangle (labelLeft, iconTop,
						labelWidth, lineHeight);
				labels.Elements.Add (label);

				// Position the rest of the next row.
				iconTop = label.Bounds.Bottom;

				// Add a HitTest rectangle to control interaction with this item.
				AddHitRectangle (item, iconTopOrigin, iconTop);
				
			} // foreach iconTemplate.
		}

		//* CreateItemTemplatesGroup
		//* CreateItemTemplatesGroup
		/// <summary>
		/// Groups all the visible elements in the picture into the ItemTemplates group.
		/// </summary>
		private void CreateItemTemplatesGroup ()
		{
			// Remove the old group.
			if (itemTemplates != null)
				itemTemplates.Ungroup ();

			// Create the new group.
			itemTemplates = new Group();
			itemTemplates.Name = "ItemTemplates";

			// Add the group to the elements here.
			Elements.Add (itemTemplates);

			// Catalogue the visible template elements.
			ElementCollection templateElements = new ElementCollection ();
			foreach (Element element in Elements) {
				// Don't collect non-item elements.
				if (IsNonItem (element)) {
					// Background, label template and indicators stay outside the group so they can
					// be ordered on their own.
					continue;
				}

				// Don't collect any primitives that already belong to a group.
				if (element == hitRectangles || element == labels || 
						element == itemTemplates) {
					continue;
				}

				// Don't collect any item-less primitives.  Apparently not part of
				// the toolbox.
				ToolboxItem item = ToolboxItems [element];
				if (item == null) {
					// Elements with no ToolboxItem are hidden, not deleted, so marking them as
					// items again can show them.
					element.Visible = false;
					continue;
				}

				templateElements.Add (element);
			}

			// Put collected elements into the group.
			itemTemplates.Elements.AddRange (templateElements);
		}

		//* AddHitRectangle
		//* AddHitRectangle
		/// <summary>
		/// Adds a hit rectangle for a toolbox item between the indicated top
		/// and bottom bounds.
		/// </summary>
		private void AddHitRectangle (ToolboxItem item, float top, float bottom)
		{
			// Horizontally, the hit rectangles need to span the whole width
			// of the background -- since that is the area the mouse must not
			// have left to be in the hotspot.
			Rectangle rectangle = new Rectangle
					(background.Location.X, top,
					background.Width, bottom - top);
			// The Tag links the rectangle to its item; SelectedItem and SelectPointerItem read it
			// back.
			rectangle.Tag = item;
			rectangle.DrawAction = ShapeDrawAction.Fill;
			rectangle.MouseEnter += new InputEventHandler
					(this.HitRectangleMouseEnter);
			rectangle.MouseLeave += new InputEventHandler
					(this.HitRectangleMouseLeave);

			hitRectangles.Elements.Add (rectangle);
		}

		//* HitRectangleMouseEnter
		//* HitRectangleMouseEnter
		private void HitRectangleMouseEnter (object sender, InputEventArgs e)
		{
			Element element = sender as Element;
			// The index is -1 if the sender is not one of the current hit rectangles, and that
			// hides the indicator.
			hotIndex = hitRectangles.Elements.IndexOf (element);
			UpdateHotTrackIndicator ();
		}

		//* HitRectangleMouseLeave
		//* HitRectangleMouseLeave
		private void HitRectangleMouseLeave (object sender, InputEventArgs e)
		{
			hotIndex = -1;
			if (hotTrackIndicator != null)
				hotTrackIndicator.Visible = false;
		}

		//* HitRectanglesMouseDown
		//* HitRectanglesMouseDown
		private void HitRectanglesMouseDown (object sender, ElementMouseEventArgs e)
		{
			ProcessSelectionEvent (e, false);
		}

		//* HitRectanglesDoubleClick
		//* HitRectanglesDoubleClick
		private void HitRectanglesDoubleClick (object sender, InputEventArgs e)
		{
			// Selecting the pointer first makes the double-clicked row a real change of selection;
			// selecting it again afterwards leaves the pointer active once the item has been
			// created.
			SelectPointerItem ();
			ProcessSelectionEvent (e, true);
			SelectPointerItem ();
		}

		//* ProcessSelectionEvent
		//* ProcessSelectionEvent
		/// <summary>
		/// Passes a selection event to the Host, using either
		/// ToolboxItemSelected or ToolboxItemDoubleClicked.
		/// </summary>
		private void ProcessSelectionEvent (InputEventArgs e, bool doubleClick)
		{
			// Find the hit test rectangle that matches this event.
			Element affected = e.AffectedElements [0];
			int oldSelectionIndex = selectionIndex;
			// Only the first affected element is used, and the index is stored even if the command
			// later returns early.
			selectionIndex = hitRectangles.Elements.IndexOf (affected);

			// Do nothing if the selection already matches, when not double-clicking.
			if (oldSelectionIndex == selectionIndex && !doubleClick)
				return;

			// Show the selection.
			UpdateSelectionIndicator ();

			// Issue the command for the selected item.
			InvokeItemCommand (doubleClick);
		}

		//* SelectPointerItem
		//* SelectPointerItem
		/// <summary>
		/// Makes the pointer item the selected one, if it has been set.
		/// </summary>
		public virtual void SelectPointerItem ()
		{
			// The latch is cleared even when there are no hit rectangles, so a held item never
			// outlasts a request for the pointer.
			itemLatched = false;
			if (hitRectangles == null)
				return;

			int index = 0;
			foreach (Element element in hitRectangles.Elements) {
				ToolboxItem item = element.Tag as ToolboxItem; 
				if (item != null && item.IsPointer) {
					// Only the first pointer item counts; if it is already selected, no command is
					// sent again.
					if (selectionIndex == index)
						break;
					selectionIndex = index;
					UpdateSelectionIndicator ();
					InvokeItemCommand (false);
					return;
				}
				index++;
			}
		}

		//* InvokeItemCommand
		//* InvokeItemCommand
		/// <summary>
		/// Gets the SelectionItem and issues a command for it, based on whether the item
		/// is a pointer or not, and whether it is double-clicked.
		/// </summary>
		private void InvokeItemCommand (bool doubleClick)
		{
			ToolboxItem item = SelectedItem;
			if (item == null) {
				// Nothing to do because no item is selected.
				return;
			}

			Command command;
			if (item.IsPointer) {
				itemLatched = false;
				// Uses host and the named command without checks, so a Host that defines these
				// commands must be attached before items are clicked.
				command = host.Commands ["ToolboxPointerSelected"];
				command.Invoke ();
			}
			else {
				string commandName;
				if (doubleClick) {
					commandName = "ToolboxItemDoubleClicked";
				}
				else {
					commandName = "ToolboxItemSelected";
					// Holding Shift on a single click latches the item, so it stays selected after
					// an object is created.
					itemLatched = ((System.Windows.Forms.Control.ModifierKeys &
							System.Windows.Forms.Keys.Shift) != 0);
				}
				command = host.Commands [commandName];
				command.Invoke (item.Template);
			}
		}

		//* UpdateSelectionIndicator
		//* UpdateSelectionIndicator
		/// <summary>
		/// Makes the selection indicator visible on top of the selected item, or invisible
		/// if the selection is empty.
		/// </summary>
		private void UpdateSelectionIndicator ()
		{
			if (selectionIndicator == null)
				return;
			UpdateIndicator (selectionIndex, selectionIndicator);
		}

		//* UpdateHotTrackIndicator
		//* UpdateHotTrackIndicator
		/// <summary>
		/// Makes the hot-track indicator visible on top of the item under the mouse, or
		/// invisible if no item is hot tracked.
		/// </summary>
		private void UpdateHotTrackIndicator ()
		{
			if (hotTrackIndicator == null)
				return;
			UpdateIndicator (hotIndex, hotTrackIndicator);
		}

		//* UpdateIndicator
		//* UpdateIndicator
		/// <summary>
		/// Makes the indicator visible on top of the item at the given index, or invisible
		/// if the index is out of range.
		/// </summary>
		private void UpdateIndicator (int index, Element indicator)
		{
			// The indicator is hidden first so that any index out of range leaves it invisible.
			indicator.Visible = false;
			if (index < 0 || hitRectangles == null ||
					index >= hitRectangles.Elements.Count)
				return;

			Element element = hitRectangles.Elements [index];
			if (element == null)
				return;

			indicator.Visible = true;
			float left = element.Location.X + margin / 4;
			float width = element.Width - margin / 2;
			// Moved up half a margin and inset a quarter margin on each side: with margin 20, a
			// row at y=100 and 200 wide gives top 90, left +5, width 190.
			float top = element.Location.Y - margin / 2;
			float height = element.Height;
			indicator.Bounds = new FRectangle (left, top, width, height);
		}

		//* GetBoundsCore
		//* GetBoundsCore
		/// <summary>
		/// Returns the Bounds of the background rectangle, if any.
		/// </summary>
		protected override FRectangle GetBoundsCore () 
		{
			// Return the standard size if the toolbox background doesn't
			// exist yet.  This is necessary so Push can create children.
			if (background == null)
				return base.GetBoundsCore ();
			else
				return background.Bounds;
		}

		//* SetBoundsCore
		//* SetBoundsCore
		/// <summary>
		/// Determines if the new bounds will be applied, and sets them in the
		/// background rectangle.
		/// </summary>
		/// <returns>True if the new bounds are applied.</returns>
		protected override bool SetBoundsCore (FRectangle newBounds,
				BoundsChanges changes) 
		{
			// Ignore changes if the background doesn't exist yet.
			// This is necessary so Push can set the bounds properly
			// after reading elements from a text file.
			if (background == null)
				return base.SetBoundsCore (newBounds, changes);

			// See if there has been any change.
			if (background.Bounds == newBounds)
			    return false;

			// Restrict the minimum size as needed.
			float expected = MinimumWidth;
			// Both sides are clamped to MinimumWidth, so the stored bounds can be larger than
			// those requested.
			if (newBounds.Width < expected)
				newBounds.Width = expected;
			if (newBounds.Height < expected)
				newBounds.Height = expected;

			// Save the new bounds and mark the rectangle for layout.
			background.Bounds = newBounds;
			// A change in size only schedules layout; the rebuild runs on the next display update.
			MarkForLayout ();
			return true;
		}

		//* BeginInit
		//* BeginInit
		/// <summary>
		/// Suspends layout during the events of the constructor and clone process.
		/// </summary>
		public override void BeginInit ()
		{
			// The flag is set before the base call so nothing done during init can trigger layout.
			layoutSuspended = true;
			base.BeginInit ();
		}

		//* EndInit
		//* EndInit
		/// <summary>
		/// Reinstates layout when the constructor has been completed, and performs
		/// an initial layout.
		/// </summary>
		public override void EndInit ()
		{
			base.EndInit ();
			// Layout is allowed again before Bounds is set, so resizing to the control can
			// schedule the first layout.
			layoutSuspended = false;
			if (Control != null)
				Bounds = new FRectangle (0, 0, Control.Width, Control.Height);
		}

		//* CanExtend
		//* CanExtend
		/// <summary>
		/// Returns true if the extendee is an Element which isn't one of the
		/// special elements (background, hot track indicator, label, etc.)
		/// </summary>
		bool IExtenderProvider.CanExtend (object extendee)
		{
			// Extend only Element types.
			Element element = extendee as Element;
			if (element == null)
				return false;

			// Extend only those elements which have this Picture as their
			// immediate parent.
			if (element.Parent != this)
				return false;

			// Make sure it's not one of the special elements.
			return (!IsNonItem (element));
		}
		
		//* GetDisplayName
		//* GetDisplayName
		[Category ("Toolbox")]
		[DefaultValue ("")]
		[Description ("The label provided for this template Element.")]
		public string GetDisplayName (Element element)
		{
			if (IsNonItem (element))
				return "";
			ToolboxItem item = this.ToolboxItems [element];
			if (item == null)
				return "";
			return item.DisplayName;
		}

		//* SetDisplayName
		//* SetDisplayName
		public void SetDisplayName (Element element, string displayName)
		{
			ToolboxItem item = this.ToolboxItems [element];
			// The item is looked up before the special-element check so that an item already
			// attached to a special element can be removed.
			if (IsNonItem (element)) {
				// Discard this template as an item if it's one of the special
				// elements in the toolbox.
				if (item != null)
					ToolboxItems.Remove (item);
			}
			else {
				if (item == null) {
					// Don't bother creating an item unless there's something
					// to put in it.
					if (displayName == null || displayName == "")
						return;

					// Create an item for this Element's template.
					item = new ToolboxItem (displayName);
					ToolboxItems.Add (item);
				}
				item.Template = element;
				item.DisplayName = displayName;
			}
		}

		//* GetIsPointer
		//* GetIsPointer
		/// <summary>
		/// Returns true if the pointer for an Element in the toolbox is marked
		/// as the "pointer" element.
		/// </summary>
		[Category ("Toolbox")]
		[Description ("Specifies if this Element will be used as the default selection, and will exit " +
				"any object creation state when selected.")]
		[DefaultValue (false)]
		public bool GetIsPointer (Element element)
		{
			if (IsNonItem (element))
				return false;
			ToolboxItem item = ToolboxItems [element];
			if (item == null)
				return false;
			return item.IsPointer;
		}

		//* SetIsPointer
		//* SetIsPointer
		/// <summary>
		/// Marks an Element in the Toolbox as the pointer primitive.
		/// </summary>
		public void SetIsPointer (Element element, bool isPointer)
		{
			ToolboxItem item = ToolboxItems [element];
			if (IsNonItem (element)) {
				// Discard this template as an item if it's one of the special
				// elements in the toolbox.
				if (item != null)
					ToolboxItems.Remove (item);
			}
			else {
				if (item == null) {
					// Don't bother creating an item unless there's something
					// to put in it.
					if (!isPointer)
						return;

					// Create an untitled item for this pointer.
					item = new ToolboxItem ();
					ToolboxItems.Add (item);
				}
				item.Template = element;
				item.IsPointer = isPointer;
			}
		}


		//* IsNonItem
		//* IsNonItem
		private bool IsNonItem (Element element)
		{
			// Null matches any unset special field, so a null Element counts as a non-item while
			// one of them is unset.
			return element == background || element == labelTemplate ||
					element == selectionIndicator || element == hotTrackIndicator;
		}


		/// <summary>
		/// Handles performing non-item converter tasks.
		/// </summary>
		public class NonItemConverter: ReferenceConverter
		{
			//* ConstructorElement
			//* ConstructorElement
			public NonItemConverter (): base (typeof (Element))
			{
			}

			//* ConstructorType
			//* ConstructorType
			/// <summary>
			/// Constructor for derived classes.
			/// </summary>
			protected NonItemConverter (Type type): base (type)
			{
			}

			//* IsValueAllowed
			//* IsValueAllowed
			/// <summary>
			/// Returns true for Elements which are contained by this Toolbox and
			/// don't have tool items.
			/// </summary>
			protected override bool IsValueAllowed (ITypeDescriptorContext context,
					object value)
			{
				if (context == null)
					return false;

				Toolbox toolbox = context.Instance as Toolbox;
				Element element = value as Element;

				// Only consider Elements that are contained by this Toolbox,
				// but aren't the toolbox in question.
				if (toolbox == null || value == toolbox ||
						element == null || element.Parent != toolbox)
					return false;

				// Make sure it doesn't have a tool item.
				ToolboxItem item = toolbox.ToolboxItems [element];
				// Elements already used as item templates are excluded so one Element cannot be
				// both a template and a special element.
				if (item != null)
					return false;

				// All other rules should be the same.
				return base.IsValueAllowed (context, value);
			}
		}

		/// <summary>
		/// Handles converting types for Rectangle's IValueConverter, 
		/// so that a Rectangle element can be used.
		/// </summary>
		public class NonItemRectangleConverter: NonItemConverter
		{
			//* Constructor
			//* Constructor
			/// <summary>
			/// Simply calls the ReferenceConverter constructor for Rectangle type.
			/// </summary>
			public NonItemRectangleConverter (): base (typeof (Rectangle))
			{
			}
		}

		/// <summary>
		/// Handles converting types for Host's IValueConverter, 
		/// so that one of the concrete types in Belvefen.Designer can be used.
		/// </summary>
		public class HostConverter: ReferenceConverter
		{
			//* Constructor
			//* Constructor
			/// <summary>
			/// Simply calls the ReferenceConverter constructor for Host type.
			/// </summary>
			public HostConverter (): base (typeof (Host))
			{
			}
		}

		ToolboxItemCollection items;
		Element background;
		Rectangle labelTemplate;
		Element hotTrackIndicator;
		Element selectionIndicator;
		Group labels;
		Group hitRectangles;
		Group itemTemplates;
		float margin;
		float labelMargin;
		/// <summary>
		/// Both indexes point into the hitRectangles group; -1, or any value out of range, means
		/// none.
		/// </summary>
		int selectionIndex;
		int hotIndex;
		bool needLayout;
		bool layoutSuspended;
		Host host;
		bool itemLatched;
	}
}
