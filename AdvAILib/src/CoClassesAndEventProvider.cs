/*
 * Declares COM interop bindings for an analog-input control and a data-file helper, plus the
 * managed plumbing that delivers the control's events. The two coclasses carry no managed bodies:
 * every method and property is a runtime-implemented extern that the interop layer sends to the
 * COM object by its DispId. Event delivery runs through a provider that, on the first handler
 * added, asks the COM object for the connection point of the event interface. It then advises one
 * sink helper per added handler and keeps the cookie each Advise returns. Removing a handler
 * unadvises its sink and releases the connection point when no sinks remain, and a monitor on the
 * provider serializes all add and remove calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;
using System.Reflection;

namespace AdvAILib
{
    /// <summary>
    /// Creatable COM class with no class interface of its own, so callers reach it through the
    /// interfaces it lists. Every member is extern with InternalCall and Runtime code type, which
    /// means the runtime supplies the call into the COM object and a failing call surfaces as an
    /// exception rather than a return code.
    /// </summary>
    [Guid("4DA94CA0-F65A-450E-B4CF-0D36392676CF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AIFileHelperClass : IAIFileHelper, AIFileHelper
    {
        /// <summary>
        /// The file name crosses the boundary as a BSTR.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ParseAIFile([In, MarshalAs(UnmanagedType.BStr)] string szFileName);
        /// <summary>
        /// pCtrl is passed as an IDispatch pointer and pBuffer as a VARIANT by reference, so the
        /// COM side can replace the buffer object the caller passed in; the int result comes
        /// straight from the COM method.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GenAIFileHeader([In, MarshalAs(UnmanagedType.IDispatch)] object pCtrl, [In, MarshalAs(UnmanagedType.Struct)] ref object pBuffer);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetAIHeaderDataCount([In] int nDataCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public extern virtual void GetLastError([MarshalAs(UnmanagedType.BStr)] out string szErrMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public extern virtual void ClearHeader();
        /// <summary>
        /// This getter and the ones after it each take a channel index and return one per-channel
        /// header value, typed as int for range type and raw limits and float for scale and
        /// over/under limits.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int get_ChannelRangetype([In] int nChannel);
        
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual float get_ScaleMax([In] int nChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        public extern virtual float get_ScaleMin([In] int nChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public extern virtual int get_RawMax([In] int nChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        public extern virtual int get_RawMin([In] int nChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
        public extern virtual float get_OverMax([In] int nChannel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        public extern virtual float get_UnderMin([In] int nChannel);
    }
    /// <summary>
    /// The string given to ComSourceInterfaces is a NUL-separated list ended by a double NUL,
    /// naming the single event source interface. Implementing the event interface alongside the
    /// method interfaces lets managed code subscribe to the COM object's events through ordinary C#
    /// event syntax.
    /// </summary>
    [ComSourceInterfaces("AdvAILib._IAdvAIEvents\0\0"), Guid("81465C68-D232-4C7D-8124-D16EEED272D2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class AdvAIClass : IAdvAI, AdvAI, _IAdvAIEvents_Event
    {
        /// <summary>
        /// Returns a bool from the COM side; no other state is touched by this binding.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool SelectDevice();
        /// <summary>
        /// Enumeration works as a pair: call the First form to start, then this Next form
        /// repeatedly; each call returns an int and a device name through an out BSTR.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetDeviceListNext([MarshalAs(UnmanagedType.BStr)] out string pDeviceName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetDeviceListFirst([MarshalAs(UnmanagedType.BStr)] out string pDeviceName);
        /// <summary>
        /// timeOut defaults to 0 when a caller omits it.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool StopAcquireBulkData(int timeOut = 0);
        /// <summary>
        /// The result is marshaled as a VARIANT, so callers receive a boxed object whose shape the
        /// COM side decides; analog defaults to true.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object AcquireScanChannelData(bool analog = true);
        /// <summary>
        /// Like the device list, value ranges are walked with First then Next. The out parameters
        /// carry Optional and DefaultParameterValue so late-bound callers may leave them off.
        /// </summary>
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool GetValueRangeListFirst([Optional, DefaultParameterValue(0.0)] out double boundaryLow, [Optional, DefaultParameterValue(0.0)] out double boundaryHigh, [Optional, DefaultParameterValue(0)] out int gainCode);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool GetValueRangeListNext([Optional, DefaultParameterValue(0.0)] out double boundaryLow, [Optional, DefaultParameterValue(0.0)] out double boundaryHigh, [Optional, DefaultParameterValue(0)] out int gainCode);
        /// <summary>
        /// Sets the low and high boundary for one channel and reports success as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public extern virtual bool SetValueRange([In] int channel, [In] double boundaryLow, [In] double boundaryHigh);
        /// <summary>
        /// Reads back the range of one channel through the same three out values the range list
        /// uses.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool GetValueRange([In] int channel, [Optional, DefaultParameterValue(0.0)] out double boundaryLow, [Optional, DefaultParameterValue(0.0)] out double boundaryHigh, [Optional, DefaultParameterValue(0)] out int gainCode);
        /// <summary>
        /// Both file names go over as BSTRs; the item format defaults to "%9g" and the line
        /// separator to "\n" when omitted.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool ConvertDigitalFileToAnalog([In, MarshalAs(UnmanagedType.BStr)] string dataFileDigital, [In, MarshalAs(UnmanagedType.BStr)] string dataFileAnalog, [MarshalAs(UnmanagedType.BStr)] string formatItem = "%9g", [MarshalAs(UnmanagedType.BStr)] string formatLine = "\n");
        /// <summary>
        /// timeOut defaults to -1 and synchronous to false, so a call that passes only the count
        /// and file name uses those values.
        /// </summary>
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int AcquireBulkDataToFile([In] int DataCount, [In, MarshalAs(UnmanagedType.BStr)] string dataFileName, int timeOut = -1, bool synchronous = false);
        /// <summary>
        /// The acquired data comes back as an out VARIANT; cyclic and synchronous both default to
        /// false and timeOut to -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)]
        public extern virtual int AcquireBulkDataToMemory([In] int DataCount, [Optional, MarshalAs(UnmanagedType.Struct)] out object dataBuffer, int timeOut = -1, bool cyclic = false, bool synchronous = false);
        /// <summary>
        /// Takes an array as a VARIANT and returns the converted array through an out VARIANT, with
        /// DataCount telling the COM side how many items to convert.
        /// </summary>
        [DispId(35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool ConvertDigitalValueToAnalog([In, MarshalAs(UnmanagedType.Struct)] object dataArrayDigital, [MarshalAs(UnmanagedType.Struct)] out object dataArrayAnalog, [In] int DataCount);
        /// <summary>
        /// TypeLibFunc(64) is TypeLibFuncFlags.FHidden, so this and GetPtr are marked hidden in the
        /// type library.
        /// </summary>
        [DispId(37), TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetDeviceID(out int pVal);
        /// <summary>
        /// Returns a raw pointer value from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(39), TypeLibFunc(64)]
        public extern virtual IntPtr GetPtr();
        /// <summary>
        /// Properties bind getter and setter separately, each with the same DispId as the property
        /// and its own InternalCall accessor.
        /// </summary>
        [DispId(1)]
        public extern virtual int DeviceNumber { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only; the name is returned as a BSTR.
        /// </summary>
        [DispId(2)]
        public extern virtual string DeviceName { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        public extern virtual int ChannelScanStart { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(7)]
        public extern virtual int ChannelScanCount { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(8)]
        public extern virtual int ChannelMaxNumber { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike the other channel properties this one is typed short.
        /// </summary>
        [DispId(9)]
        public extern virtual short ChannelNow { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)]
        public extern virtual int ChannelSignalConnection { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(11)]
        public extern virtual int DataReturnType { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(12)]
        public extern virtual float DataSampleRate { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only, like the channel count, error code and error message properties.
        /// </summary>
        [DispId(13)]
        public extern virtual int Resolution { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(14)]
        public extern virtual int LastErrorCode { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(15)]
        public extern virtual string LastErrorMessage { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Extern events: the runtime wires add and remove for these to the COM event source rather
        /// than to managed fields.
        /// </summary>
        public virtual extern event _IAdvAIEvents_OnTerminateEventHandler OnTerminate;
        public virtual extern event _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler OnSecondHalfBulkDataReady;
        public virtual extern event _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler OnFirstHalfBulkDataReady;
        public virtual extern event _IAdvAIEvents_OnOverrunEventHandler OnOverrun;
        public virtual extern event _IAdvAIEvents_OnTimeOutEventHandler OnTimeOut;
        public virtual extern event _IAdvAIEvents_OnPartialBulkDataReadyEventHandler OnPartialBulkDataReady;
        public virtual extern event _IAdvAIEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
    }
    /// <summary>
    /// Implements the event source interface so the COM object can call into managed code. The
    /// provider creates one instance per added handler and fills exactly one delegate field, so
    /// each sink forwards a single event type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAdvAIEvents_SinkHelper : _IAdvAIEvents
    {
        /// <summary>
        /// These fields start null; only the one matching the event the sink was created for is
        /// later assigned.
        /// </summary>
        public _IAdvAIEvents_OnTerminateEventHandler m_OnTerminateDelegate;
        public _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler m_OnSecondHalfBulkDataReadyDelegate;
        public _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler m_OnFirstHalfBulkDataReadyDelegate;
        public _IAdvAIEvents_OnOverrunEventHandler m_OnOverrunDelegate;
        public _IAdvAIEvents_OnTimeOutEventHandler m_OnTimeOutDelegate;
        public _IAdvAIEvents_OnPartialBulkDataReadyEventHandler m_OnPartialBulkDataReadyDelegate;
        public _IAdvAIEvents_OnDeviceRemovedEventHandler m_OnDeviceRemovedDelegate;
        /// <summary>
        /// Cookie returned by Advise, which remove needs to pass to Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards by reference, so if the handler replaces dataBuffer or dataStatus the new
        /// objects flow back to the COM caller.
        /// </summary>
        public void OnTerminate(ref object dataBuffer, ref object dataStatus, int dataSize)
        {
            // With no delegate for this event the call is dropped, which is the normal case for a
            // sink created for a different event.
            if (this.m_OnTerminateDelegate != null)
            {
                this.m_OnTerminateDelegate(ref dataBuffer, ref dataStatus, dataSize);
                return;
            }
        }

        /// <summary>
        /// Same forwarding as OnTerminate, including by-reference buffer and status.
        /// </summary>
        public void OnSecondHalfBulkDataReady(ref object dataBuffer, ref object dataStatus, int dataSize)
        {
            if (this.m_OnSecondHalfBulkDataReadyDelegate != null)
            {
                this.m_OnSecondHalfBulkDataReadyDelegate(ref dataBuffer, ref dataStatus, dataSize);
                return;
            }
        }

        /// <summary>
        /// Same forwarding as OnTerminate, including by-reference buffer and status.
        /// </summary>
        public void OnFirstHalfBulkDataReady(ref object dataBuffer, ref object dataStatus, int dataSize)
        {
            if (this.m_OnFirstHalfBulkDataReadyDelegate != null)
            {
                this.m_OnFirstHalfBulkDataReadyDelegate(ref dataBuffer, ref dataStatus, dataSize);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments; invokes the delegate only when one is set.
        /// </summary>
        public void OnOverrun()
        {
            if (this.m_OnOverrunDelegate != null)
            {
                this.m_OnOverrunDelegate();
                return;
            }
        }

        /// <summary>
        /// Takes no arguments; invokes the delegate only when one is set.
        /// </summary>
        public void OnTimeOut()
        {
            if (this.m_OnTimeOutDelegate != null)
            {
                this.m_OnTimeOutDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the buffer status by reference and the count of ready items by value.
        /// </summary>
        public void OnPartialBulkDataReady(ref object dataBufferStatus, int numDataReady)
        {
            if (this.m_OnPartialBulkDataReadyDelegate != null)
            {
                this.m_OnPartialBulkDataReadyDelegate(ref dataBufferStatus, numDataReady);
                return;
            }
        }

        /// <summary>
        /// Forwards the removed device's ID to the handler when one is set.
        /// </summary>
        public void OnDeviceRemoved(int deviceID)
        {
            if (this.m_OnDeviceRemovedDelegate != null)
            {
                this.m_OnDeviceRemovedDelegate(deviceID);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly such as the event provider creates sinks; every
        /// field starts at zero or null until the provider assigns the cookie and one delegate.
        /// </summary>
        internal _IAdvAIEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTerminateDelegate = null;
            this.m_OnSecondHalfBulkDataReadyDelegate = null;
            this.m_OnFirstHalfBulkDataReadyDelegate = null;
            this.m_OnOverrunDelegate = null;
            this.m_OnTimeOutDelegate = null;
            this.m_OnPartialBulkDataReadyDelegate = null;
            this.m_OnDeviceRemovedDelegate = null;
            return;
        }
    }

    /// <summary>
    /// Four named values, from 0 for Nothing to 3 for both digital and analog.
    /// </summary>
    [Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DF94")]
    public enum DataReturnType
    {
        Nothing = 0,
        DigitalValue = 1,
        AnalogValue = 2,
        DigitalandAnalogValue = 3
    }

    internal sealed partial class _IAdvAIEvents_EventProvider : _IAdvAIEvents_Event, IDisposable
    {
        /// <summary>
        /// Provider state: the container is set once in the constructor, while the connection point
        /// and sink list are created together on the first add and dropped together when the last
        /// sink is removed. The COM object cast to IConnectionPointContainer; Init queries it for
        /// the event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers in the order added. Null before the first add and again after the
        /// last remove, which is why remove checks it before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no Init has run or all sinks were removed; every add method tests it
        /// to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface, whose IID is built from the byte
        /// array, and creates a fresh empty sink list. If FindConnectionPoint fails, the interop
        /// layer throws before the field is set, leaving it null, so the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[16] { 192, 217, 84, 86, 111, 21, 65, 64, 137, 155, 41, 18, 141, 116, 57, 59 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Runs under a monitor on this so concurrent adds and removes cannot interleave. Each call
        /// creates and advises a new sink, even for a handler already added; adding the same
        /// handler twice gives two sinks and two calls per event. If Advise throws, the sink is
        /// never added and the finally still releases the lock.
        /// </summary>
        public void add_OnTerminate(_IAdvAIEvents_OnTerminateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the delegate is stored, so an event arriving in between
                // reaches a sink whose delegate is still null and is ignored.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTerminateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the list from the front for the first sink whose terminate delegate equals the
        /// handler, removes it and unadvises its cookie, so only one entry goes per call. A handler
        /// that was never added, or a null handler, matches nothing and leaves the state unchanged.
        /// </summary>
        public void remove_OnTerminate(_IAdvAIEvents_OnTerminateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once, before any removal; the loop breaks right after a
                    // removal, so the stale count is never used to index past the end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnTerminateDelegate != null) && sinkHelper.m_OnTerminateDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Since count was taken before RemoveAt, count <= 1 means the list
                                // is now empty. Example: list [A, B], remove A gives count 2 and
                                // keeps the connection; list [A], remove A gives count 1, so the
                                // connection point is released and both fields go null until the
                                // next add calls Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the second-half delegate field.
        /// </summary>
        public void add_OnSecondHalfBulkDataReady(_IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSecondHalfBulkDataReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the second-half delegate
        /// field.
        /// </summary>
        public void remove_OnSecondHalfBulkDataReady(_IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnSecondHalfBulkDataReadyDelegate != null) && sinkHelper.m_OnSecondHalfBulkDataReadyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the first-half delegate field.
        /// </summary>
        public void add_OnFirstHalfBulkDataReady(_IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFirstHalfBulkDataReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the first-half delegate
        /// field.
        /// </summary>
        public void remove_OnFirstHalfBulkDataReady(_IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnFirstHalfBulkDataReadyDelegate != null) && sinkHelper.m_OnFirstHalfBulkDataReadyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the overrun delegate field.
        /// </summary>
        public void add_OnOverrun(_IAdvAIEvents_OnOverrunEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnOverrunDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the overrun delegate
        /// field.
        /// </summary>
        public void remove_OnOverrun(_IAdvAIEvents_OnOverrunEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnOverrunDelegate != null) && sinkHelper.m_OnOverrunDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the timeout delegate field.
        /// </summary>
        public void add_OnTimeOut(_IAdvAIEvents_OnTimeOutEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTimeOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the timeout delegate
        /// field.
        /// </summary>
        public void remove_OnTimeOut(_IAdvAIEvents_OnTimeOutEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnTimeOutDelegate != null) && sinkHelper.m_OnTimeOutDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the partial-data delegate field.
        /// </summary>
        public void add_OnPartialBulkDataReady(_IAdvAIEvents_OnPartialBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPartialBulkDataReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the partial-data
        /// delegate field.
        /// </summary>
        public void remove_OnPartialBulkDataReady(_IAdvAIEvents_OnPartialBulkDataReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnPartialBulkDataReadyDelegate != null) && sinkHelper.m_OnPartialBulkDataReadyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnTerminate, storing the handler in the device-removed delegate field.
        /// </summary>
        public void add_OnDeviceRemoved(_IAdvAIEvents_OnDeviceRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvAIEvents_SinkHelper sinkHelper = new _IAdvAIEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release rule as remove_OnTerminate, matching on the device-removed
        /// delegate field.
        /// </summary>
        public void remove_OnDeviceRemoved(_IAdvAIEvents_OnDeviceRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (index < count)
                    {
                        do
                        {
                            _IAdvAIEvents_SinkHelper sinkHelper = (_IAdvAIEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnDeviceRemovedDelegate != null) && sinkHelper.m_OnDeviceRemovedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index += 1;
                        }
                        while (index < count);
                    }
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer. No connection point is requested here; that waits for the
        /// first add.
        /// </summary>
        public _IAdvAIEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container; 
            return;
        }

        /// <summary>
        /// Invoking the MethodInfo of Object.Finalize dispatches virtually, so any Finalize
        /// override on this instance runs now. SuppressFinalize afterward keeps the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Codes run contiguously from 0 to 28, with 0 meaning no error and every other value naming
    /// one failure kind.
    /// </summary>
    [Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DF95")]
    public enum AIErrorCode
    {
        AICtrlNoError = 0,
        NotEnoughMemory = 1,
        BufferTypeMismatched = 2,
        CreateThreadFailed = 3,
        InvalidParameter = 4,
        NoDeviceOpened = 5,
        InvalidDataSampleRate = 6,
        BusMasterDelayModeFailed = 7,
        BusMasterAboutModeFailed = 8,
        DeviceNotSupportAI = 9,
        DeviceNotSupportFAI = 10,
        InvalidSignalConnection = 11,
        InvalidScanStartChannel = 12,
        InvalidScanChannelCount = 13,
        InvalidDataReturnType = 14,
        SyncFileTransferTimeOut = 15,
        SyncFileTransferFailed = 16,
        SyncMemoryTransferTimeOut = 17,
        SyncMemoryTransferFailed = 18,
        InvalidDataType = 19,
        AICreateFileFailed = 20,
        AIInvalidChannel = 21,
        AIInvalidGain = 22,
        StopAcquireTimeOut = 23,
        StopAcquireFailed = 24,
        SyncCyclicFailed = 25,
        NoExpansionBoardConfigured = 26,
        InvalidExpChannel = 27,
        DriverError = 28
    }
}
