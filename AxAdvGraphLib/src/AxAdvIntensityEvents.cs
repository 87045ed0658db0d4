/*
 * Plain argument holders for the intensity graph's events. Each constructor copies its parameters
 * into public fields of the same name, with no checks, so null positions or any short codes pass
 * through unchanged. The map-area and map-point classes type positions as object, so handlers read
 * and write boxed values, and the map-point classes add a zPos field. The key and error classes
 * carry only codes and text, and the whole-control mouse classes carry int coordinates. All fields
 * are public and mutable, so whatever a handler leaves in them is what any later reader of the
 * same instance sees.
 */
namespace AxAdvGraphLib {
    /// <summary>
    /// Press in the map area. Handlers may overwrite xPos and yPos; the multicaster copies both back
    /// to the component once every handler has run.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MapAreaMouseDownEvent {
        public short button;
        public short shift;
        /// <summary>
        /// Typed object, so any value, null included, can be stored here; a reader must cast to the
        /// numeric type it expects, and a wrong cast fails at run time, not at compile time.
        /// </summary>
        public object xPos;
        public object yPos;
        public _IAdvIntensityGraphEvents_MapAreaMouseDownEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// Same four fields and the same plain copy as the press class; nothing here converts or checks
    /// the values.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MapAreaMouseUpEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public _IAdvIntensityGraphEvents_MapAreaMouseUpEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// Same four fields again; one instance is built per event, so values written to it do not
    /// carry over to the next move.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MapAreaMouseMoveEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public _IAdvIntensityGraphEvents_MapAreaMouseMoveEvent(short button, short shift, object xPos, object yPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    /// <summary>
    /// Press on a map point. xPos, yPos and zPos are written back to the component after the handlers
    /// return.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MapMouseDownEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        /// <summary>
        /// The only field the map-point classes add over the map-area classes; like xPos and yPos
        /// it is an object and holds whatever the caller passed.
        /// </summary>
        public object zPos;
        public _IAdvIntensityGraphEvents_MapMouseDownEvent(short button, short shift, object xPos, object yPos, object zPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.zPos = zPos;
        }
    }
    public class _IAdvIntensityGraphEvents_MapMouseUpEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public object zPos;
        public _IAdvIntensityGraphEvents_MapMouseUpEvent(short button, short shift, object xPos, object yPos, object zPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.zPos = zPos;
        }
    }
    /// <summary>
    /// Same five fields as the map-point press class; the constructor only stores them.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MapMouseMoveEvent {
        public short button;
        public short shift;
        public object xPos;
        public object yPos;
        public object zPos;
        public _IAdvIntensityGraphEvents_MapMouseMoveEvent(short button, short shift, object xPos, object yPos, object zPos) {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
            this.zPos = zPos;
        }
    }
    /// <summary>
    /// Error report. Nothing is returned to the component.
    /// </summary>
    public class _IAdvIntensityGraphEvents_ErrorEvent {
        public short errorCode;
        /// <summary>
        /// Stored exactly as given, so it may be null or empty; any code that shows it must handle
        /// both.
        /// </summary>
        public string errorMessage;
        public _IAdvIntensityGraphEvents_ErrorEvent(short errorCode, string errorMessage) {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }
    }
    public class _IAdvIntensityGraphEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _IAdvIntensityGraphEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    public class _IAdvIntensityGraphEvents_KeyPressEvent {
        /// <summary>
        /// The only field; unlike the KeyDown and KeyUp classes, no shift state is carried.
        /// </summary>
        public short keyAscii;
        public _IAdvIntensityGraphEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    public class _IAdvIntensityGraphEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _IAdvIntensityGraphEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Mouse events for the whole control use int x and y, and nothing is returned.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MouseDownEvent {
        public short button;
        public short shift;
        /// <summary>
        /// Plain int fields, so no cast is needed here, unlike the object positions of the map
        /// classes.
        /// </summary>
        public int x;
        public int y;
        public _IAdvIntensityGraphEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _IAdvIntensityGraphEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _IAdvIntensityGraphEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Same int fields as the press and move classes; the constructor stores them unchanged.
    /// </summary>
    public class _IAdvIntensityGraphEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _IAdvIntensityGraphEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
