/*
 * Routes calls made through the _IAdvGraphEvents interface to managed delegates, with one public
 * delegate field for each interface method. A caller assigns the fields it cares about. Each
 * interface method then checks its own field: if it is set, the method forwards its arguments
 * unchanged and in the same order, and otherwise it returns doing nothing. The constructor is
 * internal, so only code in this assembly creates instances, and it starts every delegate field at
 * null and the int cookie at 0. Arguments marked ref are passed straight through, so a handler's
 * assignments reach whoever called the interface method.
 */
namespace AdvGraphLib {
    using System.Runtime.InteropServices;
    using stdole;
    
    
    /// <summary>
    /// ClassInterfaceType.None means COM clients get no generated class interface and see only the
    /// _IAdvGraphEvents interface this class implements. FHidden marks the type as hidden in the
    /// type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAdvGraphEvents_SinkHelper : _IAdvGraphEvents {
        /// <summary>
        /// Each of these public fields backs exactly one interface method below, and a null field
        /// makes that method a no-op. Because C# delegates are multicast, a field can hold several
        /// combined handlers, which then run in order on one call; with ref arguments, each later
        /// handler sees the values left by the one before it.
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
        /// Set to 0 by the constructor; no member of this class reads or changes it afterwards, so
        /// any other value comes from code that writes this public field.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments are passed through by reference, so a handler that assigns xPos or
        /// yPos changes the values the control receives back when this call returns.
        /// </summary>
        public void CursorChange(int index, ref object xPos, ref object yPos) {
            // When no handler is attached, the event is dropped and the ref arguments go back to
            // the caller untouched.
            if ((this.m_CursorChangeDelegate != null)) {
                // Example: if the handler sets xPos to 2.5, the caller sees 2.5 in its xPos after
                // CursorChange returns. With two combined handlers, the second receives the 2.5
                // written by the first.
                this.m_CursorChangeDelegate.Invoke(index, ref xPos, ref yPos);
                return;
            }
        }

        /// <summary>
        /// Uses the same forwarding as CursorChange, for an annotation at index; the handler can
        /// change the ref positions in the same way.
        /// </summary>
        public void AnnotationChange(int index, ref object xPos, ref object yPos) {
            if ((this.m_AnnotationChangeDelegate != null)) {
                this.m_AnnotationChangeDelegate.Invoke(index, ref xPos, ref yPos);
                return;
            }
        }

        /// <summary>
        /// The first two arguments are shorts, so values passed here fit in -32768 to 32767; xPos and
        /// yPos go back to the control by reference, as in CursorChange.
        /// </summary>
        public void PlotAreaMouseDown(short button, short shift, ref object xPos, ref object yPos) {
            if ((this.m_PlotAreaMouseDownDelegate != null)) {
                this.m_PlotAreaMouseDownDelegate.Invoke(button, shift, ref xPos, ref yPos);
                return;
            }
        }

        /// <summary>
        /// The Up and Move variants share PlotAreaMouseDown's argument list and forwarding; only
        /// the delegate field consulted differs.
        /// </summary>
        public void PlotAreaMouseUp(short button, short shift, ref object xPos, ref object yPos) {
            if ((this.m_PlotAreaMouseUpDelegate != null)) {
                this.m_PlotAreaMouseUpDelegate.Invoke(button, shift, ref xPos, ref yPos);
                return;
            }
        }

        public void PlotAreaMouseMove(short button, short shift, ref object xPos, ref object yPos) {
            if ((this.m_PlotAreaMouseMoveDelegate != null)) {
                this.m_PlotAreaMouseMoveDelegate.Invoke(button, shift, ref xPos, ref yPos);
                return;
            }
        }

        /// <summary>
        /// The extra short index is passed by value, so unlike xPos and yPos a handler cannot
        /// change what the control sees for it.
        /// </summary>
        public void CursorMouseDown(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_CursorMouseDownDelegate != null)) {
                this.m_CursorMouseDownDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        /// <summary>
        /// CursorMouseUp and CursorMouseMove repeat CursorMouseDown's five arguments. index stays a
        /// by-value copy, while xPos and yPos travel by reference.
        /// </summary>
        public void CursorMouseUp(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_CursorMouseUpDelegate != null)) {
                this.m_CursorMouseUpDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        public void CursorMouseMove(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_CursorMouseMoveDelegate != null)) {
                this.m_CursorMouseMoveDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        /// <summary>
        /// The int pointIndex is passed by value after the short plotIndex; keeping the argument
        /// order identical to the interface is needed because the delegate signature mirrors it
        /// position by position.
        /// </summary>
        public void PlotMouseDown(short button, short shift, ref object xData, ref object yData, short plotIndex, int pointIndex) {
            if ((this.m_PlotMouseDownDelegate != null)) {
                this.m_PlotMouseDownDelegate.Invoke(button, shift, ref xData, ref yData, plotIndex, pointIndex);
                return;
            }
        }

        /// <summary>
        /// PlotMouseUp and PlotMouseMove repeat PlotMouseDown's shape: xData and yData are ref,
        /// while plotIndex and pointIndex are copies the handler cannot send back.
        /// </summary>
        public void PlotMouseUp(short button, short shift, ref object xData, ref object yData, short plotIndex, int pointIndex) {
            if ((this.m_PlotMouseUpDelegate != null)) {
                this.m_PlotMouseUpDelegate.Invoke(button, shift, ref xData, ref yData, plotIndex, pointIndex);
                return;
            }
        }

        public void PlotMouseMove(short button, short shift, ref object xData, ref object yData, short plotIndex, int pointIndex) {
            if ((this.m_PlotMouseMoveDelegate != null)) {
                this.m_PlotMouseMoveDelegate.Invoke(button, shift, ref xData, ref yData, plotIndex, pointIndex);
                return;
            }
        }

        /// <summary>
        /// The annotation mouse methods take the same five arguments as the cursor mouse methods
        /// and forward them in the same order to their own fields.
        /// </summary>
        public void AnnotationMouseDown(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_AnnotationMouseDownDelegate != null)) {
                this.m_AnnotationMouseDownDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        public void AnnotationMouseUp(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_AnnotationMouseUpDelegate != null)) {
                this.m_AnnotationMouseUpDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        public void AnnotationMouseMove(short button, short shift, ref object xPos, ref object yPos, short index) {
            if ((this.m_AnnotationMouseMoveDelegate != null)) {
                this.m_AnnotationMouseMoveDelegate.Invoke(button, shift, ref xPos, ref yPos, index);
                return;
            }
        }

        /// <summary>
        /// The string errorMessage is handed to the handler as received; an empty or null value is
        /// not filtered here.
        /// </summary>
        public void Error(short errorCode, string errorMessage) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate.Invoke(errorCode, errorMessage);
                return;
            }
        }

        /// <summary>
        /// The int sampleCount is the only data the control gives when a chart file is finished.
        /// </summary>
        public void ChartFileFinished(int sampleCount) {
            if ((this.m_ChartFileFinishedDelegate != null)) {
                this.m_ChartFileFinishedDelegate.Invoke(sampleCount);
                return;
            }
        }

        /// <summary>
        /// Click and DblClick carry no arguments, so the handler learns only that the event
        /// occurred.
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
        /// The key code and shift state arrive as shorts and are passed by value, so a handler
        /// cannot alter them for the caller; KeyUp below works the same way.
        /// </summary>
        public void KeyDown(short keyCode, short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate.Invoke(keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// KeyPress gets a single short by value; unlike the ref position arguments, a handler's
        /// change to keyAscii is not returned.
        /// </summary>
        public void KeyPress(short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate.Invoke(keyAscii);
                return;
            }
        }

        public void KeyUp(short keyCode, short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate.Invoke(keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// Unlike PlotAreaMouseDown, x and y here are plain ints passed by value rather than ref
        /// objects, so no coordinate goes back to the caller; MouseMove and MouseUp follow this
        /// pattern.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        public void MouseMove(short button, short shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        public void MouseUp(short button, short shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot construct a sink. The explicit
        /// assignments match the defaults the runtime would give the fields anyway, leaving every
        /// event unhandled until a field is assigned.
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
