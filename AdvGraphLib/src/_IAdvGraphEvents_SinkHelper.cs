namespace AdvGraphLib {
    using System.Runtime.InteropServices;
    using stdole;
    
    
    /// <summary>
    /// Receives the chart control's events through the _IAdvGraphEvents interface and forwards each
    /// one to the matching delegate field; an event whose delegate is null is dropped without any
    /// effect, so the control never sees an exception from a missing handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAdvGraphEvents_SinkHelper : _IAdvGraphEvents {
        /// <summary>
        /// Each delegate field is public so the owning event class can combine or remove handlers
        /// directly; one field may hold a multicast delegate, and every handler in it runs for one
        /// event.
        /// </summary>
        public _IAdvGraphEvents_CursorChangeEventHandler m_CursorChangeDelegate;

        public _IAdvGraphEvents_AnnotationChangeEventHandler m_AnnotationChangeDelegate;

        public _IAdvGraphEvents_PlotAreaMouseDownEventHandler m_PlotAreaMouseDownDelegate;

        public _IAdvGraphEvents_PlotAreaMouseUpEventHandler m_PlotAreaMouseUpDelegate;

        public _IAdvGraphEvents_PlotAreaMouseMoveEventHandler m_PlotAreaMouseMoveDelegate;

        public _IAdvGraphEvents_CursorMouseDownEventHandler m_CursorMouseDownDelegate;

        public _IAdvGraphEvents_CursorMouseUpEventHandler m_CursorMouseUpDelegate;

        public _IAdvGraphEvents_CursorMouseMoveEventHandler m_CursorMouseMoveDelegate;

        public _IAdvGraphEvents_PlotMouseDownEventHandler m_PlotMouseDownDelegate;

        public _IAdvGraphEvents_PlotMouseUpEventHandler m_PlotMouseUpDelegate;

        public _IAdvGraphEvents_PlotMouseMoveEventHandler m_PlotMouseMoveDelegate;

        public _IAdvGraphEvents_AnnotationMouseDownEventHandler m_AnnotationMouseDownDelegate;

        public _IAdvGraphEvents_AnnotationMouseUpEventHandler m_AnnotationMouseUpDelegate;

        public _IAdvGraphEvents_AnnotationMouseMoveEventHandler m_AnnotationMouseMoveDelegate;

        public _IAdvGraphEvents_ErrorEventHandler m_ErrorDelegate;

        public _IAdvGraphEvents_ChartFileFinishedEventHandler m_ChartFileFinishedDelegate;

        public _IAdvGraphEvents_ClickEventHandler m_ClickDelegate;

        public _IAdvGraphEvents_DblClickEventHandler m_DblClickDelegate;

        public _IAdvGraphEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _IAdvGraphEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _IAdvGraphEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _IAdvGraphEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _IAdvGraphEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _IAdvGraphEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Cookie identifying this sink's connection to the control; it starts at 0 and is the
        /// value needed to disconnect the same sink later, so it must not be overwritten while the
        /// sink is connected.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments are passed through by reference, so a handler that assigns b or c
        /// changes the values the control receives back when this call returns.
        /// </summary>
        public void CursorChange(int a, ref object b, ref object c) {
            // The field is read twice, once for the null test and once for Invoke; if another
            // thread clears it between the two reads, Invoke throws a NullReferenceException.
            if ((this.m_CursorChangeDelegate != null)) {
                this.m_CursorChangeDelegate.Invoke(a, ref b, ref c);
                return;
            }
        }

        public void AnnotationChange(int a, ref object b, ref object c) {
            if ((this.m_AnnotationChangeDelegate != null)) {
                this.m_AnnotationChangeDelegate.Invoke(a, ref b, ref c);
                return;
            }
        }

        /// <summary>
        /// The first two arguments are shorts, so values passed here fit in -32768 to 32767; c and
        /// d go back to the control by reference, as in CursorChange.
        /// </summary>
        public void PlotAreaMouseDown(short a, short b, ref object c, ref object d) {
            if ((this.m_PlotAreaMouseDownDelegate != null)) {
                this.m_PlotAreaMouseDownDelegate.Invoke(a, b, ref c, ref d);
                return;
            }
        }

        public void PlotAreaMouseUp(short a, short b, ref object c, ref object d) {
            if ((this.m_PlotAreaMouseUpDelegate != null)) {
                this.m_PlotAreaMouseUpDelegate.Invoke(a, b, ref c, ref d);
                return;
            }
        }

        public void PlotAreaMouseMove(short a, short b, ref object c, ref object d) {
            if ((this.m_PlotAreaMouseMoveDelegate != null)) {
                this.m_PlotAreaMouseMoveDelegate.Invoke(a, b, ref c, ref d);
                return;
            }
        }

        /// <summary>
        /// The extra short e is passed by value, so unlike c and d a handler cannot change what the
        /// control sees for it.
        /// </summary>
        public void CursorMouseDown(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_CursorMouseDownDelegate != null)) {
                this.m_CursorMouseDownDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        public void CursorMouseUp(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_CursorMouseUpDelegate != null)) {
                this.m_CursorMouseUpDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        public void CursorMouseMove(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_CursorMouseMoveDelegate != null)) {
                this.m_CursorMouseMoveDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        /// <summary>
        /// The int f is passed by value after the short e; keeping the argument order identical to
        /// the interface is needed because the delegate signature mirrors it position by position.
        /// </summary>
        public void PlotMouseDown(short a, short b, ref object c, ref object d, short e, int f) {
            if ((this.m_PlotMouseDownDelegate != null)) {
                this.m_PlotMouseDownDelegate.Invoke(a, b, ref c, ref d, e, f);
                return;
            }
        }

        public void PlotMouseUp(short a, short b, ref object c, ref object d, short e, int f) {
            if ((this.m_PlotMouseUpDelegate != null)) {
                this.m_PlotMouseUpDelegate.Invoke(a, b, ref c, ref d, e, f);
                return;
            }
        }

        public void PlotMouseMove(short a, short b, ref object c, ref object d, short e, int f) {
            if ((this.m_PlotMouseMoveDelegate != null)) {
                this.m_PlotMouseMoveDelegate.Invoke(a, b, ref c, ref d, e, f);
                return;
            }
        }

        public void AnnotationMouseDown(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_AnnotationMouseDownDelegate != null)) {
                this.m_AnnotationMouseDownDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        public void AnnotationMouseUp(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_AnnotationMouseUpDelegate != null)) {
                this.m_AnnotationMouseUpDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        public void AnnotationMouseMove(short a, short b, ref object c, ref object d, short e) {
            if ((this.m_AnnotationMouseMoveDelegate != null)) {
                this.m_AnnotationMouseMoveDelegate.Invoke(a, b, ref c, ref d, e);
                return;
            }
        }

        /// <summary>
        /// The string b is handed to the handler as received; an empty or null value is not
        /// filtered here.
        /// </summary>
        public void Error(short a, string b) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate.Invoke(a, b);
                return;
            }
        }

        /// <summary>
        /// The int a is the only data the control gives when a chart file is finished.
        /// </summary>
        public void ChartFileFinished(int a) {
            if ((this.m_ChartFileFinishedDelegate != null)) {
                this.m_ChartFileFinishedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// Click and DblClick carry no arguments, so a handler learns only that the event happened.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate.Invoke();
                return;
            }
        }

        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// KeyDown and KeyUp forward two shorts in the control's order, while KeyPress forwards
        /// just one.
        /// </summary>
        public void KeyDown(short a, short b) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate.Invoke(a, b);
                return;
            }
        }

        public void KeyPress(short a) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate.Invoke(a);
                return;
            }
        }

        public void KeyUp(short a, short b) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate.Invoke(a, b);
                return;
            }
        }

        /// <summary>
        /// The mouse events mix two shorts with two ints; the delegate must accept the same types,
        /// or the sink would not match the handler signature.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        public void MouseMove(short a, short b, int c, int d) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        public void MouseUp(short a, short b, int c, int d) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// Internal so only code in this assembly creates sinks; every delegate starts null and the
        /// cookie starts at 0, meaning no handler is attached and no connection is recorded until
        /// the owner sets them.
        /// </summary>
        internal _IAdvGraphEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CursorChangeDelegate = null;
            this.m_AnnotationChangeDelegate = null;
            this.m_PlotAreaMouseDownDelegate = null;
            this.m_PlotAreaMouseUpDelegate = null;
            this.m_PlotAreaMouseMoveDelegate = null;
            this.m_CursorMouseDownDelegate = null;
            this.m_CursorMouseUpDelegate = null;
            this.m_CursorMouseMoveDelegate = null;
            this.m_PlotMouseDownDelegate = null;
            this.m_PlotMouseUpDelegate = null;
            this.m_PlotMouseMoveDelegate = null;
            this.m_AnnotationMouseDownDelegate = null;
            this.m_AnnotationMouseUpDelegate = null;
            this.m_AnnotationMouseMoveDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_ChartFileFinishedDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
