/*
 * Hosts a COM intensity-graph control in a Windows Forms AxHost and re-exposes the control's
 * events as ordinary .NET events. When the control is created, AxHost calls AttachInterfaces to
 * fetch the control's interface into ocx, then CreateSink. CreateSink wraps this host in an
 * AxAdvIntensityEventMulticaster and connects it to the control's _IAdvIntensityGraphEvents
 * connection point. DetachSink later breaks that connection. Each public event keeps its
 * subscribers in a private delegate field that the matching internal RaiseOn method invokes, so
 * those fields are the only state shared between subscribing and firing.
 */
namespace AxAdvGraphLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the intensity-graph control with the class id below and passes its events on through
    /// AxAdvIntensityEventMulticaster.
    /// </summary>
    [AxHost.ClsidAttribute("{6a5d6509-fe03-4b8a-9b7d-38ec58b02cd6}")]
    [DesignTimeVisible(true), DefaultEvent("MapMouseDown")]
    public class AxAdvIntensity : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds.
        /// </summary>
        private AdvGraphLib.IAdvIntensity ocx;
        /// <summary>
        /// Each of these fields holds the combined multicast delegate for one public event below. A
        /// null field means no subscribers, and every RaiseOn method checks for that before
        /// invoking.
        /// </summary>
        private _IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler mapAreaMouseDownHandler;
        private _IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler mapAreaMouseUpHandler;
        private _IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler mapAreaMouseMoveHandler;
        private _IAdvIntensityGraphEvents_MapMouseDownEventHandler mapMouseDownHandler;
        private _IAdvIntensityGraphEvents_MapMouseUpEventHandler mapMouseUpHandler;
        private _IAdvIntensityGraphEvents_MapMouseMoveEventHandler mapMouseMoveHandler;
        private _IAdvIntensityGraphEvents_ErrorEventHandler errorHandler;
        /// <summary>
        /// Click and double-click carry plain EventArgs, so they use the standard EventHandler
        /// instead of an event-specific delegate type.
        /// </summary>
        private EventHandler clickEventHandler;
        private EventHandler dblClickHandler;
        private _IAdvIntensityGraphEvents_KeyDownEventHandler keyDownEventHandler;
        private _IAdvIntensityGraphEvents_KeyPressEventHandler keyPressEventHandler;
        private _IAdvIntensityGraphEvents_KeyUpEventHandler keyUpEventHandler;
        private _IAdvIntensityGraphEvents_MouseDownEventHandler mouseDownEventHandler;
        private _IAdvIntensityGraphEvents_MouseMoveEventHandler mouseMoveEventHandler;
        private _IAdvIntensityGraphEvents_MouseUpEventHandler mouseUpEventHandler;
        /// <summary>
        /// Created in CreateSink with a reference back to this host, and kept here for as long as
        /// the host keeps the field.
        /// </summary>
        private AxAdvIntensityEventMulticaster eventMulticaster;
        /// <summary>
        /// Returned when CreateSink connects the sink and needed by DetachSink to disconnect. It
        /// stays null if connecting threw.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the control's class id to AxHost, which creates the COM object from it. Keep it
        /// in step with the ClsidAttribute on the class, which carries the same id.
        /// </summary>
        public AxAdvIntensity() : 
                base("6a5d6509-fe03-4b8a-9b7d-38ec58b02cd6")
        {
        }
        
        /// <summary>
        /// Both accessors are Synchronized and so lock this instance. Two threads adding or
        /// removing at once cannot overwrite each other's change to the field.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler MapAreaMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combining with a null field returns value itself, so the first subscriber needs
                // no special case. Adding the same handler twice makes it run twice per event.
                this.mapAreaMouseDownHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler)(System.Delegate.Combine(this.mapAreaMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last matching occurrence of value and returns null once the
                // final handler leaves. Removing a handler that was never added leaves the field
                // unchanged.
                this.mapAreaMouseDownHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler)(System.Delegate.Remove(this.mapAreaMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Same locked combine/remove pattern as MapAreaMouseDown, storing into
        /// mapAreaMouseUpHandler for RaiseOnMapAreaMouseUp.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler MapAreaMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mapAreaMouseUpHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler)(System.Delegate.Combine(this.mapAreaMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mapAreaMouseUpHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler)(System.Delegate.Remove(this.mapAreaMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers are stored in mapAreaMouseMoveHandler and invoked by
        /// RaiseOnMapAreaMouseMove.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler MapAreaMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mapAreaMouseMoveHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler)(System.Delegate.Combine(this.mapAreaMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mapAreaMouseMoveHandler = ((_IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler)(System.Delegate.Remove(this.mapAreaMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// MapMouseDown is the DefaultEvent named on the class, so the Windows Forms designer wires
        /// a handler to it when the control is double-clicked on a form.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapMouseDownEventHandler MapMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mapMouseDownHandler = ((_IAdvIntensityGraphEvents_MapMouseDownEventHandler)(System.Delegate.Combine(this.mapMouseDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mapMouseDownHandler = ((_IAdvIntensityGraphEvents_MapMouseDownEventHandler)(System.Delegate.Remove(this.mapMouseDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers land in mapMouseUpHandler and are fired by RaiseOnMapMouseUp.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapMouseUpEventHandler MapMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mapMouseUpHandler = ((_IAdvIntensityGraphEvents_MapMouseUpEventHandler)(System.Delegate.Combine(this.mapMouseUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mapMouseUpHandler = ((_IAdvIntensityGraphEvents_MapMouseUpEventHandler)(System.Delegate.Remove(this.mapMouseUpHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers land in mapMouseMoveHandler and are fired by RaiseOnMapMouseMove.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MapMouseMoveEventHandler MapMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mapMouseMoveHandler = ((_IAdvIntensityGraphEvents_MapMouseMoveEventHandler)(System.Delegate.Combine(this.mapMouseMoveHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mapMouseMoveHandler = ((_IAdvIntensityGraphEvents_MapMouseMoveEventHandler)(System.Delegate.Remove(this.mapMouseMoveHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers land in errorHandler and are fired by RaiseOnError, with the same locking as
        /// the other events.
        /// </summary>
        public event _IAdvIntensityGraphEvents_ErrorEventHandler Error
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.errorHandler = ((_IAdvIntensityGraphEvents_ErrorEventHandler)(System.Delegate.Combine(this.errorHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.errorHandler = ((_IAdvIntensityGraphEvents_ErrorEventHandler)(System.Delegate.Remove(this.errorHandler, value)));
            }
        }
        
        /// <summary>
        /// Because the name is ClickEvent rather than Click, this event is separate from the Click
        /// event inherited from Control. Handlers on one are not called by the other, and
        /// RaiseOnClickEvent fires only this one.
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
        /// Control has no member named DblClick, so this event needs no suffix. It still differs
        /// from the inherited DoubleClick event.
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
        /// Like ClickEvent, the name stays apart from Control's KeyDown. Handlers here are fired
        /// only by RaiseOnKeyDownEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyDownEventHandler = ((_IAdvIntensityGraphEvents_KeyDownEventHandler)(System.Delegate.Combine(this.keyDownEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyDownEventHandler = ((_IAdvIntensityGraphEvents_KeyDownEventHandler)(System.Delegate.Remove(this.keyDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control's KeyPress. Handlers here are fired only by
        /// RaiseOnKeyPressEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressEventHandler = ((_IAdvIntensityGraphEvents_KeyPressEventHandler)(System.Delegate.Combine(this.keyPressEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressEventHandler = ((_IAdvIntensityGraphEvents_KeyPressEventHandler)(System.Delegate.Remove(this.keyPressEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control's KeyUp. Handlers here are fired only by RaiseOnKeyUpEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.keyUpEventHandler = ((_IAdvIntensityGraphEvents_KeyUpEventHandler)(System.Delegate.Combine(this.keyUpEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.keyUpEventHandler = ((_IAdvIntensityGraphEvents_KeyUpEventHandler)(System.Delegate.Remove(this.keyUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control's MouseDown. Handlers here are fired only by
        /// RaiseOnMouseDownEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownEventHandler = ((_IAdvIntensityGraphEvents_MouseDownEventHandler)(System.Delegate.Combine(this.mouseDownEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownEventHandler = ((_IAdvIntensityGraphEvents_MouseDownEventHandler)(System.Delegate.Remove(this.mouseDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control's MouseMove. Handlers here are fired only by
        /// RaiseOnMouseMoveEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveEventHandler = ((_IAdvIntensityGraphEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.mouseMoveEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveEventHandler = ((_IAdvIntensityGraphEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.mouseMoveEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control's MouseUp. Handlers here are fired only by RaiseOnMouseUpEvent.
        /// </summary>
        public event _IAdvIntensityGraphEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpEventHandler = ((_IAdvIntensityGraphEvents_MouseUpEventHandler)(System.Delegate.Combine(this.mouseUpEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpEventHandler = ((_IAdvIntensityGraphEvents_MouseUpEventHandler)(System.Delegate.Remove(this.mouseUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces, once ocx has been fetched. Any exception is
        /// caught and discarded, and in that case no connection is recorded in cookie.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built before the connection because it is the sink object
                // handed to ConnectionPointCookie on the next line.
                this.eventMulticaster = new AxAdvIntensityEventMulticaster(this);
                // Connects the multicaster to the control's _IAdvIntensityGraphEvents connection
                // point. This depends on ocx having been set by AttachInterfaces.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AdvGraphLib._IAdvIntensityGraphEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink so the control no longer calls into the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null and this call throws a
                // NullReferenceException, which the catch below swallows like any other failure.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Casts the object returned by GetOcx to IAdvIntensity. If the call or the cast throws,
        /// the exception is caught and ocx keeps its previous value.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((AdvGraphLib.IAdvIntensity)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes every MapAreaMouseDown handler in the order they were added, passing sender and
        /// e through unchanged. With no subscribers the null check turns it into a no-op.
        /// </summary>
        internal void RaiseOnMapAreaMouseDown(object sender, _IAdvIntensityGraphEvents_MapAreaMouseDownEvent e)
        {
            if ((this.mapAreaMouseDownHandler != null))
            {
                // If one handler throws, later handlers in the list do not run and the exception
                // goes back to whoever called this method.
                this.mapAreaMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires MapAreaMouseUp handlers in subscription order and does nothing when none are
        /// attached.
        /// </summary>
        internal void RaiseOnMapAreaMouseUp(object sender, _IAdvIntensityGraphEvents_MapAreaMouseUpEvent e)
        {
            if ((this.mapAreaMouseUpHandler != null))
            {
                this.mapAreaMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires MapAreaMouseMove handlers in subscription order and does nothing when none are
        /// attached.
        /// </summary>
        internal void RaiseOnMapAreaMouseMove(object sender, _IAdvIntensityGraphEvents_MapAreaMouseMoveEvent e)
        {
            if ((this.mapAreaMouseMoveHandler != null))
            {
                this.mapAreaMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires the designer's default event, MapMouseDown, to every subscriber in the order they
        /// were added.
        /// </summary>
        internal void RaiseOnMapMouseDown(object sender, _IAdvIntensityGraphEvents_MapMouseDownEvent e)
        {
            if ((this.mapMouseDownHandler != null))
            {
                this.mapMouseDownHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires MapMouseUp handlers in subscription order and does nothing when none are attached.
        /// </summary>
        internal void RaiseOnMapMouseUp(object sender, _IAdvIntensityGraphEvents_MapMouseUpEvent e)
        {
            if ((this.mapMouseUpHandler != null))
            {
                this.mapMouseUpHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires MapMouseMove handlers in subscription order and does nothing when none are
        /// attached.
        /// </summary>
        internal void RaiseOnMapMouseMove(object sender, _IAdvIntensityGraphEvents_MapMouseMoveEvent e)
        {
            if ((this.mapMouseMoveHandler != null))
            {
                this.mapMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the error arguments to every Error subscriber unchanged. With none attached, the
        /// call returns without effect.
        /// </summary>
        internal void RaiseOnError(object sender, _IAdvIntensityGraphEvents_ErrorEvent e)
        {
            if ((this.errorHandler != null))
            {
                this.errorHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through ClickEvent, never those on the inherited
        /// Control.Click.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.clickEventHandler != null))
            {
                this.clickEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through DblClick, never those on the inherited DoubleClick.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.dblClickHandler != null))
            {
                this.dblClickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through KeyDownEvent, never those on the inherited KeyDown.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _IAdvIntensityGraphEvents_KeyDownEvent e)
        {
            if ((this.keyDownEventHandler != null))
            {
                this.keyDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through KeyPressEvent, never those on the inherited KeyPress.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _IAdvIntensityGraphEvents_KeyPressEvent e)
        {
            if ((this.keyPressEventHandler != null))
            {
                this.keyPressEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through KeyUpEvent, never those on the inherited KeyUp.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _IAdvIntensityGraphEvents_KeyUpEvent e)
        {
            if ((this.keyUpEventHandler != null))
            {
                this.keyUpEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through MouseDownEvent, never those on the inherited
        /// MouseDown.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _IAdvIntensityGraphEvents_MouseDownEvent e)
        {
            if ((this.mouseDownEventHandler != null))
            {
                this.mouseDownEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through MouseMoveEvent, never those on the inherited
        /// MouseMove.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _IAdvIntensityGraphEvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveEventHandler != null))
            {
                this.mouseMoveEventHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Fires only handlers added through MouseUpEvent, never those on the inherited MouseUp,
        /// and does nothing when none are attached.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _IAdvIntensityGraphEvents_MouseUpEvent e)
        {
            if ((this.mouseUpEventHandler != null))
            {
                this.mouseUpEventHandler(sender, e);
            }
        }
    }
}
