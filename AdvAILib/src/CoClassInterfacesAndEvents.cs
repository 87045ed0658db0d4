/*
 * Declares the .NET view of the analog-input card control and of AIFileHelper: coclass interfaces
 * that let C# create them with new, and an event interface exposing the card's seven COM events as
 * .NET events. The provider part maps each of those events onto its own add_ and remove_ method.
 * On finalization, the provider locks on itself, unadvises every remaining sink by cookie,
 * releases the connection point and swallows any failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace AdvAILib
{
    /// <summary>
    /// Coclass interface of the card control: IAdvAI's IID, created as AdvAIClass.
    /// </summary>
    [ComImport, Guid("9CA1DFE7-00E6-4406-9333-A341698C522E"), CoClass(typeof(AdvAIClass))]
    public interface AdvAI : IAdvAI, _IAdvAIEvents_Event
    {
    }

    /// <summary>
    /// AIFileHelper inherits only IAIFileHelper and no event interface, so it exposes no events.
    /// </summary>
    [ComImport, Guid("5ADA15C3-9227-486F-BDDD-0C35BEFBFD90"), CoClass(typeof(AIFileHelperClass))]
    public interface AIFileHelper : IAIFileHelper
    {
    }

    /// <summary>
    /// The events of _IAdvAIEvents as .NET events; _IAdvAIEvents_EventProvider adds and removes their sinks.
    /// </summary>
    [ComEventInterface(typeof(_IAdvAIEvents), typeof(_IAdvAIEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface _IAdvAIEvents_Event
    {
        event _IAdvAIEvents_OnTerminateEventHandler OnTerminate;
        event _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler OnSecondHalfBulkDataReady;
        event _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler OnFirstHalfBulkDataReady;
        event _IAdvAIEvents_OnOverrunEventHandler OnOverrun;
        event _IAdvAIEvents_OnTimeOutEventHandler OnTimeOut;
        event _IAdvAIEvents_OnPartialBulkDataReadyEventHandler OnPartialBulkDataReady;
        event _IAdvAIEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
    }

    internal sealed partial class _IAdvAIEvents_EventProvider
    {
        /// <summary>
        /// Each explicit event forwards to the provider method of the same name; the first-half and
        /// second-half bulk events are separate pairs, so subscribing to one does not subscribe to
        /// the other.
        /// </summary>
        event _IAdvAIEvents_OnTerminateEventHandler _IAdvAIEvents_Event.OnTerminate { add { this.add_OnTerminate(value); } remove { this.remove_OnTerminate(value); } }
        event _IAdvAIEvents_OnSecondHalfBulkDataReadyEventHandler _IAdvAIEvents_Event.OnSecondHalfBulkDataReady { add { this.add_OnSecondHalfBulkDataReady(value); } remove { this.remove_OnSecondHalfBulkDataReady(value); } }
        event _IAdvAIEvents_OnFirstHalfBulkDataReadyEventHandler _IAdvAIEvents_Event.OnFirstHalfBulkDataReady { add { this.add_OnFirstHalfBulkDataReady(value); } remove { this.remove_OnFirstHalfBulkDataReady(value); } }
        event _IAdvAIEvents_OnOverrunEventHandler _IAdvAIEvents_Event.OnOverrun { add { this.add_OnOverrun(value); } remove { this.remove_OnOverrun(value); } }
        event _IAdvAIEvents_OnTimeOutEventHandler _IAdvAIEvents_Event.OnTimeOut { add { this.add_OnTimeOut(value); } remove { this.remove_OnTimeOut(value); } }
        event _IAdvAIEvents_OnPartialBulkDataReadyEventHandler _IAdvAIEvents_Event.OnPartialBulkDataReady { add { this.add_OnPartialBulkDataReady(value); } remove { this.remove_OnPartialBulkDataReady(value); } }
        event _IAdvAIEvents_OnDeviceRemovedEventHandler _IAdvAIEvents_Event.OnDeviceRemoved { add { this.add_OnDeviceRemoved(value); } remove { this.remove_OnDeviceRemoved(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_IAdvAIEvents_EventProvider()
        {
            // Locks on the provider so teardown does not interleave with other code holding the
            // same lock; every exception is swallowed, since this runs on the finalizer thread.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAdvAIEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released only after all cookies are unadvised, because Unadvise is a call on
                    // this same connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // With both fields cleared, a later pass sees a null connection point and
                    // skips the block.
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
