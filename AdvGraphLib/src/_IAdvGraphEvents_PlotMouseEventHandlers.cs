namespace AdvGraphLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The _IAdvGraphEvents_PlotMouseUpEventHandler delegate exposes the method in the event sink interface that the source
    ///            object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xData">Object</param>
    /// <param name="yData">Object</param>
    /// <param name="plotIndex">Integer</param>
    /// <param name="pointIndex">Integer</param>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotMouseUpEventHandler(
                                    short button,
                                    short shift,
                                    [MarshalAs(UnmanagedType.Struct)]
                                    ref  object xData,
                                    [MarshalAs(UnmanagedType.Struct)]
                                    ref  object yData,
                                    short plotIndex,
                                    int pointIndex);
    
    /// <summary>
    ///The _IAdvGraphEvents_PlotMouseMoveEventHandler delegate exposes the method in the event sink interface that the source
    ///            object uses to call your event procedure.
    ///</summary>
    /// <param name="button">Integer</param>
    /// <param name="shift">Integer</param>
    /// <param name="xData">Object</param>
    /// <param name="yData">Object</param>
    /// <param name="plotIndex">Integer</param>
    /// <param name="pointIndex">Integer</param>
    [ComVisible(false)]
    public delegate void _IAdvGraphEvents_PlotMouseMoveEventHandler(
                                    short button,
                                    short shift,
                                    [MarshalAs(UnmanagedType.Struct)]
                                    ref  object xData,
                                    [MarshalAs(UnmanagedType.Struct)]
                                    ref  object yData,
                                    short plotIndex,
                                    int pointIndex);
}
