namespace MitaTo.Designer
{
    using System;
    using System.Windows.Forms;
    using Belvefen.Drawing;
    using MitaTo.Designer.Commands;


    #region Event Delegates

    /// <summary>
    ///      A method that can be called to process a PictureDesigner event.
    /// </summary>
    /// <remarks>
    ///      The <paramref name="sender"/> parameter is the Host that raised the event.
    ///      The <paramref name="args"/> parameter is one of the MitaTo.Designer &lt;Event&gt;EventArgs classes derived from EventArgs.
    /// </remarks>
    /// <example>
    ///      An event handling method applicable to multiple event argument classes.
    ///      <code escaped="true">
    ///          void EventHandler(object sender, EventArgs args)
    ///          {
    ///          }</code>
    /// </example>
    /// <seealso cref="MitaTo.Designer.EventHandler"/>
    /// <seealso cref="EventArgs"/>
    /// <seealso cref="MitaTo.Designer.DesignerEventArgs"/>
    /// <seealso cref="MitaTo.Designer.ContentEventArgs"/>
    public delegate void EventHandler(object sender, EventArgs args);


    /// <summary>
    ///      A method that can be called to process a UpdateScrollBar event.
    /// </summary>
    /// <remarks>
    ///      The <paramref name="sender"/> parameter is the Host that raised the event.
    /// </remarks>
    public delegate void UpdateScrollBarEventHandler(object sender, UpdateScrollBarEventArgs args);


    /// <summary>
    ///      A method that can be called to process a PictureDesigner event.
    /// </summary>
    /// <remarks>
    ///      The <paramref name="sender"/> parameter is the Host that raised the event.
    /// </remarks>
    public delegate void DesignerEventHandler(object sender, DesignerEventArgs args);


    /// <summary>
    ///      A method that can be called to process a PictureDesigner event.
    /// </summary>
    /// <remarks>
    ///      The <paramref name="sender"/> parameter is the Host that raised the event.
    /// </remarks>
    public delegate void ContentEventHandler(object sender, ContentEventArgs args);


    /// <summary>
    ///      A method that can be called to create a Canvas.
    /// </summary>
    /// <remarks>
    ///      The <paramref name="sender"/> parameter is the Host that raised the event.
    /// </remarks>
    public delegate void CanvasCreatedEventHandler(object sender, CanvasCreatedEventArgs args);

    #endregion

    #region Event Argument Classes

    /// <summary>
    ///      Provides the event data for Designer, Content, and Canvas events.
    /// </summary>
    /// <seealso cref="MitaTo.Designer.EventHandler"/>
    /// <seealso cref="MitaTo.Designer.Host"/>
    public abstract class EventArgs : System.EventArgs
    {
    }


    /// <summary>
    ///      Provides the event data for scrollbar events.
    /// </summary>
    public class UpdateScrollBarEventArgs : EventArgs
    {
        /// <summary>
        /// The three fields are readonly and set only by the constructor, so a handler can read
        /// them but never change them.
        /// </summary>
        public readonly ScrollBar ScrollBar;
        public readonly Belvefen.Drawing.Orientations Orientation;
        public readonly float Value;


        public UpdateScrollBarEventArgs(ScrollBar scrollBar, Belvefen.Drawing.Orientations orientation, float value)
        {
            ScrollBar       = scrollBar;
            Orientation     = orientation;
            Value           = value;
        }
    }


    /// <summary>
    ///      Provides the event data for PictureDesigner events.
    /// </summary>
    public class DesignerEventArgs : EventArgs
    {
        #region Constructors and Fields

        private PictureDesigner designer;


        /// <summary>
        /// The constructor goes through the Designer setter rather than the field, so construction
        /// and later assignment store the value the same way.
        /// </summary>
        public DesignerEventArgs(PictureDesigner designer)
        {
            Designer = designer;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// Host.CreateDesigner reads this property back after DesignerCreated returns and carries
        /// on with whatever designer it then holds. A handler can substitute a different
        /// PictureDesigner by setting it.
        /// </summary>
        public PictureDesigner Designer
        {
            get
            {
                return designer;
            }
            set
            {
                Check.DoesNotThrow(delegate { designer = value; });
            }
        }

        #endregion
    }


    /// <summary>
    ///      Provides the event data for Content events.
    /// </summary>
    public class ContentEventArgs : EventArgs
    {
        #region Constructors and Fields

        private Picture content;
        private PictureDesigner designer;


        /// <summary>
        /// Content is captured once, here. Later changes to designer.Content are not seen, and a
        /// null designer leaves Content null.
        /// </summary>
        public ContentEventArgs(PictureDesigner designer)
        {
            Designer = designer;

            if (designer != null)
                this.content = (Picture) designer.Content;
        }


        #endregion

        #region Public Properties

        /// <summary>
        ///      Gets or sets the Content Picture associated with this event.
        ///      May be used to substitute a different Picture, or change its properties.
        /// </summary>
        /// <remarks>
        ///      This property returns the PictureDesigner Content Picture  and may be used
        ///      to substitute a different Picture.  Setting this property does not update
        ///      the PictureDesigner; rather, the event handler should return the changed
        ///      <b>Content</b> property value via a call to PictureDesigner.SetContent().
        /// </remarks>
        public Picture Content
        {
            get
            {
                return content;
            }
            set
            {
                Check.DoesNotThrow(delegate { content = value; });
            }
        }


        /// <summary>
        ///      Gets the PictureDesigner associated with this event.
        /// </summary>
        public PictureDesigner Designer
        {
            get
            {
                return designer;
            }
            set
            {
                Check.DoesNotThrow(delegate { designer = value; });
            }
        }

        #endregion
    }


    /// <summary>
    ///      Provides the event data for CanvasCreated events.
    /// </summary>
    /// <remarks>
    ///      The CanvasCreated event occurs whenever a PictureDesigner must create a Canvas.
    ///      Typically, the host application defines a single control within which all Canvases are displayed.
    ///      When a Canvas is created, the event handler should add that Canvas to the host document control.
    /// </remarks>
    public class CanvasCreatedEventArgs : EventArgs
    {
        #region Constructors and Fields

        /// <summary>
        /// Host.ActiveDesigner reads Canvas back after CanvasCreated returns and assigns the active
        /// Surface to whatever Canvas it then holds.
        /// </summary>
        private Canvas canvas;
        private PictureDesigner designer;


        /// <summary>
        /// Both values go through their setters, so construction stores them the same way a
        /// handler's assignment does.
        /// </summary>
        public CanvasCreatedEventArgs(Canvas canvas, PictureDesigner designer)
        {
            Canvas   = canvas;
            Designer = designer;
        }


        #endregion

        #region Public Properties

        /// <summary>
        ///      Gets or sets the Canvas associated with this event.
        /// </summary>
        /// <remarks>
        ///      <para>
        ///      This property contains the Canvas created prior to raising this event.
        ///      Set this property to null to prevent the host from using a Canvas.
        ///      </para>
        /// </remarks>
        /// <seealso cref="MitaTo.Designer.Host.CanvasCreated"/>
        public Canvas Canvas
        {
            get
            {
                return canvas;
            }
            set
            {
                Check.DoesNotThrow(delegate { canvas = value; });
            }
        }


        /// <summary>
        ///      Gets or sets the PictureDesigner associated with this event.
        /// </summary>
        public PictureDesigner Designer
        {
            get
            {
                return designer;
            }
            set
            {
                Check.DoesNotThrow(delegate { designer = value; });
            }
        }

        #endregion
    }

    #endregion
}
