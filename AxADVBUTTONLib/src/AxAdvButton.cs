/*
 * Hosts a COM ActiveX button in Windows Forms by deriving from AxHost and forwarding calls in both
 * directions. Properties and methods pass straight through to the IAdvButton reference in ocx,
 * which AttachInterfaces fills from GetOcx. While ocx is null, every one of them except Enabled
 * throws InvalidActiveXStateException. Events travel back through AxAdvButtonEventMulticaster,
 * which CreateSink registers on the control's connection point and DetachSink unregisters through
 * the stored cookie. Each sink callback copies its COM arguments into a small data object and
 * calls the wrapper's internal Raise method, which invokes the matching public event with the
 * wrapper as sender.
 */
namespace AxADVBUTTONLib
{
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// DefaultEvent makes ValueChanged the event the designer wires up by default. ClsidAttribute
    /// tells AxHost which COM class this wrapper stands for, so it must match the GUID passed to
    /// the base constructor.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    [DesignTimeVisible(true)]
    [ClsidAttribute("{cdfd77e7-8a7c-4b3f-9572-ff48a12a53d6}")]
    public class AxAdvButton : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces casts
        /// GetOcx successfully, and every forwarding member checks it before use.
        /// </summary>
        private ADVBUTTONLib.IAdvButton ocx;
        /// <summary>
        /// Sink object handed to COM in CreateSink. Keeping it in a field holds a managed reference
        /// to it for as long as the wrapper lives.
        /// </summary>
        private AxAdvButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point registration created in CreateSink; DetachSink calls Disconnect on it.
        /// It stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Private backing delegates for the public events below; each is changed only by its
        /// event's accessors and invoked only by the matching Raise method. Public events whose
        /// names end in Event get backing fields ending in EventEvent, for example ClickEvent and
        /// ClickEventEvent.
        /// </summary>
        private event _IAdvButtonEvents_ValueChangedEventHandler ValueChangedEvent;
        private event _IAdvButtonEvents_ObjectPositionChangeEventHandler ObjectPositionChangeEvent;
        private event _IAdvButtonEvents_ErrorEventHandler ErrorEvent;
        private event EventHandler ClickEventEvent;
        private event EventHandler DblClickEvent;
        private event _IAdvButtonEvents_KeyDownEventHandler KeyDownEventEvent;
        private event _IAdvButtonEvents_KeyUpEventHandler KeyUpEventEvent;
        private event _IAdvButtonEvents_KeyPressEventHandler KeyPressEventEvent;
        private event _IAdvButtonEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private event _IAdvButtonEvents_MouseUpEventHandler MouseUpEventEvent;
        private event _IAdvButtonEvents_MouseDownEventHandler MouseDownEventEvent;

        /// <summary>
        /// AxHost uses this GUID string to create the COM object, so it must stay equal to the
        /// ClsidAttribute value on the class.
        /// </summary>
        public AxAdvButton() : 
                base("cdfd77e7-8a7c-4b3f-9572-ff48a12a53d6")
        {
            // Routes AxHost's about-box request to AboutBox, which forwards to the control and
            // throws if the control is not attached yet.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId -514 is the standard OLE dispatch id for Enabled. Overriding the inherited
        /// Control.Enabled keeps the Windows Forms value and the control's own Enabled property in
        /// step.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override System.Boolean Enabled
        {
            get
            {
                // PropsValid is AxHost's check that the control's properties may be read now.
                // While the COM object is missing or not ready, the getter reports the Windows
                // Forms value instead of throwing.
                if (ocx != null && PropsValid() == true)
                {
                    return ocx.Enabled;
                }
                else
                {
                    return base.Enabled;
                }
            }
            set
            {
                // The base value is set first and unconditionally, so Windows Forms records a
                // value assigned before the control is attached. The control itself receives the
                // value only once ocx exists.
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Like every other pass-through property, it throws InvalidActiveXStateException naming
        /// itself and the access kind when ocx is null, and otherwise reads or writes the control
        /// directly. Hidden serialization keeps the designer from writing this value into generated
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Caption = value;
            }
        }

        /// <summary>
        /// Converts between System.Drawing.Font and the OLE font object with AxHost helpers. Each
        /// read builds a Font from the control's current IFont rather than returning a stored one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        [DispId(51)]
        public virtual System.Drawing.Font CtlFont
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetFontFromIFont(ocx.Font);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlFont", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The helper returns a general object, and the cast to IFontDisp matches the type
                // the control's Font property declares.
                ocx.Font = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Setting Value goes straight to the control. Any ValueChanged notification comes only
        /// from the control's callback through the multicaster, never from this setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual System.Boolean Value
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Value;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Value = value;
            }
        }

        /// <summary>
        /// Plain string pass-through. A null value reaches the control unchanged, because nothing
        /// here checks it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual string OnText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnText", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OnText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnText", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OnText = value;
            }
        }

        /// <summary>
        /// Same pass-through as OnText, including passing null through unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual string OffText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffText", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OffText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffText", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OffText = value;
            }
        }

        /// <summary>
        /// The control stores colors as OLE_COLOR values typed as UInt32, and AxHost converts them
        /// on every access. For example, a Color with R=255, G=0, B=0 is sent as 0x000000FF,
        /// because OLE colors keep red in the low byte.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(8)]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.BackColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same two-way OLE color conversion as CtlBackColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(9)]
        public virtual System.Drawing.Color OnColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.OnColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OnColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion as CtlBackColor; the null check runs before the
        /// conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(10)]
        public virtual System.Drawing.Color OffColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.OffColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OffColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(11)]
        public virtual System.Drawing.Color OnTextColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.OnTextColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OnTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OnTextColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(12)]
        public virtual System.Drawing.Color OffTextColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.OffTextColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OffTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OffTextColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(13)]
        public virtual System.Drawing.Color CaptionColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return AxHost.GetColorFromOleColor(ocx.CaptionColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.CaptionColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Read-only and hidden from the property grid. It reports the control's current count and
        /// offers no setter in the wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual int ImageCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageCount;
            }
        }

        /// <summary>
        /// Values of the interop enum pass through unchanged. The wrapper does no range check, so
        /// any out-of-range value is left for the control to accept or reject.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual ADVBUTTONLib.AdvButtonStyles BuildinStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuildinStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.BuildinStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuildinStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.BuildinStyle = value;
            }
        }

        /// <summary>
        /// Uses the same unchecked enum pass-through as BuildinStyle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual ADVBUTTONLib.AdvCtrlMode Mode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Mode", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Mode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Mode", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.Mode = value;
            }
        }

        /// <summary>
        /// Synchronized accessors lock on this instance, so handlers added or removed from
        /// different threads cannot overwrite one another in the backing delegate. Every event
        /// below follows the same pattern.
        /// </summary>
        public event _IAdvButtonEvents_ValueChangedEventHandler ValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ValueChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ValueChangedEvent -= value;
            }
        }

        public event _IAdvButtonEvents_ObjectPositionChangeEventHandler ObjectPositionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ObjectPositionChangeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ObjectPositionChangeEvent -= value;
            }
        }

        public event _IAdvButtonEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ErrorEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ErrorEvent -= value;
            }
        }

        /// <summary>
        /// Separate from the inherited Control.Click. The control's Click callback reaches only
        /// subscribers of this event, with a plain EventArgs and the wrapper as sender.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ClickEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ClickEventEvent -= value;
            }
        }

        /// <summary>
        /// Also carries a plain EventArgs, because the COM callback supplies no arguments.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DblClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DblClickEvent -= value;
            }
        }

        /// <summary>
        /// Separate from the inherited KeyDown event. Handlers receive the control's keyCode and
        /// shift values unchanged.
        /// </summary>
        public event _IAdvButtonEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyDownEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyDownEventEvent -= value;
            }
        }

        public event _IAdvButtonEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyUpEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyUpEventEvent -= value;
            }
        }

        /// <summary>
        /// Handlers receive the control's keyAscii value unchanged, wrapped in its own data class
        /// rather than a Windows Forms KeyPressEventArgs.
        /// </summary>
        public event _IAdvButtonEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KeyPressEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KeyPressEventEvent -= value;
            }
        }

        /// <summary>
        /// The x and y values arrive as Int32 exactly as the control supplies them; no coordinate
        /// conversion happens anywhere in this wrapper.
        /// </summary>
        public event _IAdvButtonEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseMoveEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseMoveEventEvent -= value;
            }
        }

        public event _IAdvButtonEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseUpEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseUpEventEvent -= value;
            }
        }

        public event _IAdvButtonEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseDownEventEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseDownEventEvent -= value;
            }
        }

        /// <summary>
        /// Called directly and also through the delegate the constructor registers with AxHost.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// The name string goes to the control unchanged, and the control decides what it matches.
        /// </summary>
        public virtual void AdjustObjectPosition(System.String bstrName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AdjustObjectPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AdjustObjectPosition(bstrName);
        }

        /// <summary>
        /// The four edges and bMove go to the control as given. Nothing here checks that nLeft is
        /// below nRight or that nTop is below nBottom.
        /// </summary>
        public virtual void ChangeObjectPosition(System.Int32 nLeft, System.Int32 nTop, System.Int32 nRight, System.Int32 nBottom, System.Boolean bMove)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeObjectPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ChangeObjectPosition(nLeft, nTop, nRight, nBottom, bMove);
        }

        /// <summary>
        /// varIndex is marshalled as a VARIANT, so the control decides which index types and ranges
        /// it accepts. A failing COM call surfaces as an exception from this method.
        /// </summary>
        public virtual ADVBUTTONLib.AdvImage get_Images(System.Object varIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Images", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Images(varIndex);
        }

        /// <summary>
        /// Uses the same VARIANT index as get_Images; the image object is handed to the control as
        /// is.
        /// </summary>
        public virtual void set_Images(System.Object varIndex, ADVBUTTONLib.AdvImage lppObject)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_Images", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_Images(varIndex, lppObject);
        }

        /// <summary>
        /// Reading the file is left to the control. With no catch here, any failing HRESULT
        /// propagates to the caller as an exception.
        /// </summary>
        public virtual void ImportStyle(System.String bstrFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImportStyle(bstrFileName);
        }

        /// <summary>
        /// Writing the file is left to the control, and failures propagate the same way as in
        /// ImportStyle.
        /// </summary>
        public virtual void ExportStyle(System.String bstrFileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ExportStyle(bstrFileName);
        }

        /// <summary>
        /// AxHost calls this to start event delivery. It passes ocx to the cookie, so it depends on
        /// AttachInterfaces having set ocx. Any exception while building the sink or advising the
        /// connection point is swallowed, and the control then runs without raising events.
        /// </summary>
        protected override void CreateSink()
        {
            // Create a new Event Multicaster object
            // to process events raised by the ActiveX control

            try
            {
                eventMulticaster = new AxAdvButtonEventMulticaster(this);
                // The cookie ties the multicaster to the _IAdvButtonEvents connection point of
                // ocx. From then on, the control's callbacks arrive as calls on the multicaster's
                // methods.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ADVBUTTONLib._IAdvButtonEvents));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disconnect unadvises the sink so the control stops calling the multicaster. Exceptions
        /// are swallowed so teardown continues, including the one raised when cookie is null after
        /// a failed CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// If GetOcx throws or the object does not implement IAdvButton, the catch leaves ocx null.
        /// Every pass-through member then throws InvalidActiveXStateException instead of calling
        /// the control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (ADVBUTTONLib.IAdvButton) GetOcx();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Internal entry point used by the multicaster. When no handler is subscribed, the
        /// callback is dropped silently. Every Raise method below has this same check-then-invoke
        /// shape.
        /// </summary>
        internal void RaiseOnValueChanged(object sender, _IAdvButtonEvents_ValueChangedEvent e)
        {
            if (ValueChangedEvent != null)
            {
                ValueChangedEvent(sender, e);
            }
        }

        internal void RaiseOnObjectPositionChange(object sender, _IAdvButtonEvents_ObjectPositionChangeEvent e)
        {
            if (ObjectPositionChangeEvent != null)
            {
                ObjectPositionChangeEvent(sender, e);
            }
        }

        internal void RaiseOnError(object sender, _IAdvButtonEvents_ErrorEvent e)
        {
            if (ErrorEvent != null)
            {
                ErrorEvent(sender, e);
            }
        }

        /// <summary>
        /// Receives the new EventArgs the multicaster builds for each click and passes it unchanged
        /// to ClickEvent subscribers.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEventEvent != null)
            {
                ClickEventEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClickEvent != null)
            {
                DblClickEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _IAdvButtonEvents_KeyDownEvent e)
        {
            if (KeyDownEventEvent != null)
            {
                KeyDownEventEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _IAdvButtonEvents_KeyUpEvent e)
        {
            if (KeyUpEventEvent != null)
            {
                KeyUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _IAdvButtonEvents_KeyPressEvent e)
        {
            if (KeyPressEventEvent != null)
            {
                KeyPressEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _IAdvButtonEvents_MouseMoveEvent e)
        {
            if (MouseMoveEventEvent != null)
            {
                MouseMoveEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _IAdvButtonEvents_MouseUpEvent e)
        {
            if (MouseUpEventEvent != null)
            {
                MouseUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _IAdvButtonEvents_MouseDownEvent e)
        {
            if (MouseDownEventEvent != null)
            {
                MouseDownEventEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Provides data for the ValueChanged event.
    /// </summary>
    public class _IAdvButtonEvents_ValueChangedEvent
    {
        /// <summary>
        /// Copy of the control's new Boolean state, set once by the constructor. Handlers read this
        /// public field directly, because the class does not derive from EventArgs.
        /// </summary>
        public System.Boolean value;
        public _IAdvButtonEvents_ValueChangedEvent(System.Boolean value)
        {
            this.value = value;
        }
    }

    /// <summary>
    /// Provides data for the ObjectPositionChange event.
    /// </summary>
    public class _IAdvButtonEvents_ObjectPositionChangeEvent
    {
        /// <summary>
        /// Name string exactly as the control reported it in the callback.
        /// </summary>
        public System.String bstrName;
        /// <summary>
        /// The four edges arrive as Double, while ChangeObjectPosition takes Int32 edges. Handlers
        /// that pass them back must convert them and choose how to round.
        /// </summary>
        public System.Double fLeft;
        public System.Double fTop;
        public System.Double fRight;
        public System.Double fBottom;
        public _IAdvButtonEvents_ObjectPositionChangeEvent(System.String bstrName, System.Double fLeft, System.Double fTop, System.Double fRight, System.Double fBottom)
        {
            this.bstrName = bstrName;
            this.fLeft = fLeft;
            this.fTop = fTop;
            this.fRight = fRight;
            this.fBottom = fBottom;
        }
    }

    /// <summary>
    /// Provides data for the Error event.
    /// </summary>
    public class _IAdvButtonEvents_ErrorEvent
    {
        /// <summary>
        /// Code and message are copied unchanged from the control's Error callback. Nothing here
        /// turns them into an exception, so they reach only code subscribed to Error.
        /// </summary>
        public System.Int16 errorCode;
        public System.String errorMessage;
        public _IAdvButtonEvents_ErrorEvent(System.Int16 errorCode, System.String errorMessage)
        {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Provides data for the KeyDownEvent event.
    /// </summary>
    public class _IAdvButtonEvents_KeyDownEvent
    {
        /// <summary>
        /// Both are 16-bit values copied unchanged from the control's KeyDown callback.
        /// </summary>
        public System.Int16 keyCode;
        public System.Int16 shift;
        public _IAdvButtonEvents_KeyDownEvent(System.Int16 keyCode, System.Int16 shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Provides data for the KeyUpEvent event.
    /// </summary>
    public class _IAdvButtonEvents_KeyUpEvent
    {
        /// <summary>
        /// Copied unchanged from the KeyUp callback, just like the KeyDown data.
        /// </summary>
        public System.Int16 keyCode;
        public System.Int16 shift;
        public _IAdvButtonEvents_KeyUpEvent(System.Int16 keyCode, System.Int16 shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Provides data for the KeyPressEvent event.
    /// </summary>
    public class _IAdvButtonEvents_KeyPressEvent
    {
        /// <summary>
        /// Copied from the KeyPress callback. Changing it in a handler has no effect on the
        /// control, because the multicaster never reads it back.
        /// </summary>
        public System.Int16 keyAscii;
        public _IAdvButtonEvents_KeyPressEvent(System.Int16 keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Provides data for the MouseMoveEvent event.
    /// </summary>
    public class _IAdvButtonEvents_MouseMoveEvent
    {
        /// <summary>
        /// Button and shift are 16-bit and the coordinates 32-bit, all copied unchanged from the
        /// MouseMove callback; changes made by handlers go nowhere.
        /// </summary>
        public System.Int16 button;
        public System.Int16 shift;
        public System.Int32 x;
        public System.Int32 y;
        public _IAdvButtonEvents_MouseMoveEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Provides data for the MouseUpEvent event.
    /// </summary>
    public class _IAdvButtonEvents_MouseUpEvent
    {
        /// <summary>
        /// Same layout as the MouseMove data, filled from the MouseUp callback.
        /// </summary>
        public System.Int16 button;
        public System.Int16 shift;
        public System.Int32 x;
        public System.Int32 y;
        public _IAdvButtonEvents_MouseUpEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Provides data for the MouseDownEvent event.
    /// </summary>
    public class _IAdvButtonEvents_MouseDownEvent
    {
        /// <summary>
        /// Same layout as the MouseMove data, filled from the MouseDown callback.
        /// </summary>
        public System.Int16 button;
        public System.Int16 shift;
        public System.Int32 x;
        public System.Int32 y;
        public _IAdvButtonEvents_MouseDownEvent(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// ClassInterface(None) stops COM interop from generating a class interface, so the control
    /// sees this object only through _IAdvButtonEvents. Each method builds a data object and
    /// forwards it to the parent's internal Raise method.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAdvButtonEventMulticaster : ADVBUTTONLib._IAdvButtonEvents
    {
        /// <summary>
        /// Wrapper whose events are raised. It is set once by the constructor and passed as sender
        /// for every event.
        /// </summary>
        private AxAdvButton parent;

        public AxAdvButtonEventMulticaster(AxAdvButton parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The Boolean from the control is wrapped and raised immediately on the thread the control
        /// calls back on.
        /// </summary>
        public virtual void ValueChanged(System.Boolean value)
        {
            _IAdvButtonEvents_ValueChangedEvent e = new _IAdvButtonEvents_ValueChangedEvent(value);
            parent.RaiseOnValueChanged(parent, e);
        }

        /// <summary>
        /// All five callback arguments are copied in their original order: name first, then left,
        /// top, right and bottom.
        /// </summary>
        public virtual void ObjectPositionChange(System.String bstrName, System.Double fLeft, System.Double fTop, System.Double fRight, System.Double fBottom)
        {
            _IAdvButtonEvents_ObjectPositionChangeEvent e = new _IAdvButtonEvents_ObjectPositionChangeEvent(bstrName, fLeft, fTop, fRight, fBottom);
            parent.RaiseOnObjectPositionChange(parent, e);
        }

        /// <summary>
        /// Wraps the control's error report; if no one subscribes to Error, the report is dropped.
        /// </summary>
        public virtual void Error(System.Int16 errorCode, System.String errorMessage)
        {
            _IAdvButtonEvents_ErrorEvent e = new _IAdvButtonEvents_ErrorEvent(errorCode, errorMessage);
            parent.RaiseOnError(parent, e);
        }

        /// <summary>
        /// A new EventArgs is created for each click, and the wrapper is the sender.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// Builds a new EventArgs for each double-click, just as Click does.
        /// </summary>
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Copies keyCode and shift into the data object before raising KeyDownEvent.
        /// </summary>
        public virtual void KeyDown(System.Int16 keyCode, System.Int16 shift)
        {
            _IAdvButtonEvents_KeyDownEvent e = new _IAdvButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }

        /// <summary>
        /// Copies keyCode and shift into the data object before raising KeyUpEvent.
        /// </summary>
        public virtual void KeyUp(System.Int16 keyCode, System.Int16 shift)
        {
            _IAdvButtonEvents_KeyUpEvent e = new _IAdvButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }

        /// <summary>
        /// Copies keyAscii into the data object before raising KeyPressEvent.
        /// </summary>
        public virtual void KeyPress(System.Int16 keyAscii)
        {
            _IAdvButtonEvents_KeyPressEvent e = new _IAdvButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }

        /// <summary>
        /// Copies button, shift, x and y in that order, matching the data constructor's parameters.
        /// </summary>
        public virtual void MouseMove(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            _IAdvButtonEvents_MouseMoveEvent e = new _IAdvButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// Copies the same four values as MouseMove, in the same order.
        /// </summary>
        public virtual void MouseUp(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            _IAdvButtonEvents_MouseUpEvent e = new _IAdvButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Copies the same four values as MouseMove, in the same order.
        /// </summary>
        public virtual void MouseDown(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
        {
            _IAdvButtonEvents_MouseDownEvent e = new _IAdvButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
    }

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_ErrorEventHandler(object sender, _IAdvButtonEvents_ErrorEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_KeyDownEventHandler(object sender, _IAdvButtonEvents_KeyDownEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_KeyPressEventHandler(object sender, _IAdvButtonEvents_KeyPressEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_KeyUpEventHandler(object sender, _IAdvButtonEvents_KeyUpEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_MouseDownEventHandler(object sender, _IAdvButtonEvents_MouseDownEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_MouseMoveEventHandler(object sender, _IAdvButtonEvents_MouseMoveEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_MouseUpEventHandler(object sender, _IAdvButtonEvents_MouseUpEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_ObjectPositionChangeEventHandler(object sender, _IAdvButtonEvents_ObjectPositionChangeEvent e);

    /// <summary>
    /// Handles _IAdvButtonEvents_Event events.
    /// </summary>
    public delegate void _IAdvButtonEvents_ValueChangedEventHandler(object sender, _IAdvButtonEvents_ValueChangedEvent e);
}
