namespace AdvGraphLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents interface makes the methods of the source object available to the
    ///            event handler object.
    ///</summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9C5F342A-0480-4AC5-9204-D8F2BE8D5250")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAdvIntensityGraphEvents
    {
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.Click method responds to click events by calling the Click  event procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.DblClick method responds to double click events by calling the DblClick event
        ///            procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.KeyDown method responds to key down events by calling the KeyDown event procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(short keyCode, short shift);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.KeyPress method responds to key press events by calling the KeyPress event procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(short keyAscii);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.KeyUp method responds to Key up events by calling the KeyUp event procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(short keyCode, short shift);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MouseDown method responds to mouse down events by calling the MouseDown  event
        ///            procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
                       int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MouseMove method responds to mouse move events by calling the MouseMove event
        ///            procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
                       int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MouseUp method responds to mouse up events by calling the MouseUp event procedure.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
                     int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapMouseDown method responds to 3D mouse down events by calling the MapMouseDown
        ///            event procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        /// <param name="zPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MapMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] 
                          ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos, [MarshalAs(UnmanagedType.Struct)] 
                          ref object zPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapMouseUp method responds to 3D mouse up events by calling the MapMouseUp event
        ///            procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        /// <param name="zPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MapMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, 
                        [MarshalAs(UnmanagedType.Struct)] ref object yPos, [MarshalAs(UnmanagedType.Struct)] ref object zPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapAreaMouseDown method responds to 3D valid area mouse down events by calling
        ///            the MapAreaMouseDown event procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void MapAreaMouseDown(short button, short shift, [MarshalAs(UnmanagedType.Struct)] 
                              ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapAreaMouseUp method responds to 3D valid area mouse up events by calling the MapAreaMouseUp event procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void MapAreaMouseUp(short button, short shift, [MarshalAs(UnmanagedType.Struct)] 
                            ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapAreaMouseMove method responds to 3D valid area mouse move events by calling
        ///            the MapAreaMouseMove event procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MapAreaMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] 
                              ref object xPos, [MarshalAs(UnmanagedType.Struct)] ref object yPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.MapMouseMove responds to 3D mouse move events by calling the MapMouseMove event
        ///            procedure.
        ///</summary>
        /// <param name="button">Integer</param>
        /// <param name="shift">Integer</param>
        /// <param name="xPos">Object</param>
        /// <param name="yPos">Object</param>
        /// <param name="zPos">Object</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void MapMouseMove(short button, short shift, [MarshalAs(UnmanagedType.Struct)] ref object xPos, 
                          [MarshalAs(UnmanagedType.Struct)] ref object yPos, [MarshalAs(UnmanagedType.Struct)] 
                          ref object zPos);
        
        /// <summary>
        ///The _IAdvIntensityGraphEvents.Error method responds to error events by calling the Error event procedure.
        ///</summary>
        /// <param name="errorCode">Integer</param>
        /// <param name="errorMessage">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Error(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);
    }
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_KeyPressEventHandler delegate exposes the method in the event sink interface that the source
    ///            object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_KeyPressEventHandler(short keyAscii);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_KeyUpEventHandler delegate exposes the method in the event sink interface that the source
    ///            object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_KeyUpEventHandler(short keyCode, short shift);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_KeyDownEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_KeyDownEventHandler(short keyCode, short shift);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MouseUpEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MouseUpEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MouseMoveEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MouseMoveEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MouseDownEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MouseDownEventHandler(short button, short shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapMouseUpEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    /// <param name="zPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapMouseUpEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object zPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapMouseMoveEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    /// <param name="zPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapMouseMoveEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object zPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapMouseDownEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    /// <param name="zPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapMouseDownEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object zPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler delegate exposes the method in the event sink interface
    ///            that the source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapAreaMouseMoveEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler delegate exposes the method in the event sink interface that
    ///            the source object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xPos">Object</param>
    /// <param name="yPos">Object</param>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_MapAreaMouseDownEventHandler(
                                        short button, 
                                        short shift, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object xPos, 
                                        [MarshalAs(UnmanagedType.Struct)] 
                                        ref object yPos);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_ErrorEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_ErrorEventHandler(short errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMessage);
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_DblClickEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_DblClickEventHandler();
    
    /// <summary>
    ///The _IAdvIntensityGraphEvents_ClickEventHandler delegate exposes the method in the event sink interface that the
    ///            source object uses to call your event procedure.
    ///</summary>
    [ComVisible(false)]
    public delegate void _IAdvIntensityGraphEvents_ClickEventHandler();
}
