/*
 * Wraps the analog-input card control in a Windows Forms AxHost and carries its events back into
 * .NET. AxHost creates the control from the class id, and AttachInterfaces stores its IAdvAI
 * interface in ocx. CreateSink, which needs that interface, connects an AxAdvAIEventMulticaster to
 * the control's _IAdvAIEvents connection point. When the control fires an event, the multicaster
 * packs the arguments into one of the argument classes below and calls the matching RaiseOn
 * method, which invokes the private backing event. DetachSink later breaks that connection through
 * the saved cookie.
 */
namespace AxAdvAILib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the analog-input card control with the class id below. Every property and method
    /// forwards to the control's IAdvAI interface, and the control's events reach the public events
    /// through AxAdvAIEventMulticaster.
    /// </summary>
    [DefaultEvent("OnFirstHalfBulkDataReady")]
    [DesignTimeVisible(true)]
    [ClsidAttribute("{81465c68-d232-4c7d-8124-d16eeed272d2}")]
    public class AxAdvAI : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every member below throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private AdvAILib.IAdvAI ocx;
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the sink; it holds this
        /// wrapper so it can call the RaiseOn methods.
        /// </summary>
        private AxAdvAIEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when CreateSink connects successfully; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events below: the add and remove accessors change them,
        /// and the RaiseOn methods invoke them.
        /// </summary>
        private event _IAdvAIEvents_OnTerminateEventHandler OnTerminateEvent;
        private event _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler OnSecondHalfBulkDataReadyEvent;
        private event _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler OnFirstHalfBulkDataReadyEvent;
        /// <summary>
        /// Overrun and time-out carry no data from the control, so they use plain EventHandler
        /// instead of a dedicated delegate.
        /// </summary>
        private event EventHandler OnOverrunEvent;
        private event EventHandler OnTimeOutEvent;
        private event _IAdvAIEvents_OnPartialBulkDataReadyEventHandler OnPartialBulkDataReadyEvent;
        private event _IAdvAIEvents_OnDeviceRemovedEventHandler OnDeviceRemovedEvent;

        /// <summary>
        /// The class id string must equal the ClsidAttribute value; AxHost uses it to create the
        /// control.
        /// </summary>
        public AxAdvAI() : 
                base("81465c68-d232-4c7d-8124-d16eeed272d2")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the form designer never writes this value into
        /// generated code and it must be set from code once the control exists; DispId 1 matches
        /// the control's dispatch id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual System.Int32 DeviceNumber
        {
            get
            {
                // The exception names the member and whether it was a get, set or method call,
                // which tells the caller which access happened before the control was attached.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DeviceNumber;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The value goes to the control as given; this wrapper applies no range check, so
                // any validation is the control's.
                ocx.DeviceNumber = value;
            }
        }

        /// <summary>
        /// Read-only here: the wrapper has no setter, so the name can only be read back from the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual string DeviceName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DeviceName;
            }
        }

        /// <summary>
        /// DispIds jump from 2 to 6; this class has no member for ids 3 to 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual System.Int32 ChannelScanStart
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelScanStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ChannelScanStart;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelScanStart", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ChannelScanStart = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual System.Int32 ChannelScanCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelScanCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ChannelScanCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelScanCount", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ChannelScanCount = value;
            }
        }

        /// <summary>
        /// Read-only: only the control supplies this value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual System.Int32 ChannelMaxNumber
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelMaxNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ChannelMaxNumber;
            }
        }

        /// <summary>
        /// ChannelNow is 16-bit while the other channel properties are 32-bit, so an int from the
        /// caller needs an explicit cast to short.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual System.Int16 ChannelNow
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelNow", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ChannelNow;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelNow", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ChannelNow = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual System.Int32 ChannelSignalConnection
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelSignalConnection", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ChannelSignalConnection;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelSignalConnection", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ChannelSignalConnection = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual System.Int32 DataReturnType
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataReturnType", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DataReturnType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataReturnType", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.DataReturnType = value;
            }
        }

        /// <summary>
        /// Single precision keeps about seven significant digits, so a rate of 123456789 would
        /// reach the control as 123456792.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual System.Single DataSampleRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSampleRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DataSampleRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSampleRate", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.DataSampleRate = value;
            }
        }

        /// <summary>
        /// Read-only, like the error properties below; the wrapper keeps no copy and asks the
        /// control on every read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual System.Int32 Resolution
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Resolution;
            }
        }

        /// <summary>
        /// The wrapper keeps no error state of its own; each read asks the control afresh.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual System.Int32 LastErrorCode
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastErrorCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.LastErrorCode;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
        public virtual string LastErrorMessage
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastErrorMessage", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.LastErrorMessage;
            }
        }

        public event _IAdvAIEvents_OnTerminateEventHandler OnTerminate
        {
            // Synchronized accessors lock on this wrapper instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler while delegates are combined.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnTerminateEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnTerminateEvent -= value;
            }
        }

        public event _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler OnSecondHalfBulkDataReady
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnSecondHalfBulkDataReadyEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnSecondHalfBulkDataReadyEvent -= value;
            }
        }

        public event _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler OnFirstHalfBulkDataReady
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnFirstHalfBulkDataReadyEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnFirstHalfBulkDataReadyEvent -= value;
            }
        }

        /// <summary>
        /// Unlike the data events, this one delivers an empty EventArgs; the notice itself is the
        /// whole message.
        /// </summary>
        public event EventHandler OnOverrun
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnOverrunEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnOverrunEvent -= value;
            }
        }

        public event EventHandler OnTimeOut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnTimeOutEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnTimeOutEvent -= value;
            }
        }

        public event _IAdvAIEvents_OnPartialBulkDataReadyEventHandler OnPartialBulkDataReady
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnPartialBulkDataReadyEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnPartialBulkDataReadyEvent -= value;
            }
        }

        public event _IAdvAIEvents_OnDeviceRemovedEventHandler OnDeviceRemoved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnDeviceRemovedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnDeviceRemovedEvent -= value;
            }
        }

        /// <summary>
        /// Each method below repeats the ocx check, then passes its arguments to IAdvAI unchanged
        /// and returns the control's result as is.
        /// </summary>
        public virtual System.Boolean SelectDevice()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectDevice();
        }

        /// <summary>
        /// The program passes the name by reference; the control hands it back as an out value, so any
        /// name passed in is replaced.
        /// </summary>
        public virtual System.Int32 GetDeviceListFirst(ref string deviceName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceListFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDeviceListFirst(out deviceName);
        }

        /// <summary>
        /// Passes the name the same way as GetDeviceListFirst, so whatever string the caller
        /// supplies is overwritten.
        /// </summary>
        public virtual System.Int32 GetDeviceListNext(ref string deviceName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceListNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDeviceListNext(out deviceName);
        }

        /// <summary>
        /// Both boundaries go to the control as given; this wrapper does not compare boundaryLow
        /// with boundaryHigh.
        /// </summary>
        public virtual System.Boolean SetValueRange(System.Int32 channel, System.Double boundaryLow, System.Double boundaryHigh)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetValueRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetValueRange(channel, boundaryLow, boundaryHigh);
        }

        /// <summary>
        /// All three outputs are out parameters, so the caller's variables are assigned after the
        /// call whichever Boolean comes back.
        /// </summary>
        public virtual System.Boolean GetValueRange(System.Int32 channel, out System.Double boundaryLow, out System.Double boundaryHigh, out System.Int32 gainCode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetValueRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetValueRange(channel, out boundaryLow, out boundaryHigh, out gainCode);
        }

        /// <summary>
        /// dataBuffer comes back typed as object, and callers cast it to the array type they
        /// expect; dataCount, timeOut, cyclic and synchronous pass through unchanged.
        /// </summary>
        public virtual System.Int32 AcquireBulkDataToMemory(System.Int32 dataCount, out System.Object dataBuffer, System.Int32 timeOut, System.Boolean cyclic, System.Boolean synchronous)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AcquireBulkDataToMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcquireBulkDataToMemory(dataCount, out dataBuffer, timeOut, cyclic, synchronous);
        }

        /// <summary>
        /// timeOut goes to the control unchanged; the wrapper adds no waiting of its own.
        /// </summary>
        public virtual System.Boolean StopAcquireBulkData(System.Int32 timeOut)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StopAcquireBulkData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StopAcquireBulkData(timeOut);
        }

        /// <summary>
        /// The multicaster is built before connecting, so it exists even if connecting fails; any
        /// failure, such as ocx still being null, is swallowed and cookie stays unset, after which
        /// no control event reaches the public events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxAdvAIEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(AdvAILib._IAdvAIEvents));
            }
            catch
            {
            }
        }

        /// <summary>
        /// If CreateSink never set cookie, this call throws and the empty catch swallows it, so
        /// detaching never raises.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast needs the control to expose IAdvAI; any failure is swallowed here, so a
                // wrong class id shows up only later, when a member is used.
                ocx = (AdvAILib.IAdvAI) GetOcx();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by the multicaster; with no subscribers the backing delegate is null and the
        /// event is simply dropped.
        /// </summary>
        internal void RaiseOnOnTerminate(object sender, _IAdvAIEvents_OnTerminateEvent e)
        {
            if (OnTerminateEvent != null)
            {
                OnTerminateEvent(sender, e);
            }
        }

        internal void RaiseOnOnSecondHalfBulkDataReady(object sender, _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent e)
        {
            if (OnSecondHalfBulkDataReadyEvent != null)
            {
                OnSecondHalfBulkDataReadyEvent(sender, e);
            }
        }

        internal void RaiseOnOnFirstHalfBulkDataReady(object sender, _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent e)
        {
            if (OnFirstHalfBulkDataReadyEvent != null)
            {
                OnFirstHalfBulkDataReadyEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null check as the other raise methods; sender is whatever the multicaster passes,
        /// which is always the wrapper.
        /// </summary>
        internal void RaiseOnOnOverrun(object sender, EventArgs e)
        {
            if (OnOverrunEvent != null)
            {
                OnOverrunEvent(sender, e);
            }
        }

        internal void RaiseOnOnTimeOut(object sender, EventArgs e)
        {
            if (OnTimeOutEvent != null)
            {
                OnTimeOutEvent(sender, e);
            }
        }

        internal void RaiseOnOnPartialBulkDataReady(object sender, _IAdvAIEvents_OnPartialBulkDataReadyEvent e)
        {
            if (OnPartialBulkDataReadyEvent != null)
            {
                OnPartialBulkDataReadyEvent(sender, e);
            }
        }

        internal void RaiseOnOnDeviceRemoved(object sender, _IAdvAIEvents_OnDeviceRemovedEvent e)
        {
            if (OnDeviceRemovedEvent != null)
            {
                OnDeviceRemovedEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// One delegate and argument class per data-carrying event; the argument classes hold what the
    /// control passed in public fields, not properties.
    /// </summary>
    public delegate void _IAdvAIEvents_OnTerminateEventHandler(object sender, _IAdvAIEvents_OnTerminateEvent e);

    public class _IAdvAIEvents_OnTerminateEvent
    {
        /// <summary>
        /// Typed object because the control passes them as variants; handlers must cast them to the
        /// array type they need.
        /// </summary>
        public object digitalArray;
        public object analogArray;
        /// <summary>
        /// Copied from the control's argument exactly as given.
        /// </summary>
        public int dataCount;
        public _IAdvAIEvents_OnTerminateEvent(object digitalArray, object analogArray, int dataCount)
        {
            this.digitalArray = digitalArray;
            this.analogArray = analogArray;
            this.dataCount = dataCount;
        }
    }

    public delegate void _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler(object sender, _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent e);

    public class _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent
    {
        public object digitalArray;
        public object analogArray;
        public int dataCount;
        public _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent(object digitalArray, object analogArray, int dataCount)
        {
            this.digitalArray = digitalArray;
            this.analogArray = analogArray;
            this.dataCount = dataCount;
        }
    }

    public delegate void _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler(object sender, _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent e);

    public class _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent
    {
        public object digitalArray;
        public object analogArray;
        public int dataCount;
        public _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent(object digitalArray, object analogArray, int dataCount)
        {
            this.digitalArray = digitalArray;
            this.analogArray = analogArray;
            this.dataCount = dataCount;
        }
    }

    public delegate void _IAdvAIEvents_OnPartialBulkDataReadyEventHandler(object sender, _IAdvAIEvents_OnPartialBulkDataReadyEvent e);

    /// <summary>
    /// The partial event carries only digitalArray and a count, with no analog array.
    /// </summary>
    public class _IAdvAIEvents_OnPartialBulkDataReadyEvent
    {
        public object digitalArray;
        public int dataCount;
        public _IAdvAIEvents_OnPartialBulkDataReadyEvent(object digitalArray, int dataCount)
        {
            this.digitalArray = digitalArray;
            this.dataCount = dataCount;
        }
    }

    public delegate void _IAdvAIEvents_OnDeviceRemovedEventHandler(object sender, _IAdvAIEvents_OnDeviceRemovedEvent e);

    public class _IAdvAIEvents_OnDeviceRemovedEvent
    {
        /// <summary>
        /// The number the control reports, passed through unchanged.
        /// </summary>
        public int deviceNumber;
        public _IAdvAIEvents_OnDeviceRemovedEvent(int deviceNumber)
        {
            this.deviceNumber = deviceNumber;
        }
    }

    /// <summary>
    /// Receives the control's _IAdvAIEvents and relays each one to the wrapper's public event, with
    /// the wrapper as sender.
    /// </summary>
    public class AxAdvAIEventMulticaster : AdvAILib._IAdvAIEvents
    {
        /// <summary>
        /// Fixed at construction; every relayed event is raised on this wrapper.
        /// </summary>
        private AxAdvAI parent;

        public AxAdvAIEventMulticaster(AxAdvAI parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Copies the current values of the ref arguments into the event object; nothing is copied
        /// back, so a handler that assigns a new array to e.digitalArray does not change what the
        /// control sees.
        /// </summary>
        public virtual void OnTerminate(ref object digitalArray, ref object analogArray, int dataCount)
        {
            _IAdvAIEvents_OnTerminateEvent e = new _IAdvAIEvents_OnTerminateEvent(digitalArray, analogArray, dataCount);
            parent.RaiseOnOnTerminate(parent, e);
        }

        public virtual void OnSecondHalfBulkDataReady(ref object digitalArray, ref object analogArray, int dataCount)
        {
            _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent e = new _IAdvAIEvents_OnSecondHalfBulkDataReadyEvent(digitalArray, analogArray, dataCount);
            parent.RaiseOnOnSecondHalfBulkDataReady(parent, e);
        }

        public virtual void OnFirstHalfBulkDataReady(ref object digitalArray, ref object analogArray, int dataCount)
        {
            _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent e = new _IAdvAIEvents_OnFirstHalfBulkDataReadyEvent(digitalArray, analogArray, dataCount);
            parent.RaiseOnOnFirstHalfBulkDataReady(parent, e);
        }

        /// <summary>
        /// A fresh EventArgs is made per call, and the sender is the wrapper, not the COM object.
        /// </summary>
        public virtual void OnOverrun()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnOverrun(parent, e);
        }

        public virtual void OnTimeOut()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTimeOut(parent, e);
        }

        /// <summary>
        /// Only the digital array and count come from the control here, and the ref argument is
        /// read once and never written back.
        /// </summary>
        public virtual void OnPartialBulkDataReady(ref object digitalArray, int dataCount)
        {
            _IAdvAIEvents_OnPartialBulkDataReadyEvent e = new _IAdvAIEvents_OnPartialBulkDataReadyEvent(digitalArray, dataCount);
            parent.RaiseOnOnPartialBulkDataReady(parent, e);
        }

        /// <summary>
        /// Wraps the reported number in its argument object and raises it on the wrapper, like the
        /// other relays.
        /// </summary>
        public virtual void OnDeviceRemoved(int deviceNumber)
        {
            _IAdvAIEvents_OnDeviceRemovedEvent e = new _IAdvAIEvents_OnDeviceRemovedEvent(deviceNumber);
            parent.RaiseOnOnDeviceRemoved(parent, e);
        }
    }
}
