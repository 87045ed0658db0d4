/*
 * Connects .NET delegates to the COM event source of an LED-style control. Each add_ call on
 * _IAdvLEDEvents_EventProvider creates one _IAdvLEDEvents_SinkHelper, fills in a single delegate
 * slot, and registers the helper with the COM connection point through Advise. The COM object then
 * calls the helper's _IAdvLEDEvents methods, and the helper forwards each call to its delegate if
 * one is set. The matching remove_ call unregisters that helper. When the last helper is removed,
 * the connection point is released, and a later add_ finds it again. _IAdvNumEditEvents_SinkHelper
 * forwards numeric-edit events, including keyboard events, in the same way.
 */
namespace ADVEDITLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Sink object handed to IConnectionPoint.Advise. It is hidden from type libraries and exposes
    /// no class interface, so COM sees it only through _IAdvLEDEvents. The provider sets just one
    /// delegate field on each instance, so every other callback on that instance does nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAdvLEDEvents_SinkHelper : _IAdvLEDEvents
    {
        /// <summary>
        /// Public fields let the provider assign the handler directly after Advise. At most one of
        /// these delegate fields is non-null on a helper made by the provider.
        /// </summary>
        public _IAdvLEDEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Connection cookie returned by Advise and later passed to Unadvise to end this helper's
        /// subscription. It stays 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        public _IAdvLEDEvents_ClickEventHandler m_ClickDelegate;
        public _IAdvLEDEvents_DblClickEventHandler m_DblClickDelegate;
        public _IAdvLEDEvents_IncDecButtonClickedEventHandler m_IncDecButtonClickedDelegate;
        public _IAdvLEDEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IAdvLEDEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IAdvLEDEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IAdvLEDEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        public _IAdvLEDEvents_ValueChangingEventHandler m_ValueChangingDelegate;

        /// <summary>
        /// Internal, so only this assembly creates helpers. Every delegate starts null, which makes
        /// every callback a no-op until one handler is assigned.
        /// </summary>
        internal _IAdvLEDEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ValueChangedDelegate = null;
            this.m_ValueChangingDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_IncDecButtonClickedDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseMoveDelegate = null;
        }

        /// <summary>
        /// Called by the COM source when it raises Click. The null check makes helpers that were
        /// registered for other events ignore it.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Forwards DblClick with no arguments, and only when this helper was created for DblClick.
        /// </summary>
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Passes the error code and description to the handler exactly as received. Nothing is
        /// changed or checked here.
        /// </summary>
        public void Error(short Code, string Description)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate(Code, Description);
            }
        }

        /// <summary>
        /// Forwards the flag that arrives as MouseLeft without reading it.
        /// </summary>
        public void IncDecButtonClicked(bool MouseLeft)
        {
            if (this.m_IncDecButtonClickedDelegate != null)
            {
                this.m_IncDecButtonClickedDelegate(MouseLeft);
            }
        }

        /// <summary>
        /// Button, Shift and the coordinates go to the handler without conversion. This helper does
        /// no scaling and no range checks.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Same forwarding pattern as MouseDown. With many subscribers, each helper receives every
        /// move event, but only the one with this delegate acts on it.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Completes the mouse trio. Forwarding is identical to MouseDown and MouseMove.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// oldVal and newVal are passed by reference, so a value the handler assigns goes back into
        /// the caller's variables through this method's ref parameters.
        /// </summary>
        public void ValueChanged(ref object oldVal, ref object newVal, bool ByUserAction)
        {
            if (this.m_ValueChangedDelegate != null)
            {
                this.m_ValueChangedDelegate(ref oldVal, ref newVal, ByUserAction);
            }
        }

        /// <summary>
        /// All three values go by reference, so a handler can overwrite currentVal, newVal or
        /// candidateVal. ByUserAction is passed by value, so changes to it do not return.
        /// </summary>
        public void ValueChanging(ref object currentVal, ref object newVal, ref object candidateVal, bool ByUserAction)
        {
            if (this.m_ValueChangingDelegate != null)
            {
                this.m_ValueChangingDelegate(ref currentVal, ref newVal, ref candidateVal, ByUserAction);
            }
        }
    }

    /// <summary>
    /// Numeric-edit counterpart of the LED sink. It has the same fields and forwarding rules, plus
    /// KeyDown, KeyPress and KeyUp. Whoever registers it through Advise is expected to set one
    /// delegate and store the cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IAdvNumEditEvents_SinkHelper : _IAdvNumEditEvents
    {
        public _IAdvNumEditEvents_ErrorEventHandler m_ErrorDelegate;
        /// <summary>
        /// Holds the Advise cookie for this helper. It is 0 until the registering code stores the
        /// value Advise returned.
        /// </summary>
        public int m_dwCookie;
        public _IAdvNumEditEvents_ClickEventHandler m_ClickDelegate;
        public _IAdvNumEditEvents_DblClickEventHandler m_DblClickDelegate;
        public _IAdvNumEditEvents_IncDecButtonClickedEventHandler m_IncDecButtonClickedDelegate;
        public _IAdvNumEditEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IAdvNumEditEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _IAdvNumEditEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IAdvNumEditEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IAdvNumEditEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IAdvNumEditEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IAdvNumEditEvents_ValueChangedEventHandler m_ValueChangedDelegate;
        public _IAdvNumEditEvents_ValueChangingEventHandler m_ValueChangingDelegate;

        /// <summary>
        /// All thirteen delegate slots start null, so no event is forwarded until one is assigned.
        /// </summary>
        internal _IAdvNumEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ValueChangedDelegate = null;
            this.m_ValueChangingDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_IncDecButtonClickedDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseMoveDelegate = null;
        }

        /// <summary>
        /// Runs the Click handler if set. Otherwise the call from the COM source is absorbed.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Same guard as Click, for double clicks.
        /// </summary>
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Error code and text reach the handler unchanged.
        /// </summary>
        public void Error(short Code, string Description)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate(Code, Description);
            }
        }

        /// <summary>
        /// Forwards the boolean argument to the handler, if one is set.
        /// </summary>
        public void IncDecButtonClicked(bool MouseLeft)
        {
            if (this.m_IncDecButtonClickedDelegate != null)
            {
                this.m_IncDecButtonClickedDelegate(MouseLeft);
            }
        }

        /// <summary>
        /// Key code and shift state are forwarded as the 16-bit values received. They are not
        /// mapped to .NET key types.
        /// </summary>
        public void KeyDown(short KeyCode, short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(KeyCode, Shift);
            }
        }

        /// <summary>
        /// A single 16-bit character code is forwarded without conversion.
        /// </summary>
        public void KeyPress(short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(KeyAscii);
            }
        }

        /// <summary>
        /// Mirrors KeyDown for key release.
        /// </summary>
        public void KeyUp(short KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(KeyCode, Shift);
            }
        }

        /// <summary>
        /// Mouse arguments pass straight through, as in the LED sink.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Called for each move the source reports. It only reaches a handler when this helper
        /// holds one.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Mouse release, forwarded unchanged.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// Both values go by reference, so a handler's assignments go back out through this
        /// method's ref parameters.
        /// </summary>
        public void ValueChanged(ref object oldVal, ref object newVal, bool ByUserAction)
        {
            if (this.m_ValueChangedDelegate != null)
            {
                this.m_ValueChangedDelegate(ref oldVal, ref newVal, ByUserAction);
            }
        }

        /// <summary>
        /// Three by-reference values, as in the LED ValueChanging. The handler may replace any of
        /// them.
        /// </summary>
        public void ValueChanging(ref object currentVal, ref object newVal, ref object candidateVal, bool ByUserAction)
        {
            if (this.m_ValueChangingDelegate != null)
            {
                this.m_ValueChangingDelegate(ref currentVal, ref newVal, ref candidateVal, ByUserAction);
            }
        }
    }

    internal sealed partial class _IAdvLEDEvents_EventProvider : _IAdvLEDEvents_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Source object cast in the constructor. It is used only by Init to look up the event
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This field and m_aEventSinkHelpers are null together, both before the first add and
        /// after the last remove. Init sets both, and the last remove clears both. The remove_
        /// methods rely on this, so they check only the list before using the connection point.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes one handler by giving it its own helper and its own COM connection. Adding
        /// the same handler twice creates two helpers and two cookies, so the COM source calls it
        /// twice per event.
        /// </summary>
        public void add_Click(_IAdvLEDEvents_ClickEventHandler handler)
        {
            // Locking on this serializes every add_ and remove_, so the lazy Init, the list and
            // the cookies are never changed by two threads at once.
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is subscribed yet, or the last handler was
                // removed. Init then finds the connection point again and makes a new list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                // Registers the helper with the source. Until m_ClickDelegate is set two lines
                // below, any event delivered to this helper is ignored because its delegate is
                // still null.
                this.m_ConnectionPoint.Advise(helper, out num);
                // Stores the cookie on the helper, so remove_Click can later pass it to Unadvise.
                helper.m_dwCookie = num;
                helper.m_ClickDelegate = handler;
                // The helper is listed only after Advise returns. If Advise throws, nothing is
                // added, and the finally block still releases the lock.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as add_Click: lock, lazy Init, one new helper, Advise, store the cookie
        /// and delegate, then list the helper.
        /// </summary>
        public void add_DblClick(_IAdvLEDEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an error handler through its own helper and connection cookie.
        /// </summary>
        public void add_Error(_IAdvLEDEvents_ErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One helper and one Advise call per handler, as in the other add_ methods.
        /// </summary>
        public void add_IncDecButtonClicked(_IAdvLEDEvents_IncDecButtonClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_IncDecButtonClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each MouseDown subscriber gets a separate helper. For example, three subscribers give
        /// three cookies and three calls to Unadvise when they are all removed.
        /// </summary>
        public void add_MouseDown(_IAdvLEDEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern. Every helper receives every move event from the source, but only this one
        /// forwards it to the MouseMove delegate.
        /// </summary>
        public void add_MouseMove(_IAdvLEDEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseUp handler on a fresh helper.
        /// </summary>
        public void add_MouseUp(_IAdvLEDEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a ValueChanged handler. The helper passes the ref values through.
        /// </summary>
        public void add_ValueChanged(_IAdvLEDEvents_ValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_ValueChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a ValueChanging handler in the same way.
        /// </summary>
        public void add_ValueChanging(_IAdvLEDEvents_ValueChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvLEDEvents_SinkHelper helper = new _IAdvLEDEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_ValueChangingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one handler. It finds the first helper whose Click delegate equals the
        /// handler, removes it, and unregisters its cookie. If nothing matches, nothing changes.
        /// </summary>
        public void remove_Click(_IAdvLEDEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means no handler is subscribed, so the call returns without touching
                // the connection point.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken once. Removing inside the loop does no harm because the
                    // loop breaks right after the first removal.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method. A handler added twice is
                        // removed one registration per call, starting with the earliest.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before RemoveAt, so 1 means the list is now
                            // empty. For example, with two helpers the count is 2, so the
                            // connection point is kept.
                            if (count <= 1)
                            {
                                // With no subscribers left, the COM connection point is released
                                // and both fields are cleared. A later add_ will call Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, Unadvise and last-helper cleanup as remove_Click, matched on the DblClick
        /// delegate.
        /// </summary>
        public void remove_DblClick(_IAdvLEDEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose Error delegate equals the handler.
        /// </summary>
        public void remove_Error(_IAdvLEDEvents_ErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ErrorDelegate != null) && helper.m_ErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the IncDecButtonClicked delegate. Only the first match is unregistered.
        /// </summary>
        public void remove_IncDecButtonClicked(_IAdvLEDEvents_IncDecButtonClickedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_IncDecButtonClickedDelegate != null) && helper.m_IncDecButtonClickedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseDown registration and releases the connection point if it was the last
        /// helper of any kind.
        /// </summary>
        public void remove_MouseDown(_IAdvLEDEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The list holds helpers for every event type, so the count checked below covers all
        /// subscribers, not only MouseMove ones.
        /// </summary>
        public void remove_MouseMove(_IAdvLEDEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal steps, matched on the MouseUp delegate.
        /// </summary>
        public void remove_MouseUp(_IAdvLEDEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding this ValueChanged handler.
        /// </summary>
        public void remove_ValueChanged(_IAdvLEDEvents_ValueChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ValueChangedDelegate != null) && helper.m_ValueChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding this ValueChanging handler. The connection point is
        /// released only when the list becomes empty.
        /// </summary>
        public void remove_ValueChanging(_IAdvLEDEvents_ValueChangingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAdvLEDEvents_SinkHelper helper = (_IAdvLEDEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ValueChangingDelegate != null) && helper.m_ValueChangingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, and no COM connection is made until the first add_
        /// call.
        /// </summary>
        public _IAdvLEDEvents_EventProvider(object connectionPointContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainerObject;
        }

        /// <summary>
        /// Runs the instance's finalization immediately, then stops the garbage collector from
        /// running it again.
        /// </summary>
        public void Dispose()
        {
            // Gets Object.Finalize through reflection and invokes it on this instance. Reflection
            // calls a virtual method through normal dispatch, so any finalizer the type defines is
            // the one that runs.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finds the connection point and makes an empty helper list. It is called only from add_
        /// methods, inside the lock, when the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // The interface ID passed to the container to choose which outgoing interface's
            // connection point is returned.
            Guid riid = new Guid("8DACA956-B910-436C-A21D-12F50D7FC9CF");
            // The interop signature returns void, so a failure HRESULT surfaces as an exception.
            // In that case neither field is assigned, and the next add_ tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // A new empty list replaces any earlier one. This only happens when no helpers are
            // registered, so no cookies are lost.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
