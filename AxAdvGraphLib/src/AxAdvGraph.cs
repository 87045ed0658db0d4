/*
 * Wraps a charting COM control in a Windows Forms AxHost, so .NET code can set its properties,
 * feed it data and handle its events. AttachInterfaces stores the control's IAdvGraph interface in
 * ocx. Every property and method then checks ocx for null and forwards to it, converting colours
 * and the font between System.Drawing and OLE types along the way. CreateSink connects an event
 * multicaster to the control's event interface. The control's events come back through the
 * internal RaiseOn methods, which invoke the delegates added through the public events, and
 * DetachSink breaks that connection again. Several data methods have a short overload that calls
 * the control late-bound, passing Missing for the optional arguments it leaves out.
 */
namespace AxAdvGraphLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the COM control with the class id below. Every property and method forwards to the
    /// control's interface, and converts colours and fonts between .NET and OLE types where needed.
    /// </summary>
    [AxHost.ClsidAttribute("{888d03ac-7e04-45a3-8d03-494afed8a194}")]
    [DesignTimeVisible(true), DefaultEvent("CursorChange")]
    public class AxAdvGraph : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. While it is null, every member except
        /// Enabled throws InvalidActiveXStateException instead of calling the control.
        /// </summary>
        private AdvGraphLib.IAdvGraph ocx;
        /// <summary>
        /// Each of these fields holds the combined delegate for one public event below. Null means
        /// nobody is subscribed, and every RaiseOn method checks for that before invoking, so an
        /// unsubscribed event costs only a null test.
        /// </summary>
        private _IAdvGraphEvents_CursorChangeEventHandler cursorChangeHandler;
        private _IAdvGraphEvents_AnnotationChangeEventHandler annotationChangeHandler;
        private _IAdvGraphEvents_PlotAreaMouseDownEventHandler plotAreaMouseDownHandler;
        private _IAdvGraphEvents_PlotAreaMouseUpEventHandler plotAreaMouseUpHandler;
        private _IAdvGraphEvents_PlotAreaMouseMoveEventHandler plotAreaMouseMoveHandler;
        private _IAdvGraphEvents_CursorMouseDownEventHandler cursorMouseDownHandler;
        private _IAdvGraphEvents_CursorMouseUpEventHandler cursorMouseUpHandler;
        private _IAdvGraphEvents_CursorMouseMoveEventHandler cursorMouseMoveHandler;
        private _IAdvGraphEvents_PlotMouseDownEventHandler plotMouseDownHandler;
        private _IAdvGraphEvents_PlotMouseUpEventHandler plotMouseUpHandler;
        private _IAdvGraphEvents_PlotMouseMoveEventHandler plotMouseMoveHandler;
        private _IAdvGraphEvents_AnnotationMouseDownEventHandler annotationMouseDownHandler;
        private _IAdvGraphEvents_AnnotationMouseUpEventHandler annotationMouseUpHandler;
        private _IAdvGraphEvents_AnnotationMouseMoveEventHandler annotationMouseMoveHandler;
        private _IAdvGraphEvents_ErrorEventHandler errorHandler;
        private _IAdvGraphEvents_ChartFileFinishedEventHandler chartFileFinishedHandler;
        /// <summary>
        /// Click and DblClick use the plain EventHandler type, unlike the other fields, which use
        /// delegate types specific to the control's events.
        /// </summary>
        private EventHandler clickEventHandler;
        private EventHandler dblClickHandler;
        private _IAdvGraphEvents_KeyDownEventHandler keyDownEventHandler;
        private _IAdvGraphEvents_KeyPressEventHandler keyPressEventHandler;
        private _IAdvGraphEvents_KeyUpEventHandler keyUpEventHandler;
        private _IAdvGraphEvents_MouseDownEventHandler mouseDownEventHandler;
        private _IAdvGraphEvents_MouseMoveEventHandler mouseMoveEventHandler;
        private _IAdvGraphEvents_MouseUpEventHandler mouseUpEventHandler;
        /// <summary>
        /// Receives the control's events and must stay referenced while the connection in the
        /// cookie is live.
        /// </summary>
        private AxAdvGraphEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the event connection so DetachSink can disconnect it later.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string passed to the base constructor is the same class id as the ClsidAttribute,
        /// and AxHost uses it to create the control. The about-box delegate is registered before
        /// any control exists, so invoking it before attachment reaches AboutBox while ocx is still
        /// null, and AboutBox then throws.
        /// </summary>
        public AxAdvGraph() : 
                base("888d03ac-7e04-45a3-8d03-494afed8a194")
        {
            // Lets the host's about-box command route to the control's own AboutBox.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Overrides Control.Enabled so the value reaches both the host window and the control.
        /// Browsable(true) keeps it visible in the property grid.
        /// DesignerSerializationVisibility.Hidden stops the designer from writing it as an
        /// assignment in generated code.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Reads from the control only when it exists and its properties are valid.
                // Otherwise the value cached by the base class is returned, so the getter never
                // throws.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // The value comes straight from the control and is not copied into
                    // base.Enabled, so the two can differ until the setter runs again.
                    return this.ocx.Enabled;
                }
                // Before attachment, or while properties are not valid, this reflects only what
                // the setter last stored in the base class.
                return base.Enabled;
            }
            set
            {
                // Stores the value in the base class first, so it is kept even when the control is
                // not yet created. It is pushed to the control only if one exists.
                base.Enabled = value;
                // Unlike the getter, the setter does not check PropsValid, so any attached control
                // gets the value immediately.
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Read-only and hidden from the property grid because it returns a live COM object, not a
        /// value the designer could edit or persist. Each read asks the control again, and nothing
        /// is cached in the wrapper.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual AdvGraphLib.IAdvAxes Axes
        {
            get
            {
                if ((this.ocx == null))
                {
                    // Returns the control's own axes object, so changes made through it apply
                    // directly to the chart.
                    throw new AxHost.InvalidActiveXStateException("Axes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Axes;
            }
        }
        
        /// <summary>
        /// Plain string pass-through. No null check, trimming or length rule is applied here, so
        /// the control decides what a null or empty caption means. Designer code does not assign
        /// it, so a run-time caption has to be set after the control is attached.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                // Every guarded accessor follows this pattern: test ocx, then throw
                // InvalidActiveXStateException naming the member and whether it was a get or a
                // set, so the message shows which access came too early.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// Returns the control's cursor collection itself. Cursors are added or changed through
        /// that object, and the wrapper keeps no copy that could drift from the chart.
        /// </summary>
        [DispId(3), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AdvGraphLib.IAdvCursors Cursors
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Cursors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Cursors;
            }
        }
        
        /// <summary>
        /// Returns the control's plot collection. Like Axes and Cursors, it is hidden from the
        /// property grid and has no setter, so the collection object cannot be replaced from .NET.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual AdvGraphLib.IAdvPlots Plots
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Plots", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Plots;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM property is an unsigned 32-bit OLE colour, while .NET
        /// callers see System.Drawing.Color. The same pairing is used by every colour property in
        /// this class.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color FrameColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control stores colours as OLE colour values, so they are converted in both
                // directions. Reading back may not give the same Color instance that was set.
                return GetColorFromOleColor(this.ocx.FrameColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor keeps only red, green and blue. For example,
                // Color.FromArgb(128, 255, 0, 0) is sent as 255, with red in the low byte and blue
                // in the third byte. The alpha of 128 is lost, and reading the property back gives
                // an opaque red.
                this.ocx.FrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Boolean pass-through. Nothing is stored on the .NET side, so reading it always asks the
        /// control.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Frame3D
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Frame3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Frame3D;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Frame3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Frame3D = value;
            }
        }
        
        /// <summary>
        /// The enum value is forwarded without a range check. An integer cast to AdvFrameStyle that
        /// matches no named member reaches the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual AdvGraphLib.AdvFrameStyle FrameStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FrameStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FrameStyle = value;
            }
        }
        
        /// <summary>
        /// Converted like FrameColor. Because Color equality also compares names, check a value
        /// read back with ToArgb rather than comparing it to a named colour such as Color.Red.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual System.Drawing.Color PlotAreaColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PlotAreaColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotAreaColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// This flag and the begin and end colours below are independent properties on the control.
        /// The wrapper holds none of them, so they can be set in any order and each write goes
        /// straight through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual bool GradientColorInPlotArea
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorInPlotArea", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GradientColorInPlotArea;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorInPlotArea", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GradientColorInPlotArea = value;
            }
        }
        
        /// <summary>
        /// Converted to an OLE colour on write and back to a Color on read, so any alpha given here
        /// is dropped.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual System.Drawing.Color PlotAreaBeginColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaBeginColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PlotAreaBeginColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaBeginColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotAreaBeginColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Same conversion as PlotAreaBeginColor. The two colours are separate control properties,
        /// and setting one never changes the other in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(13)]
        public virtual System.Drawing.Color PlotAreaEndColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaEndColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.PlotAreaEndColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaEndColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotAreaEndColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Boolean pass-through with the usual null guard. No colour is changed here when it is
        /// set.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PlotAreaTransparent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaTransparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PlotAreaTransparent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PlotAreaTransparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PlotAreaTransparent = value;
            }
        }
        
        /// <summary>
        /// Enum pass-through to the control, with no validation of the value in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual AdvGraphLib.AdvGraphTrackMode TrackMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TrackMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TrackMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TrackMode = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through. The wrapper does not call Refresh on its own when this changes, so
        /// any redraw behaviour comes from the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual bool ImmediateRefresh
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImmediateRefresh", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImmediateRefresh;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImmediateRefresh", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImmediateRefresh = value;
            }
        }
        
        /// <summary>
        /// Read-only reference to the control's template plot. Settings are changed on the returned
        /// object, not by assigning a new one.
        /// </summary>
        [Browsable(false), DispId(26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AdvGraphLib.IAdvPlot TemplatePlot
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TemplatePlot", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TemplatePlot;
            }
        }
        
        /// <summary>
        /// Passed through as a 32-bit int with no range check here. Zero, negative and very large
        /// values all reach the control as given.
        /// </summary>
        [DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ChartLength
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartLength;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ChartLength = value;
            }
        }
        
        /// <summary>
        /// Enum pass-through. Values outside the declared members are not rejected here.
        /// </summary>
        [DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AdvGraphLib.AdvChartStyle ChartStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ChartStyle = value;
            }
        }
        
        /// <summary>
        /// Double pass-through. NaN, infinity and negative values are forwarded without any check
        /// in the wrapper.
        /// </summary>
        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double DefaultXFirst
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultXFirst", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultXFirst;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultXFirst", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultXFirst = value;
            }
        }
        
        /// <summary>
        /// Double pass-through like DefaultXFirst. Zero or negative steps are not rejected here.
        /// </summary>
        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double DefaultXInc
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultXInc", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultXInc;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultXInc", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultXInc = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through to the control's DefaultPlotPerRow property.
        /// </summary>
        [DispId(34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DefaultPlotPerRow
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultPlotPerRow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultPlotPerRow;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultPlotPerRow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultPlotPerRow = value;
            }
        }
        
        /// <summary>
        /// Colour of the caption, converted through OLE colour in both directions like the other
        /// colour properties.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(35), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CaptionColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.CaptionColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptionColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted the same way as CaptionColor. Any alpha in the given Color is dropped on the
        /// way to the control.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CaptionBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.CaptionBackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptionBackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Boolean pass-through. Neither caption colour is touched when this is set.
        /// </summary>
        [DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CaptionTransparent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionTransparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptionTransparent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionTransparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptionTransparent = value;
            }
        }
        
        /// <summary>
        /// Returns the control's annotation collection. It is read-only and hidden from the
        /// property grid like the other collections.
        /// </summary>
        [Browsable(false), DispId(39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual AdvGraphLib.IAdvAnnotations Annotations
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Annotations", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Annotations;
            }
        }
        
        /// <summary>
        /// This is separate from the inherited Control.Font property. It reads and writes the
        /// control's own Font through the OLE font conversion helpers of AxHost.
        /// </summary>
        [ComAliasName("stdole.IFontDisp"), DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font CtlFont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the control's OLE font into a System.Drawing.Font. The setter converts
                // in the other direction before assigning.
                return GetFontFromIFont(this.ocx.Font);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns object, so this cast is needed to match the type of the
                // control's Font property.
                this.ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Custom accessors store subscribers in cursorChangeHandler instead of a field generated
        /// by the compiler. Adding the same handler twice makes it run twice per event. Each remove
        /// drops one copy, the last one added, and removing a handler that was never added leaves
        /// the list unchanged.
        /// </summary>
        public event _IAdvGraphEvents_CursorChangeEventHandler CursorChange
        {
            // Synchronized adders and removers lock the instance, so concurrent subscriptions do
            // not lose handlers while the delegate is recombined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cursorChangeHandler = ((_IAdvGraphEvents_CursorChangeEventHandler)(System.Delegate.Combine(this.cursorChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cursorChangeHandler = ((_IAdvGraphEvents_CursorChangeEventHandler)(System.Delegate.Remove(this.cursorChangeHandler, value)));
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, kept in annotationChangeHandler and raised only by
        /// RaiseOnAnnotationChange.
        /// </summary>
        public event _IAdvGraphEvents_AnnotationChangeEventHandler AnnotationChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.annotationChangeHandler = ((_IAdvGraphEvents_AnnotationChangeEventHandler)(System.Delegate.Combine(this.annotationChangeHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.annotationChangeHandler = ((_IAdvGraphEvents_AnnotationChangeEventHandler)(System.Delegate.Remove(this.annotationChangeHandler, value)));
            }
        }
        
        /// <summary>
        /// The plot area, cursor, plot and annotation families each have down, up and move events.
        /// Each event has its own field, so subscribing to one never affects another.
        /// </summary>
        public event _IAdvGraphEvents_PlotAreaMouseDownEventHandler PlotAreaMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotAreaMouseDownHandler = ((_IAdvGraphEvents_PlotAreaMouseDownEventHandler)(System.Delegate.Combine(this.plotAreaMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotAreaMouseDownHandler = ((_IAdvGraphEvents_PlotAreaMouseDownEventHandler)(System.Delegate.Remove(this.plotAreaMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Delivered through RaiseOnPlotAreaMouseUp, with the sender and arguments passed through
        /// unchanged.
        /// </summary>
        public event _IAdvGraphEvents_PlotAreaMouseUpEventHandler PlotAreaMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotAreaMouseUpHandler = ((_IAdvGraphEvents_PlotAreaMouseUpEventHandler)(System.Delegate.Combine(this.plotAreaMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotAreaMouseUpHandler = ((_IAdvGraphEvents_PlotAreaMouseUpEventHandler)(System.Delegate.Remove(this.plotAreaMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Move events go through the same synchronized accessors, so adding or removing while
        /// events are being raised takes the instance lock.
        /// </summary>
        public event _IAdvGraphEvents_PlotAreaMouseMoveEventHandler PlotAreaMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotAreaMouseMoveHandler = ((_IAdvGraphEvents_PlotAreaMouseMoveEventHandler)(System.Delegate.Combine(this.plotAreaMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotAreaMouseMoveHandler = ((_IAdvGraphEvents_PlotAreaMouseMoveEventHandler)(System.Delegate.Remove(this.plotAreaMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Stored in cursorMouseDownHandler. Removing with a different delegate instance that
        /// targets the same method and object still removes it, because Delegate.Remove compares by
        /// target and method.
        /// </summary>
        public event _IAdvGraphEvents_CursorMouseDownEventHandler CursorMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cursorMouseDownHandler = ((_IAdvGraphEvents_CursorMouseDownEventHandler)(System.Delegate.Combine(this.cursorMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cursorMouseDownHandler = ((_IAdvGraphEvents_CursorMouseDownEventHandler)(System.Delegate.Remove(this.cursorMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern as CursorMouseDown, backed by cursorMouseUpHandler.
        /// </summary>
        public event _IAdvGraphEvents_CursorMouseUpEventHandler CursorMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cursorMouseUpHandler = ((_IAdvGraphEvents_CursorMouseUpEventHandler)(System.Delegate.Combine(this.cursorMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cursorMouseUpHandler = ((_IAdvGraphEvents_CursorMouseUpEventHandler)(System.Delegate.Remove(this.cursorMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by cursorMouseMoveHandler and raised by RaiseOnCursorMouseMove.
        /// </summary>
        public event _IAdvGraphEvents_CursorMouseMoveEventHandler CursorMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cursorMouseMoveHandler = ((_IAdvGraphEvents_CursorMouseMoveEventHandler)(System.Delegate.Combine(this.cursorMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cursorMouseMoveHandler = ((_IAdvGraphEvents_CursorMouseMoveEventHandler)(System.Delegate.Remove(this.cursorMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Plot mouse events are kept apart from the plot area events above. Each has its own
        /// delegate type and field.
        /// </summary>
        public event _IAdvGraphEvents_PlotMouseDownEventHandler PlotMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotMouseDownHandler = ((_IAdvGraphEvents_PlotMouseDownEventHandler)(System.Delegate.Combine(this.plotMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotMouseDownHandler = ((_IAdvGraphEvents_PlotMouseDownEventHandler)(System.Delegate.Remove(this.plotMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by plotMouseUpHandler.
        /// </summary>
        public event _IAdvGraphEvents_PlotMouseUpEventHandler PlotMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotMouseUpHandler = ((_IAdvGraphEvents_PlotMouseUpEventHandler)(System.Delegate.Combine(this.plotMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotMouseUpHandler = ((_IAdvGraphEvents_PlotMouseUpEventHandler)(System.Delegate.Remove(this.plotMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by plotMouseMoveHandler.
        /// </summary>
        public event _IAdvGraphEvents_PlotMouseMoveEventHandler PlotMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.plotMouseMoveHandler = ((_IAdvGraphEvents_PlotMouseMoveEventHandler)(System.Delegate.Combine(this.plotMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.plotMouseMoveHandler = ((_IAdvGraphEvents_PlotMouseMoveEventHandler)(System.Delegate.Remove(this.plotMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Annotation mouse events follow the same layout: one field and one RaiseOn method each.
        /// </summary>
        public event _IAdvGraphEvents_AnnotationMouseDownEventHandler AnnotationMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.annotationMouseDownHandler = ((_IAdvGraphEvents_AnnotationMouseDownEventHandler)(System.Delegate.Combine(this.annotationMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.annotationMouseDownHandler = ((_IAdvGraphEvents_AnnotationMouseDownEventHandler)(System.Delegate.Remove(this.annotationMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by annotationMouseUpHandler.
        /// </summary>
        public event _IAdvGraphEvents_AnnotationMouseUpEventHandler AnnotationMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.annotationMouseUpHandler = ((_IAdvGraphEvents_AnnotationMouseUpEventHandler)(System.Delegate.Combine(this.annotationMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.annotationMouseUpHandler = ((_IAdvGraphEvents_AnnotationMouseUpEventHandler)(System.Delegate.Remove(this.annotationMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by annotationMouseMoveHandler.
        /// </summary>
        public event _IAdvGraphEvents_AnnotationMouseMoveEventHandler AnnotationMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.annotationMouseMoveHandler = ((_IAdvGraphEvents_AnnotationMouseMoveEventHandler)(System.Delegate.Combine(this.annotationMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.annotationMouseMoveHandler = ((_IAdvGraphEvents_AnnotationMouseMoveEventHandler)(System.Delegate.Remove(this.annotationMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Carries the control's error reports. With no handler attached, RaiseOnError does
        /// nothing, so these reports are then not seen by the program.
        /// </summary>
        public event _IAdvGraphEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.errorHandler = ((_IAdvGraphEvents_ErrorEventHandler)(System.Delegate.Combine(this.errorHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.errorHandler = ((_IAdvGraphEvents_ErrorEventHandler)(System.Delegate.Remove(this.errorHandler, value)));
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnChartFileFinished. Subscribe before calling ChartFile so that no
        /// notification is missed.
        /// </summary>
        public event _IAdvGraphEvents_ChartFileFinishedEventHandler ChartFileFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.chartFileFinishedHandler = ((_IAdvGraphEvents_ChartFileFinishedEventHandler)(System.Delegate.Combine(this.chartFileFinishedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.chartFileFinishedHandler = ((_IAdvGraphEvents_ChartFileFinishedEventHandler)(System.Delegate.Remove(this.chartFileFinishedHandler, value)));
            }
        }
        
        /// <summary>
        /// Named with an Event suffix so it does not collide with Control.Click, which is a
        /// separate event on the base class.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.clickEventHandler = ((EventHandler)(System.Delegate.Combine(this.clickEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.clickEventHandler = ((EventHandler)(System.Delegate.Remove(this.clickEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Keeps its plain name because Control defines DoubleClick, not DblClick, so there is no
        /// clash with the base class.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.dblClickHandler = ((EventHandler)(System.Delegate.Combine(this.dblClickHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.dblClickHandler = ((EventHandler)(System.Delegate.Remove(this.dblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// The key and mouse events take the same suffix so they stay apart from the Control events
        /// of the same base name.
        /// </summary>
        public event _IAdvGraphEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyDownEventHandler = ((_IAdvGraphEvents_KeyDownEventHandler)(System.Delegate.Combine(this.keyDownEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyDownEventHandler = ((_IAdvGraphEvents_KeyDownEventHandler)(System.Delegate.Remove(this.keyDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Stored in keyPressEventHandler. The control's arguments are passed on as they are, with
        /// no conversion to KeyPressEventArgs.
        /// </summary>
        public event _IAdvGraphEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressEventHandler = ((_IAdvGraphEvents_KeyPressEventHandler)(System.Delegate.Combine(this.keyPressEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressEventHandler = ((_IAdvGraphEvents_KeyPressEventHandler)(System.Delegate.Remove(this.keyPressEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Same pattern as KeyDownEvent, backed by keyUpEventHandler.
        /// </summary>
        public event _IAdvGraphEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyUpEventHandler = ((_IAdvGraphEvents_KeyUpEventHandler)(System.Delegate.Combine(this.keyUpEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyUpEventHandler = ((_IAdvGraphEvents_KeyUpEventHandler)(System.Delegate.Remove(this.keyUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseDown. Handlers added there are not called through this event,
        /// and the reverse holds too.
        /// </summary>
        public event _IAdvGraphEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownEventHandler = ((_IAdvGraphEvents_MouseDownEventHandler)(System.Delegate.Combine(this.mouseDownEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownEventHandler = ((_IAdvGraphEvents_MouseDownEventHandler)(System.Delegate.Remove(this.mouseDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by mouseMoveEventHandler and raised by RaiseOnMouseMoveEvent.
        /// </summary>
        public event _IAdvGraphEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveEventHandler = ((_IAdvGraphEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.mouseMoveEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveEventHandler = ((_IAdvGraphEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.mouseMoveEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Backed by mouseUpEventHandler and raised by RaiseOnMouseUpEvent.
        /// </summary>
        public event _IAdvGraphEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpEventHandler = ((_IAdvGraphEvents_MouseUpEventHandler)(System.Delegate.Combine(this.mouseUpEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpEventHandler = ((_IAdvGraphEvents_MouseUpEventHandler)(System.Delegate.Remove(this.mouseUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Short overload that takes only the data. The argument array is built before the null
        /// check, but nothing reaches the control unless ocx is set.
        /// </summary>
        public virtual void ChartY([In, Out, MarshalAs(UnmanagedType.Struct)] ref object yData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // The control method takes three arguments. The two omitted ones are passed as Missing
            // so that the control applies its own defaults.
            paramArray = new object[3];
            paramArray[0] = yData;
            paramArray[1] = System.Reflection.Missing.Value;
            paramArray[2] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetMethod by name alone depends on IAdvGraph having a single ChartY method. If
            // another method of that name were declared, GetMethod would throw
            // AmbiguousMatchException here.
            targetType = typeof(AdvGraphLib.IAdvGraph);
            targetMethodInfo = targetType.GetMethod("ChartY");
            // Late-bound invoke is used because the interface call needs every argument. Invoke
            // writes any by-ref result back into paramArray, which is why yData is copied out
            // afterwards.
            targetMethodInfo.Invoke(this.ocx, paramArray);
            // Without this copy, a value the control wrote back would stay in paramArray, and the
            // caller's variable would keep its old reference.
            yData = paramArray[0];
        }
        
        /// <summary>
        /// Early-bound call through the interface. An exception from the control surfaces directly
        /// here, while the reflective overload wraps it in TargetInvocationException.
        /// </summary>
        public virtual void ChartY([In, MarshalAs(UnmanagedType.Struct), Out] ref object yData, [MarshalAs(UnmanagedType.Struct), In, Out] ref object xInc, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object bChartPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All three arguments are passed by reference, so the control may replace any of them.
            this.ocx.ChartY(ref yData, ref xInc, ref bChartPerRow);
        }
        
        /// <summary>
        /// Forwards to the control's ClearData. No state is held in the wrapper, so nothing needs
        /// resetting on the .NET side.
        /// </summary>
        public virtual void ClearData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearData();
        }
        
        /// <summary>
        /// The path is marshalled as a BSTR and passed on unchanged. Existence, format and failure
        /// handling for the file are left to the control.
        /// </summary>
        public virtual void ExportStyle([MarshalAs(UnmanagedType.BStr), In] string szFilePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExportStyle(szFilePath);
        }
        
        /// <summary>
        /// Same marshalling as ExportStyle. Any error from the control's import propagates to the
        /// caller, since nothing here catches it.
        /// </summary>
        public virtual void ImportStyle([In, MarshalAs(UnmanagedType.BStr)] string szFilePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ImportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ImportStyle(szFilePath);
        }
        
        /// <summary>
        /// Short overload for combined x and y data. A failure inside the control arrives as
        /// TargetInvocationException because the call goes through MethodInfo.Invoke.
        /// </summary>
        public virtual void ChartXY([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xyData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // Passes Missing for the per-row flag so that the control uses its default.
            paramArray = new object[2];
            paramArray[0] = xyData;
            paramArray[1] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            targetType = typeof(AdvGraphLib.IAdvGraph);
            // Looked up by name on each call, with no caching. The same single-method assumption
            // holds as for ChartY.
            targetMethodInfo = targetType.GetMethod("ChartXY");
            targetMethodInfo.Invoke(this.ocx, paramArray);
            // Copies back the possibly updated data from the argument array that Invoke filled.
            xyData = paramArray[0];
        }
        
        /// <summary>
        /// Both arguments are by reference, so the control may replace either the data or the flag
        /// object seen by the caller.
        /// </summary>
        public virtual void ChartXY([MarshalAs(UnmanagedType.Struct), Out, In] ref object xyData, [Out, MarshalAs(UnmanagedType.Struct), In] ref object bChartPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChartXY(ref xyData, ref bChartPerRow);
        }
        
        /// <summary>
        /// Long form of the call takes x and y data separately plus a per-row flag. Only the flag
        /// is left to the control's default in this overload.
        /// </summary>
        public virtual void ChartXvsY([MarshalAs(UnmanagedType.Struct), Out, In] ref object xData, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object yData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // Only the per-row flag is omitted here, and both data arguments are copied back after
            // the call.
            paramArray = new object[3];
            paramArray[0] = xData;
            paramArray[1] = yData;
            paramArray[2] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartXvsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            targetType = typeof(AdvGraphLib.IAdvGraph);
            targetMethodInfo = targetType.GetMethod("ChartXvsY");
            targetMethodInfo.Invoke(this.ocx, paramArray);
            xData = paramArray[0];
            yData = paramArray[1];
        }
        
        /// <summary>
        /// Direct call with all three by-reference arguments. Nothing is copied, because the ref
        /// parameters are passed straight through.
        /// </summary>
        public virtual void ChartXvsY([MarshalAs(UnmanagedType.Struct), Out, In] ref object xData, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object yData, [MarshalAs(UnmanagedType.Struct), Out, In] ref object bChartPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartXvsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChartXvsY(ref xData, ref yData, ref bChartPerRow);
        }
        
        /// <summary>
        /// Unlike the short data overloads, the omitted flags here are fixed in C# instead of being
        /// left to the control. Calling this with four arguments equals calling the six-argument
        /// overload with two trues.
        /// </summary>
        public virtual void ArrayConversion([In, MarshalAs(UnmanagedType.Struct), Out] ref object arraySrc, [Out, MarshalAs(UnmanagedType.Struct)] out object arrayDest, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object channelCnt, [MarshalAs(UnmanagedType.Struct), In, Out] ref object dataCntPerChannel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ArrayConversion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Shorter overload: it always passes true for bToNormal and for bDataPerRow.
            this.ocx.ArrayConversion(ref arraySrc, out arrayDest, ref channelCnt, ref dataCntPerChannel, true, true);
        }
        
        /// <summary>
        /// arrayDest is an out parameter, so callers need not initialise it. arraySrc, channelCnt
        /// and dataCntPerChannel are in-out and can come back changed.
        /// </summary>
        public virtual void ArrayConversion([MarshalAs(UnmanagedType.Struct), Out, In] ref object arraySrc, [MarshalAs(UnmanagedType.Struct), Out] out object arrayDest, [MarshalAs(UnmanagedType.Struct), In, Out] ref object channelCnt, [MarshalAs(UnmanagedType.Struct), Out, In] ref object dataCntPerChannel, bool bToNormal, bool bDataPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ArrayConversion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // arrayDest is produced by the control. channelCnt and dataCntPerChannel are by-ref
            // and may be updated.
            this.ocx.ArrayConversion(ref arraySrc, out arrayDest, ref channelCnt, ref dataCntPerChannel, bToNormal, bDataPerRow);
        }
        
        /// <summary>
        /// The default arguments are literal values in the wrapper, not Missing, so changing them
        /// here changes the behaviour for every caller of this overload.
        /// </summary>
        public virtual void ChartFile([MarshalAs(UnmanagedType.BStr), In] string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Shorter overload: it passes 0 for the start index, the total sample count and the
            // per-time count, and 500 for the time interval.
            this.ocx.ChartFile(fileName, 0, 0, 0, 500);
        }
        
        /// <summary>
        /// All four counts are sent as 32-bit integers with no validation here. Zero or negative
        /// values reach the control exactly as given.
        /// </summary>
        public virtual void ChartFile([MarshalAs(UnmanagedType.BStr), In] string fileName, [MarshalAs(UnmanagedType.I4), In] int startSampleIndex, [MarshalAs(UnmanagedType.I4), In] int sampleCountAll, [In, MarshalAs(UnmanagedType.I4)] int sampleCountPerTime, [In, MarshalAs(UnmanagedType.I4)] int timeInterval)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // ChartFinished is reported through the ChartFileFinished event. ChartFileStop is the
            // matching call to end it.
            this.ocx.ChartFile(fileName, startSampleIndex, sampleCountAll, sampleCountPerTime, timeInterval);
        }
        
        /// <summary>
        /// Forwards to the control's ChartFileStop with the usual null guard. No wrapper state
        /// tracks whether a file run is active.
        /// </summary>
        public virtual void ChartFileStop()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChartFileStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChartFileStop();
        }
        
        /// <summary>
        /// Declared virtual without override, so it hides Control.Refresh. A call through a Control
        /// or AxHost reference runs the base Refresh, not this forwarding method.
        /// </summary>
        public virtual void Refresh()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// Also reached through the delegate set in the constructor. Before attachment it throws
        /// like any other guarded member.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Short form of PlotY. Three of the four control arguments are left out, and only yData is
        /// copied back after the late-bound call.
        /// </summary>
        public virtual void PlotY([In, MarshalAs(UnmanagedType.Struct), Out] ref object yData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // The control's PlotY takes four arguments, so the last three are passed as Missing to
            // get the control's defaults.
            paramArray = new object[4];
            paramArray[0] = yData;
            paramArray[1] = System.Reflection.Missing.Value;
            paramArray[2] = System.Reflection.Missing.Value;
            paramArray[3] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            targetType = typeof(AdvGraphLib.IAdvGraph);
            targetMethodInfo = targetType.GetMethod("PlotY");
            // MethodInfo.Invoke writes the by-ref results back into paramArray. It wraps
            // exceptions from the control in TargetInvocationException.
            targetMethodInfo.Invoke(this.ocx, paramArray);
            yData = paramArray[0];
        }
        
        /// <summary>
        /// Direct call passing all four arguments by reference. The control can replace any of
        /// them, including the flag.
        /// </summary>
        public virtual void PlotY([In, Out, MarshalAs(UnmanagedType.Struct)] ref object yData, [MarshalAs(UnmanagedType.Struct), In, Out] ref object xFirst, [MarshalAs(UnmanagedType.Struct), Out, In] ref object xInc, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object bPlotPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PlotY(ref yData, ref xFirst, ref xInc, ref bPlotPerRow);
        }
        
        /// <summary>
        /// Same reflective pattern as ChartXY, applied to the plotting method of the same shape.
        /// </summary>
        public virtual void PlotXY([MarshalAs(UnmanagedType.Struct), Out, In] ref object xyData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // Only the per-row flag is omitted, and xyData is copied back after the invoke.
            paramArray = new object[2];
            paramArray[0] = xyData;
            paramArray[1] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            targetType = typeof(AdvGraphLib.IAdvGraph);
            targetMethodInfo = targetType.GetMethod("PlotXY");
            targetMethodInfo.Invoke(this.ocx, paramArray);
            xyData = paramArray[0];
        }
        
        /// <summary>
        /// Early-bound form. Both arguments flow by reference straight to the control and back.
        /// </summary>
        public virtual void PlotXY([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xyData, [In, MarshalAs(UnmanagedType.Struct), Out] ref object bPlotPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PlotXY(ref xyData, ref bPlotPerRow);
        }
        
        /// <summary>
        /// Reflective short form for separate x and y arrays. Both are written back so that
        /// replacements made by the control are visible to the caller.
        /// </summary>
        public virtual void PlotXvsY([In, MarshalAs(UnmanagedType.Struct), Out] ref object xData, [Out, MarshalAs(UnmanagedType.Struct), In] ref object yData)
        {
            object[] paramArray;
            System.Type targetType;
            System.Reflection.MethodInfo targetMethodInfo;
            // The per-row flag is passed as Missing, and both arrays are copied back from the
            // argument array.
            paramArray = new object[3];
            paramArray[0] = xData;
            paramArray[1] = yData;
            paramArray[2] = System.Reflection.Missing.Value;
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotXvsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            targetType = typeof(AdvGraphLib.IAdvGraph);
            targetMethodInfo = targetType.GetMethod("PlotXvsY");
            targetMethodInfo.Invoke(this.ocx, paramArray);
            xData = paramArray[0];
            yData = paramArray[1];
        }
        
        /// <summary>
        /// Direct form with all three arguments by reference. No copying is needed, unlike the
        /// reflective overload.
        /// </summary>
        public virtual void PlotXvsY([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xData, [MarshalAs(UnmanagedType.Struct), In, Out] ref object yData, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object bPlotPerRow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PlotXvsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PlotXvsY(ref xData, ref yData, ref bPlotPerRow);
        }
        
        /// <summary>
        /// The multicaster is given this wrapper and is stored in a field, so it lives as long as
        /// the wrapper while the connection exists.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Wires the control's event interface to the multicaster. Any failure is ignored,
                // so the wrapper still works but no control events reach the handlers.
                this.eventMulticaster = new AxAdvGraphEventMulticaster(this);
                // The connection targets the _IAdvGraphEvents interface on ocx. If ocx is null or
                // the control does not offer that connection point, the constructor throws and the
                // exception is swallowed below. cookie then stays null while eventMulticaster is
                // still set.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AdvGraphLib._IAdvGraphEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Pairs with CreateSink. The cookie is not cleared after disconnecting, so it still refers
        /// to the old connection until CreateSink replaces it.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Stops event delivery. Exceptions are ignored, so detaching never interrupts the
                // host's teardown.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast asks it for IAdvGraph. If the
        /// cast fails because the object lacks that interface, the same catch handles it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Any failure is ignored and leaves ocx null. Later calls then throw
                // InvalidActiveXStateException rather than failing here.
                this.ocx = ((AdvGraphLib.IAdvGraph)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Runs the handlers synchronously on the calling thread, in the order they were added. An
        /// exception from one handler stops the rest and propagates to whoever raised the event.
        /// </summary>
        internal void RaiseOnCursorChange(object sender, _IAdvGraphEvents_CursorChangeEvent e)
        {
            // Does nothing when no handler is subscribed. Sender and arguments are passed through
            // unchanged.
            if ((this.cursorChangeHandler != null))
            {
                this.cursorChangeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnCursorChange, for the annotationChangeHandler list.
        /// </summary>
        internal void RaiseOnAnnotationChange(object sender, _IAdvGraphEvents_AnnotationChangeEvent e)
        {
            if ((this.annotationChangeHandler != null))
            {
                this.annotationChangeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Internal, so it is callable within this assembly but not by code that uses the control.
        /// The arguments come through untouched.
        /// </summary>
        internal void RaiseOnPlotAreaMouseDown(object sender, _IAdvGraphEvents_PlotAreaMouseDownEvent e)
        {
            if ((this.plotAreaMouseDownHandler != null))
            {
                this.plotAreaMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes plotAreaMouseUpHandler if any subscriber exists.
        /// </summary>
        internal void RaiseOnPlotAreaMouseUp(object sender, _IAdvGraphEvents_PlotAreaMouseUpEvent e)
        {
            if ((this.plotAreaMouseUpHandler != null))
            {
                this.plotAreaMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Move notifications can arrive often, and the empty case returns after a single null
        /// test.
        /// </summary>
        internal void RaiseOnPlotAreaMouseMove(object sender, _IAdvGraphEvents_PlotAreaMouseMoveEvent e)
        {
            if ((this.plotAreaMouseMoveHandler != null))
            {
                this.plotAreaMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes cursorMouseDownHandler when it is set.
        /// </summary>
        internal void RaiseOnCursorMouseDown(object sender, _IAdvGraphEvents_CursorMouseDownEvent e)
        {
            if ((this.cursorMouseDownHandler != null))
            {
                this.cursorMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes cursorMouseUpHandler when it is set.
        /// </summary>
        internal void RaiseOnCursorMouseUp(object sender, _IAdvGraphEvents_CursorMouseUpEvent e)
        {
            if ((this.cursorMouseUpHandler != null))
            {
                this.cursorMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes cursorMouseMoveHandler when it is set.
        /// </summary>
        internal void RaiseOnCursorMouseMove(object sender, _IAdvGraphEvents_CursorMouseMoveEvent e)
        {
            if ((this.cursorMouseMoveHandler != null))
            {
                this.cursorMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes plotMouseDownHandler when it is set, passing the event object as received.
        /// </summary>
        internal void RaiseOnPlotMouseDown(object sender, _IAdvGraphEvents_PlotMouseDownEvent e)
        {
            if ((this.plotMouseDownHandler != null))
            {
                this.plotMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes plotMouseUpHandler when it is set.
        /// </summary>
        internal void RaiseOnPlotMouseUp(object sender, _IAdvGraphEvents_PlotMouseUpEvent e)
        {
            if ((this.plotMouseUpHandler != null))
            {
                this.plotMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes plotMouseMoveHandler when it is set.
        /// </summary>
        internal void RaiseOnPlotMouseMove(object sender, _IAdvGraphEvents_PlotMouseMoveEvent e)
        {
            if ((this.plotMouseMoveHandler != null))
            {
                this.plotMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes annotationMouseDownHandler when it is set.
        /// </summary>
        internal void RaiseOnAnnotationMouseDown(object sender, _IAdvGraphEvents_AnnotationMouseDownEvent e)
        {
            if ((this.annotationMouseDownHandler != null))
            {
                this.annotationMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes annotationMouseUpHandler when it is set.
        /// </summary>
        internal void RaiseOnAnnotationMouseUp(object sender, _IAdvGraphEvents_AnnotationMouseUpEvent e)
        {
            if ((this.annotationMouseUpHandler != null))
            {
                this.annotationMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes annotationMouseMoveHandler when it is set.
        /// </summary>
        internal void RaiseOnAnnotationMouseMove(object sender, _IAdvGraphEvents_AnnotationMouseMoveEvent e)
        {
            if ((this.annotationMouseMoveHandler != null))
            {
                this.annotationMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The error event object is passed on as is. With no subscriber the report is silently
        /// dropped at this point.
        /// </summary>
        internal void RaiseOnError(object sender, _IAdvGraphEvents_ErrorEvent e)
        {
            if ((this.errorHandler != null))
            {
                this.errorHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Delivers the ChartFileFinished notification to subscribers, or does nothing when there
        /// are none.
        /// </summary>
        internal void RaiseOnChartFileFinished(object sender, _IAdvGraphEvents_ChartFileFinishedEvent e)
        {
            if ((this.chartFileFinishedHandler != null))
            {
                this.chartFileFinishedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the plain EventArgs type because Click and DblClick carry no data from the control.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.clickEventHandler != null))
            {
                this.clickEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same as RaiseOnClickEvent but for dblClickHandler. Control.DoubleClick is not raised
        /// from here.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.dblClickHandler != null))
            {
                this.dblClickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes keyDownEventHandler. Control.KeyDown subscribers are not called from this path.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _IAdvGraphEvents_KeyDownEvent e)
        {
            if ((this.keyDownEventHandler != null))
            {
                this.keyDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes keyPressEventHandler with the control's own argument type.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _IAdvGraphEvents_KeyPressEvent e)
        {
            if ((this.keyPressEventHandler != null))
            {
                this.keyPressEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes keyUpEventHandler when it is set.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _IAdvGraphEvents_KeyUpEvent e)
        {
            if ((this.keyUpEventHandler != null))
            {
                this.keyUpEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes mouseDownEventHandler. This is separate from any Control.MouseDown handling by
        /// the base class.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _IAdvGraphEvents_MouseDownEvent e)
        {
            if ((this.mouseDownEventHandler != null))
            {
                this.mouseDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes mouseMoveEventHandler when it is set.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _IAdvGraphEvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveEventHandler != null))
            {
                this.mouseMoveEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes mouseUpEventHandler when it is set. It is the last of the RaiseOn methods, all
        /// of which use the same null check and direct invoke.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _IAdvGraphEvents_MouseUpEvent e)
        {
            if ((this.mouseUpEventHandler != null))
            {
                this.mouseUpEventHandler(sender, e);
            }
        }
    }
}
