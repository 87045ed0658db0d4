/*
 * Receives the graph control's events through the _IAdvGraphEvents interface and forwards each one
 * to the AxAdvGraph instance given at construction. Each method packs its arguments into the
 * matching event object and passes it, with the parent as sender, to one of the parent's RaiseOn
 * methods. Where the interface passes coordinates or data by reference, the method copies the
 * event object's two value fields back into those arguments once the raise call returns. The only
 * state is the parent reference, which is set once and shared by every forwarding method.
 */
using System;
using AdvGraphLib;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxAdvGraphLib {
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here _IAdvGraphEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxAdvGraphEventMulticaster : _IAdvGraphEvents {
        /// <summary>
        /// This is the target of every forwarded event and also the sender passed with it; it is
        /// never reassigned after construction.
        /// </summary>
        private AxAdvGraph parent;
        /// <summary>
        /// There is no null check here, so a null parent is accepted and fails with a
        /// NullReferenceException only when the first event arrives.
        /// </summary>
        public AxAdvGraphEventMulticaster(AxAdvGraph parent) {
            this.parent = parent;
        }
        
        // Events
        public virtual void CursorChange(int index, ref Object xPos, ref Object yPos) {
            _IAdvGraphEvents_CursorChangeEvent e = new _IAdvGraphEvents_CursorChangeEvent(index, xPos, yPos);
            parent.RaiseOnCursorChange(parent, e);
            // The copy-back has to come after the raise call; run earlier, it would only return
            // the original values and lose any handler change.
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        /// <summary>
        /// This follows the same forwarding and write-back steps as CursorChange, but uses the
        /// annotation event type and RaiseOnAnnotationChange.
        /// </summary>
        public virtual void AnnotationChange(int index, ref Object xPos, ref Object yPos) {
            _IAdvGraphEvents_AnnotationChangeEvent e = new _IAdvGraphEvents_AnnotationChangeEvent(index, xPos, yPos);
            parent.RaiseOnAnnotationChange(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        /// <summary>
        /// In the three plot-area mouse methods, button and shift go one way only, while xPos and
        /// yPos make the round trip through the event object.
        /// </summary>
        public virtual void PlotAreaMouseDown(short button, short shift, ref Object xPos, ref Object yPos) {
            _IAdvGraphEvents_PlotAreaMouseDownEvent e = new _IAdvGraphEvents_PlotAreaMouseDownEvent(button, shift, xPos, yPos);
            parent.RaiseOnPlotAreaMouseDown(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void PlotAreaMouseUp(short button, short shift, ref Object xPos, ref Object yPos) {
            _IAdvGraphEvents_PlotAreaMouseUpEvent e = new _IAdvGraphEvents_PlotAreaMouseUpEvent(button, shift, xPos, yPos);
            parent.RaiseOnPlotAreaMouseUp(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void PlotAreaMouseMove(short button, short shift, ref Object xPos, ref Object yPos) {
            _IAdvGraphEvents_PlotAreaMouseMoveEvent e = new _IAdvGraphEvents_PlotAreaMouseMoveEvent(button, shift, xPos, yPos);
            parent.RaiseOnPlotAreaMouseMove(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        /// <summary>
        /// The cursor mouse methods add a trailing index; like button and shift, it reaches
        /// handlers but is never read back.
        /// </summary>
        public virtual void CursorMouseDown(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_CursorMouseDownEvent e = new _IAdvGraphEvents_CursorMouseDownEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnCursorMouseDown(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void CursorMouseUp(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_CursorMouseUpEvent e = new _IAdvGraphEvents_CursorMouseUpEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnCursorMouseUp(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void CursorMouseMove(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_CursorMouseMoveEvent e = new _IAdvGraphEvents_CursorMouseMoveEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnCursorMouseMove(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        /// <summary>
        /// The plot mouse methods carry xData and yData instead of positions, plus plotIndex and
        /// pointIndex. Only xData and yData are copied back after the handlers run.
        /// </summary>
        public virtual void PlotMouseDown(short button, short shift, ref Object xData, ref Object yData, short plotIndex, int pointIndex) {
            _IAdvGraphEvents_PlotMouseDownEvent e = new _IAdvGraphEvents_PlotMouseDownEvent(button, shift, xData, yData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseDown(parent, e);
            xData = e.xData;
            yData = e.yData;
        }
        
        public virtual void PlotMouseUp(short button, short shift, ref Object xData, ref Object yData, short plotIndex, int pointIndex) {
            _IAdvGraphEvents_PlotMouseUpEvent e = new _IAdvGraphEvents_PlotMouseUpEvent(button, shift, xData, yData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseUp(parent, e);
            xData = e.xData;
            yData = e.yData;
        }
        
        public virtual void PlotMouseMove(short button, short shift, ref Object xData, ref Object yData, short plotIndex, int pointIndex) {
            _IAdvGraphEvents_PlotMouseMoveEvent e = new _IAdvGraphEvents_PlotMouseMoveEvent(button, shift, xData, yData, plotIndex, pointIndex);
            parent.RaiseOnPlotMouseMove(parent, e);
            xData = e.xData;
            yData = e.yData;
        }
        
        /// <summary>
        /// The annotation mouse methods mirror the cursor mouse methods and return only the two
        /// position values.
        /// </summary>
        public virtual void AnnotationMouseDown(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_AnnotationMouseDownEvent e = new _IAdvGraphEvents_AnnotationMouseDownEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnAnnotationMouseDown(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void AnnotationMouseUp(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_AnnotationMouseUpEvent e = new _IAdvGraphEvents_AnnotationMouseUpEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnAnnotationMouseUp(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        public virtual void AnnotationMouseMove(short button, short shift, ref Object xPos, ref Object yPos, short index) {
            _IAdvGraphEvents_AnnotationMouseMoveEvent e = new _IAdvGraphEvents_AnnotationMouseMoveEvent(button, shift, xPos, yPos, index);
            parent.RaiseOnAnnotationMouseMove(parent, e);
            xPos = e.xPos;
            yPos = e.yPos;
        }
        
        /// <summary>
        /// From here on no parameter is by reference, so anything a handler writes into the event
        /// object is dropped when the method returns.
        /// </summary>
        public virtual void Error(short errorCode, string errorMessage) {
            _IAdvGraphEvents_ErrorEvent e = new _IAdvGraphEvents_ErrorEvent(errorCode, errorMessage);
            parent.RaiseOnError(parent, e);
        }
        
        public virtual void ChartFileFinished(int sampleCount) {
            _IAdvGraphEvents_ChartFileFinishedEvent e = new _IAdvGraphEvents_ChartFileFinishedEvent(sampleCount);
            parent.RaiseOnChartFileFinished(parent, e);
        }
        
        /// <summary>
        /// Click and DblClick carry no data, so each forwards a new empty EventArgs rather than a
        /// dedicated event class.
        /// </summary>
        public virtual void Click() {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick() {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// keyCode and shift are forwarded as the raw short values received; no conversion to
        /// Windows Forms key types happens here.
        /// </summary>
        public virtual void KeyDown(short keyCode, short shift) {
            _IAdvGraphEvents_KeyDownEvent e = new _IAdvGraphEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        public virtual void KeyPress(short keyAscii) {
            _IAdvGraphEvents_KeyPressEvent e = new _IAdvGraphEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        public virtual void KeyUp(short keyCode, short shift) {
            _IAdvGraphEvents_KeyUpEvent e = new _IAdvGraphEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        /// <summary>
        /// The plain mouse methods take integer x and y by value, unlike the plot-area variants, so
        /// they have no way to return changed coordinates.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _IAdvGraphEvents_MouseDownEvent e = new _IAdvGraphEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _IAdvGraphEvents_MouseMoveEvent e = new _IAdvGraphEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _IAdvGraphEvents_MouseUpEvent e = new _IAdvGraphEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
