/*
 * Receives event calls through the _IAdvIntensityGraphEvents interface and forwards each one to a
 * matching public delegate field. Every event method reads its own field. If the field is
 * non-null, it invokes the delegate with the arguments it got; otherwise it returns without doing
 * anything, so events with no handler are dropped silently. Code holding an instance can assign or
 * clear the fields at any time, and the change applies from the next call. The two attributes hide
 * the type from type-library browsers and stop a class interface being produced, so COM clients
 * see only the implemented event interface.
 */
namespace AdvGraphLib {
    /// <summary>
        ///A Class implementing the _IAdvIntensityGraphEvents interface.
        /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAdvIntensityGraphEvents_SinkHelper : _IAdvIntensityGraphEvents {
        
        /// <summary>
        /// There is one field per interface method, and each is read only by the method of the same
        /// name. A field may hold a multicast delegate: then every handler runs in order, and an
        /// exception from one stops the rest and reaches the caller of the event method.
        /// </summary>
        public _IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler m_MapAreaMouseDownDelegate;
        
        public _IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler m_MapAreaMouseUpDelegate;
        
        public _IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler m_MapAreaMouseMoveDelegate;
        
        public _IAdvIntensityGraphEvents_MapMouseDownEventHandler m_MapMouseDownDelegate;
        
        public _IAdvIntensityGraphEvents_MapMouseUpEventHandler m_MapMouseUpDelegate;
        
        public _IAdvIntensityGraphEvents_MapMouseMoveEventHandler m_MapMouseMoveDelegate;
        
        public _IAdvIntensityGraphEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _IAdvIntensityGraphEvents_ClickEventHandler m_ClickDelegate;
        
        public _IAdvIntensityGraphEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _IAdvIntensityGraphEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _IAdvIntensityGraphEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _IAdvIntensityGraphEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _IAdvIntensityGraphEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _IAdvIntensityGraphEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _IAdvIntensityGraphEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Set to zero by the constructor and neither read nor changed anywhere else in this class.
        /// Because it is public, its value is whatever the code holding the instance last stored.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The ref arguments are handed on by reference, so anything the handler assigns to xPos or
        /// yPos is written back to the caller of this method.
        /// </summary>
        public void MapAreaMouseDown(short button, short shift, ref object xPos, ref object yPos) {
            if ((m_MapAreaMouseDownDelegate != null)) {
                m_MapAreaMouseDownDelegate(button, shift, ref xPos, ref yPos);
                return;
                }
        }
        
        /// <summary>
        /// When a multicast delegate holds several handlers, each later handler receives the xPos
        /// and yPos values left by the one before it, and the caller gets the final values.
        /// </summary>
        public void MapAreaMouseUp(short button, short shift, ref object xPos, ref object yPos) {
            if ((m_MapAreaMouseUpDelegate != null)) {
                m_MapAreaMouseUpDelegate(button, shift, ref xPos, ref yPos);
                return;
                }
        }
        
        public void MapAreaMouseMove(short button, short shift, ref object xPos, ref object yPos) {
            if ((m_MapAreaMouseMoveDelegate != null)) {
                m_MapAreaMouseMoveDelegate(button, shift, ref xPos, ref yPos);
                return;
                }
        }
        
        /// <summary>
        /// Same as the map-area methods, but with a third ref argument, zPos. It too is passed by
        /// reference to the handler.
        /// </summary>
        public void MapMouseDown(short button, short shift, ref object xPos, ref object yPos, ref object zPos) {
            if ((m_MapMouseDownDelegate != null)) {
                m_MapMouseDownDelegate(button, shift, ref xPos, ref yPos, ref zPos);
                return;
                }
        }
        
        /// <summary>
        /// As in MapMouseDown, all three position arguments travel back to the caller after the
        /// handler returns. With no handler, they come back untouched.
        /// </summary>
        public void MapMouseUp(short button, short shift, ref object xPos, ref object yPos, ref object zPos) {
            if ((m_MapMouseUpDelegate != null)) {
                m_MapMouseUpDelegate(button, shift, ref xPos, ref yPos, ref zPos);
                return;
                }
        }
        
        public void MapMouseMove(short button, short shift, ref object xPos, ref object yPos, ref object zPos) {
            if ((m_MapMouseMoveDelegate != null)) {
                m_MapMouseMoveDelegate(button, shift, ref xPos, ref yPos, ref zPos);
                return;
                }
        }
        
        /// <summary>
        /// Gets a short and a string and passes both to the handler as they are. Nothing checks
        /// errorMessage, so a null string reaches the handler unchanged.
        /// </summary>
        public void Error(short errorCode, string errorMessage) {
            if ((m_ErrorDelegate != null)) {
                m_ErrorDelegate(errorCode, errorMessage);
                return;
                }
        }
        
        /// <summary>
        /// Click and DblClick carry no data and only trigger the handler.
        /// </summary>
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
                return;
                }
        }
        
        public void DblClick() {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate();
                return;
                }
        }
        
        /// <summary>
        /// keyCode and shift are passed straight through, with no check or mapping of their values.
        /// </summary>
        public void KeyDown(short keyCode, short shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(keyCode, shift);
                return;
                }
        }
        
        /// <summary>
        /// The key value is a short passed by value, so a handler cannot change the key the caller
        /// sees.
        /// </summary>
        public void KeyPress(short keyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(keyAscii);
                return;
                }
        }
        
        public void KeyUp(short keyCode, short shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(keyCode, shift);
                return;
                }
        }
        
        /// <summary>
        /// Unlike the map events, the mouse coordinates here are plain int values, so changes a
        /// handler makes to x or y never reach the caller.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(button, shift, x, y);
                return;
                }
        }
        
        public void MouseMove(short button, short shift, int x, int y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(button, shift, x, y);
                return;
                }
        }
        
        public void MouseUp(short button, short shift, int x, int y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(button, shift, x, y);
                return;
                }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It sets every delegate to
        /// null and the cookie to zero, which a new object already has by default. Until the fields
        /// are assigned, every event is ignored.
        /// </summary>
        internal _IAdvIntensityGraphEvents_SinkHelper() {
            m_dwCookie = 0;
            m_MapAreaMouseDownDelegate = null;
            m_MapAreaMouseUpDelegate = null;
            m_MapAreaMouseMoveDelegate = null;
            m_MapMouseDownDelegate = null;
            m_MapMouseUpDelegate = null;
            m_MapMouseMoveDelegate = null;
            m_ErrorDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }

}
