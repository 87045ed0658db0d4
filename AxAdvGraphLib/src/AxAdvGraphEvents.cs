/*
 * Defines the argument objects that the event multicaster builds for each _IAdvGraphEvents
 * callback and passes to the parent control's raise methods. Each class holds data for one
 * callback, and its constructor copies every parameter into a same-named public field with no
 * checks or derived values. The fields are public and writable because the multicaster reads the
 * position or data fields back after handlers run, which is how a handler's edits reach the
 * original caller. The other fields are informational only. None of these classes derives from
 * EventArgs, unlike the argument the multicaster uses for Click and DblClick.
 */
using System.Windows.Forms;

namespace AxAdvGraphLib {
    /// <summary>
    /// Here index is an int, while the cursor mouse classes use a short, so moving a value from
    /// this class to those needs an explicit cast.
    /// </summary>
    public class _IAdvGraphEvents_CursorChangeEvent {
        public int index;
        /// <summary>
        /// xPos and yPos are typed object, so they hold whatever the interface passed. A handler
        /// may replace them with a value of another type, and that replacement goes back to the
        /// caller as is.
        /// </summary>
        public object xPos;
        public object yPos;
        public _IAdvGraphEvents_CursorChangeEvent(int index, object xPos, object yPos) {
            this.index = index;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// This has the same layout as the cursor change class; keeping them separate gives handlers of
    /// the two events distinct types.
    /// </summary>
    public class _IAdvGraphEvents_AnnotationChangeEvent {
        public int index;
        public object xPos;
        public object yPos;
        public _IAdvGraphEvents_AnnotationChangeEvent(int index, object xPos, object yPos) {
            this.index = index;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// The plot-area Down, Up and Move classes share one field layout, so changing one means
    /// editing all three and the constructor calls in the multicaster.
    /// </summary>
    public class _IAdvGraphEvents_PlotAreaMouseDownEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public _IAdvGraphEvents_PlotAreaMouseDownEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    public class _IAdvGraphEvents_PlotAreaMouseUpEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public _IAdvGraphEvents_PlotAreaMouseUpEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    public class _IAdvGraphEvents_PlotAreaMouseMoveEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public _IAdvGraphEvents_PlotAreaMouseMoveEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// The cursor mouse classes extend the plot-area layout with a short index placed last in the
    /// constructor, matching the argument order of the multicaster's calls.
    /// </summary>
    public class _IAdvGraphEvents_CursorMouseDownEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_CursorMouseDownEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    public class _IAdvGraphEvents_CursorMouseUpEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_CursorMouseUpEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    public class _IAdvGraphEvents_CursorMouseMoveEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_CursorMouseMoveEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    /// <summary>
    /// Here xData and yData replace the position fields. plotIndex is a short while pointIndex is
    /// an int, and neither is read back by the multicaster.
    /// </summary>
    public class _IAdvGraphEvents_PlotMouseDownEvent {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public short plotIndex;
        public int pointIndex;
        public _IAdvGraphEvents_PlotMouseDownEvent(short button, short shift, object xData, object yData, short plotIndex, int pointIndex) {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }
    public class _IAdvGraphEvents_PlotMouseUpEvent {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public short plotIndex;
        public int pointIndex;
        public _IAdvGraphEvents_PlotMouseUpEvent(short button, short shift, object xData, object yData, short plotIndex, int pointIndex) {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }
    public class _IAdvGraphEvents_PlotMouseMoveEvent {
        public short button;
        public short shift;
        public object xData;
        public object yData;
        public short plotIndex;
        public int pointIndex;
        public _IAdvGraphEvents_PlotMouseMoveEvent(short button, short shift, object xData, object yData, short plotIndex, int pointIndex) {
            this.button = button;
            this.shift = shift;
            this.xData = xData;
            this.yData = yData;
            this.plotIndex = plotIndex;
            this.pointIndex = pointIndex;
        }
    }
    /// <summary>
    /// The annotation mouse classes have the same five fields, in the same order, as the cursor
    /// mouse classes.
    /// </summary>
    public class _IAdvGraphEvents_AnnotationMouseDownEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_AnnotationMouseDownEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    public class _IAdvGraphEvents_AnnotationMouseUpEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_AnnotationMouseUpEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    public class _IAdvGraphEvents_AnnotationMouseMoveEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public short index;
        public _IAdvGraphEvents_AnnotationMouseMoveEvent(short button, short shift, object xPos, object yPos, short index) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.index = index;
        }
    }
    /// <summary>
    /// Nothing reads errorCode or errorMessage back after the raise call, so editing them in a
    /// handler changes nothing for the caller. errorMessage holds whatever string the interface
    /// passed, including null.
    /// </summary>
    public class _IAdvGraphEvents_ErrorEvent {
        public short errorCode;
        public string errorMessage;
        public _IAdvGraphEvents_ErrorEvent(short errorCode, string errorMessage) {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }
    }
    /// <summary>
    /// sampleCount is stored exactly as given, with no range check, so zero or negative counts pass
    /// through unchanged.
    /// </summary>
    public class _IAdvGraphEvents_ChartFileFinishedEvent {
        public int sampleCount;
        public _IAdvGraphEvents_ChartFileFinishedEvent(int sampleCount) {
            this.sampleCount = sampleCount;
        }
    }
    /// <summary>
    /// KeyDown and KeyUp share this two-field layout, while KeyPress carries only keyAscii.
    /// </summary>
    public class _IAdvGraphEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _IAdvGraphEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// keyAscii stays the short that was received, not a char; any conversion is left to handlers.
    /// </summary>
    public class _IAdvGraphEvents_KeyPressEvent {
        public short keyAscii;
        public _IAdvGraphEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    public class _IAdvGraphEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _IAdvGraphEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// x and y are ints copied by value, unlike the object positions of the plot-area classes, and
    /// the multicaster never reads them back.
    /// </summary>
    public class _IAdvGraphEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _IAdvGraphEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _IAdvGraphEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _IAdvGraphEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// MouseUp matches MouseDown and MouseMove field for field and in constructor order.
    /// </summary>
    public class _IAdvGraphEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _IAdvGraphEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
