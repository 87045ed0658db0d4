/*
 * Declares the .NET view of two COM controls, AdvLED and AdvNumEdit. Each gets a coclass interface
 * that C# can instantiate with new, and an event interface that turns each COM event into a .NET
 * event. Each also gets the part of its event provider that links the two. Subscribing through an
 * event interface goes to the provider's add_ method for that event, and unsubscribing goes to its
 * remove_ method. When a provider is finalized, it takes a lock on itself, unadvises every sink
 * helper it still holds by cookie, and releases the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ADVEDITLib
{
    /// <summary>
    /// Coclass interfaces: each takes its default interface's IID and names the class that creates it.
    /// </summary>
    [ComImport, Guid("2405D897-69A7-4D0E-91FF-A7931EEDC3B7"), CoClass(typeof(AdvLEDClass))]
    public interface AdvLED : IAdvLED, _IAdvLEDEvents_Event
    {
    }

    /// <summary>
    /// Because of the CoClass attribute, C# code may write new AdvNumEdit(), which creates an
    /// AdvNumEditClass and hands it back typed as this interface; AdvLED above works the same way
    /// with AdvLEDClass.
    /// </summary>
    [ComImport, Guid("4A6B50C5-BD7B-4A9B-A780-880504B79900"), CoClass(typeof(AdvNumEditClass))]
    public interface AdvNumEdit : IAdvNumEdit, _IAdvNumEditEvents_Event
    {
    }

    /// <summary>
    /// The events of _IAdvLEDEvents as .NET events; _IAdvLEDEvents_EventProvider adds and removes their sinks.
    /// </summary>
    [ComEventInterface(typeof(_IAdvLEDEvents), typeof(_IAdvLEDEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface _IAdvLEDEvents_Event
    {
        /// <summary>
        /// Callers subscribe here without touching connection points: the ComEventInterface
        /// attribute above routes every add and remove to the provider type it names.
        /// </summary>
        event _IAdvLEDEvents_ClickEventHandler Click;
        event _IAdvLEDEvents_DblClickEventHandler DblClick;
        event _IAdvLEDEvents_ErrorEventHandler Error;
        event _IAdvLEDEvents_IncDecButtonClickedEventHandler IncDecButtonClicked;
        event _IAdvLEDEvents_MouseDownEventHandler MouseDown;
        event _IAdvLEDEvents_MouseMoveEventHandler MouseMove;
        event _IAdvLEDEvents_MouseUpEventHandler MouseUp;
        event _IAdvLEDEvents_ValueChangedEventHandler ValueChanged;
        event _IAdvLEDEvents_ValueChangingEventHandler ValueChanging;
    }

    internal sealed partial class _IAdvLEDEvents_EventProvider
    {
        /// <summary>
        /// Each explicit implementation forwards to the provider's add_ or remove_ method of the
        /// same event name, so the interface and the provider stay paired one to one; an event
        /// added to the interface also needs a line here.
        /// </summary>
        event _IAdvLEDEvents_ClickEventHandler _IAdvLEDEvents_Event.Click { add { this.add_Click(value); } remove { this.remove_Click(value); } }
        event _IAdvLEDEvents_DblClickEventHandler _IAdvLEDEvents_Event.DblClick { add { this.add_DblClick(value); } remove { this.remove_DblClick(value); } }
        event _IAdvLEDEvents_ErrorEventHandler _IAdvLEDEvents_Event.Error { add { this.add_Error(value); } remove { this.remove_Error(value); } }
        event _IAdvLEDEvents_IncDecButtonClickedEventHandler _IAdvLEDEvents_Event.IncDecButtonClicked { add { this.add_IncDecButtonClicked(value); } remove { this.remove_IncDecButtonClicked(value); } }
        event _IAdvLEDEvents_MouseDownEventHandler _IAdvLEDEvents_Event.MouseDown { add { this.add_MouseDown(value); } remove { this.remove_MouseDown(value); } }
        event _IAdvLEDEvents_MouseMoveEventHandler _IAdvLEDEvents_Event.MouseMove { add { this.add_MouseMove(value); } remove { this.remove_MouseMove(value); } }
        event _IAdvLEDEvents_MouseUpEventHandler _IAdvLEDEvents_Event.MouseUp { add { this.add_MouseUp(value); } remove { this.remove_MouseUp(value); } }
        event _IAdvLEDEvents_ValueChangedEventHandler _IAdvLEDEvents_Event.ValueChanged { add { this.add_ValueChanged(value); } remove { this.remove_ValueChanged(value); } }
        event _IAdvLEDEvents_ValueChangingEventHandler _IAdvLEDEvents_Event.ValueChanging { add { this.add_ValueChanging(value); } remove { this.remove_ValueChanging(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_IAdvLEDEvents_EventProvider()
        {
            // The provider locks on itself, so this teardown cannot interleave with other code
            // holding the same lock on this object.
            Monitor.Enter(this);
            // Any exception from unadvising or releasing is swallowed below; a finalizer runs on
            // the finalizer thread, where an unhandled exception would end the process.
            try
            {
                // With no connection point held there is nothing to unadvise or release, so the
                // whole block is skipped.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAdvLEDEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        // Each sink helper keeps the cookie that identifies its connection, and
                        // Unadvise needs that cookie to detach exactly that sink.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes only after every sink is unadvised, because Unadvise is
                    // itself a call on this connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Clearing both fields makes any later pass find a null connection point and
                    // do nothing.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Releasing in finally keeps the provider unlocked even when a failure was
                // swallowed above.
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The events of _IAdvNumEditEvents as .NET events; _IAdvNumEditEvents_EventProvider adds and removes their sinks.
    /// </summary>
    [ComEventInterface(typeof(_IAdvNumEditEvents), typeof(_IAdvNumEditEvents_EventProvider)), TypeLibType((short) 16), ComVisible(false)]
    public interface _IAdvNumEditEvents_Event
    {
        /// <summary>
        /// Same pattern as the LED events, with key events added; the provider named in the
        /// attribute serves each one.
        /// </summary>
        event _IAdvNumEditEvents_ValueChangedEventHandler ValueChanged;
        event _IAdvNumEditEvents_ValueChangingEventHandler ValueChanging;
        event _IAdvNumEditEvents_ErrorEventHandler Error;
        event _IAdvNumEditEvents_IncDecButtonClickedEventHandler IncDecButtonClicked;
        event _IAdvNumEditEvents_KeyPressEventHandler KeyPress;
        event _IAdvNumEditEvents_KeyDownEventHandler KeyDown;
        event _IAdvNumEditEvents_KeyUpEventHandler KeyUp;
        event _IAdvNumEditEvents_MouseDownEventHandler MouseDown;
        event _IAdvNumEditEvents_MouseUpEventHandler MouseUp;
        event _IAdvNumEditEvents_ClickEventHandler Click;
        event _IAdvNumEditEvents_DblClickEventHandler DblClick;
        event _IAdvNumEditEvents_MouseMoveEventHandler MouseMove;
    }

    internal sealed partial class _IAdvNumEditEvents_EventProvider
    {
        /// <summary>
        /// Forwards each subscription to the NumEdit provider's add_/remove_ pair, mirroring the
        /// LED provider above.
        /// </summary>
        event _IAdvNumEditEvents_ValueChangedEventHandler _IAdvNumEditEvents_Event.ValueChanged { add { this.add_ValueChanged(value); } remove { this.remove_ValueChanged(value); } }
        event _IAdvNumEditEvents_ValueChangingEventHandler _IAdvNumEditEvents_Event.ValueChanging { add { this.add_ValueChanging(value); } remove { this.remove_ValueChanging(value); } }
        event _IAdvNumEditEvents_ErrorEventHandler _IAdvNumEditEvents_Event.Error { add { this.add_Error(value); } remove { this.remove_Error(value); } }
        event _IAdvNumEditEvents_IncDecButtonClickedEventHandler _IAdvNumEditEvents_Event.IncDecButtonClicked { add { this.add_IncDecButtonClicked(value); } remove { this.remove_IncDecButtonClicked(value); } }
        event _IAdvNumEditEvents_KeyPressEventHandler _IAdvNumEditEvents_Event.KeyPress { add { this.add_KeyPress(value); } remove { this.remove_KeyPress(value); } }
        event _IAdvNumEditEvents_KeyDownEventHandler _IAdvNumEditEvents_Event.KeyDown { add { this.add_KeyDown(value); } remove { this.remove_KeyDown(value); } }
        event _IAdvNumEditEvents_KeyUpEventHandler _IAdvNumEditEvents_Event.KeyUp { add { this.add_KeyUp(value); } remove { this.remove_KeyUp(value); } }
        event _IAdvNumEditEvents_MouseDownEventHandler _IAdvNumEditEvents_Event.MouseDown { add { this.add_MouseDown(value); } remove { this.remove_MouseDown(value); } }
        event _IAdvNumEditEvents_MouseUpEventHandler _IAdvNumEditEvents_Event.MouseUp { add { this.add_MouseUp(value); } remove { this.remove_MouseUp(value); } }
        event _IAdvNumEditEvents_ClickEventHandler _IAdvNumEditEvents_Event.Click { add { this.add_Click(value); } remove { this.remove_Click(value); } }
        event _IAdvNumEditEvents_DblClickEventHandler _IAdvNumEditEvents_Event.DblClick { add { this.add_DblClick(value); } remove { this.remove_DblClick(value); } }
        event _IAdvNumEditEvents_MouseMoveEventHandler _IAdvNumEditEvents_Event.MouseMove { add { this.add_MouseMove(value); } remove { this.remove_MouseMove(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_IAdvNumEditEvents_EventProvider()
        {
            // Same teardown as the LED provider: lock on itself, unadvise each remaining cookie,
            // release the connection point, clear both fields.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IAdvNumEditEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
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
