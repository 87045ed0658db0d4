/*
 * Declares the managed side of two COM controls, a numeric edit and an LED display, along with the
 * enumerations their properties use. It also declares an event provider that hooks .NET handlers
 * onto the numeric edit's COM event source. The coclass members are extern and are dispatched into
 * the COM object by dispatch id, so none of them runs managed code. The provider wraps the
 * control's IConnectionPointContainer, and the first add_ call looks up the connection point.
 * Every add_ call advises a fresh sink helper holding one delegate and its cookie, and each
 * remove_ call unadvises the first matching helper. All add_ and remove_ calls lock on the
 * provider instance, so they run one at a time.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using stdole;

namespace ADVEDITLib
{
	/// <summary>
	/// Runtime-created wrapper for the numeric edit coclass named by the Guid.
	/// ClassInterfaceType.None means callers reach it only through the interfaces it implements.
	/// The ComSourceInterfaces string names the event interface behind the events below, and the
	/// list is terminated by null characters.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ADVEDITLib._IAdvNumEditEvents\0\0")]
	[Guid("2DB6A1F7-80C9-4858-B49D-40D1B8CD7732")]
	public class AdvNumEditClass : IAdvNumEdit, AdvNumEdit, _IAdvNumEditEvents_Event
	{
		/// <summary>
		/// By-value setter for the font, taking a stdole IFontDisp. SpecialName marks it as an
		/// accessor rather than an ordinary method, and dispatch id 7 is what routes the call to
		/// the control.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_TextFont([MarshalAs(UnmanagedType.Interface)] [In] [ComAliasName("stdole.IFontDisp")] IFontDisp pVal);

		/// <summary>
		/// Negative dispatch ids are reserved by OLE rather than numbered by the control, so this
		/// call reaches a standard member instead of one of the control's own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// These events are extern, so no delegates are stored on this class. The provider below
		/// implements the same twelve events with matching add_ and remove_ pairs.
		/// </summary>
		public virtual extern event _IAdvNumEditEvents_ValueChangedEventHandler ValueChanged;
		public virtual extern event _IAdvNumEditEvents_ValueChangingEventHandler ValueChanging;
		public virtual extern event _IAdvNumEditEvents_ErrorEventHandler Error;
		public virtual extern event _IAdvNumEditEvents_IncDecButtonClickedEventHandler IncDecButtonClicked;
		public virtual extern event _IAdvNumEditEvents_KeyPressEventHandler KeyPress;
		public virtual extern event _IAdvNumEditEvents_KeyDownEventHandler KeyDown;
		public virtual extern event _IAdvNumEditEvents_KeyUpEventHandler KeyUp;
		public virtual extern event _IAdvNumEditEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _IAdvNumEditEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _IAdvNumEditEvents_ClickEventHandler Click;
		public virtual extern event _IAdvNumEditEvents_DblClickEventHandler DblClick;
		public virtual extern event _IAdvNumEditEvents_MouseMoveEventHandler MouseMove;

		/// <summary>
		/// Takes no arguments and returns nothing, so a failing HRESULT from the control reaches
		/// the caller only as an exception.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redraw();

		/// <summary>
		/// The path crosses as a BSTR. The LED class below uses the same dispatch ids for its
		/// matching methods: 20 for SetMinMax and 25 to 27 for import, export and redraw.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);

		/// <summary>
		/// Counterpart of ExportStyle, with the path marshaled the same way. A null string is
		/// passed as a null BSTR.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);

		/// <summary>
		/// Both bounds are object parameters marshaled as VARIANTs, so the boxed type of each
		/// argument decides the VARIANT type that is sent. For example, an int goes as VT_I4 and a
		/// double goes as VT_R8. Interpreting and checking the range is left to the COM object.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMinMax([MarshalAs(UnmanagedType.Struct)] object min, [MarshalAs(UnmanagedType.Struct)] object max);
	}

	/// <summary>
	/// These enumerations mirror the type library's enums, and each Guid must match the enum it
	/// stands for. The members have no explicit values, so they number from 0 in declaration order,
	/// and those numbers are what the COM object receives. Here 3D is 0 and Flat is 1.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD07")]
	public enum AdvTextAppearance
	{
		advTextAppearance3D,
		advTextAppearanceFlat
	}

	/// <summary>
	/// advTextBorder3D is 0, FixedSingle is 1 and None is 2. Inserting or reordering members would
	/// shift these numbers and change what the control sees.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD06")]
	public enum AdvTextBorderStyle
	{
		advTextBorder3D,
		advTextBorderFixedSingle,
		advTextBorderNone
	}

	/// <summary>
	/// Left is 0, Center is 1 and Right is 2.
	/// </summary>
	[Guid("89C0D13F-238E-4DF8-BB71-D0FBAB99EF88")]
	public enum AdvAlignment
	{
		advAlignmentLeft,
		advAlignmentCenter,
		advAlignmentRight
	}

	/// <summary>
	/// Left is 0, Right is 1, Top is 2 and Bottom is 3.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD01")]
	public enum AdvButtonPosition
	{
		advBtnLeft,
		advBtnRight,
		advBtnTop,
		advBtnBottom
	}

	/// <summary>
	/// 3D is 0 and Classic is 1.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD02")]
	public enum AdvButtonStyle
	{
		advBtnStyle3D,
		advBtnStyleClassic
	}

	/// <summary>
	/// Same 0 and 1 layout as AdvTextAppearance, but it is a separate type with its own Guid, so
	/// one cannot be used for the other without a cast.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD17")]
	public enum AdvDispAppearance
	{
		advDispAppearance3D,
		advDispAppearanceFlat
	}

	/// <summary>
	/// Same numbering as AdvTextBorderStyle, giving 3D 0, FixedSingle 1 and None 2, but it is a
	/// distinct type.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD16")]
	public enum AdvDispBorderStyle
	{
		advDispBorder3D,
		advDispBorderFixedSingle,
		advDispBorderNone
	}

	/// <summary>
	/// advControl is 0 and advIndicator is 1.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD05")]
	public enum AdvCtrlMode
	{
		advControl,
		advIndicator
	}

	/// <summary>
	/// Flat is 0, Raised is 1 and Sunken is 2.
	/// </summary>
	[Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD03")]
	public enum AdvFrameStyle
	{
		advFrameFlat,
		advFrameRaised,
		advFrameSunken
	}

	internal sealed partial class _IAdvNumEditEvents_EventProvider : _IAdvNumEditEvents_Event, IDisposable
	{
		/// <summary>
		/// The cast to IConnectionPointContainer performs a QueryInterface, so an object that lacks
		/// that interface fails here with InvalidCastException rather than at the first
		/// subscription. No connection point is looked up until the first add_ call.
		/// </summary>
		public _IAdvNumEditEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Looks up the connection point for the event interface whose IID is built from the byte
		/// array below, and starts an empty helper list. Every caller holds the lock and calls it
		/// only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = new Guid(new byte[]
			{
				174,
				9,
				1,
				80,
				176,
				57,
				110,
				77,
				151,
				93,
				155,
				228,
				20,
				154,
				143,
				30
			});
			// The ComTypes signature throws on a failing HRESULT. If no such connection point
			// exists, the exception leaves m_ConnectionPoint null, so a later add_ retries the
			// lookup.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Created together with the connection point, so the list exists whenever add_ reaches
			// Advise.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own sink helper and its own Advise call. Adding the same
		/// handler twice therefore makes two connections and two callbacks per event, and each one
		/// needs its own remove_. The helper keeps the cookie for Unadvise and stores the delegate
		/// in the field for this event.
		/// </summary>
		public void add_ValueChanged(_IAdvNumEditEvents_ValueChangedEventHandler handler)
		{
			// Locking on the provider makes Init, Advise and the list update one step with respect
			// to concurrent add_ and remove_ calls on the same instance.
			Monitor.Enter(this);
			try
			{
				// Null means either first use or that the last handler was removed and the
				// connection point released.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				// If Advise throws, the finally block still releases the lock and the helper is
				// never recorded, so there is nothing to remove later.
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				// The cookie is stored only after Advise returns, and remove_ hands it back to
				// Unadvise.
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_ValueChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: the first helper, in subscription order, whose
		/// ValueChanged delegate equals the handler. A handler that was never added, or a call made
		/// when no helpers exist, does nothing.
		/// </summary>
		public void remove_ValueChanged(_IAdvNumEditEvents_ValueChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Null before any handler was added and again after the last one was removed.
				if (this.m_aEventSinkHelpers != null)
				{
					// count is taken before any removal, so count <= 1 below means the list held
					// only this helper and is now empty. With two helpers, count is 2, and
					// removing one leaves the connection point in place.
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, so a new delegate
							// built from the same method on the same object still matches. The
							// null check skips helpers whose field for this event is empty.
							if (iAdvNumEditEvents_SinkHelper.m_ValueChangedDelegate != null && iAdvNumEditEvents_SinkHelper.m_ValueChangedDelegate.Equals(handler))
							{
								// Removal happens before Unadvise, and the loop breaks right
								// after, so the shrunken list is never indexed again in this pass.
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Once no helpers remain, the wrapper's reference to the
									// connection point is released and both fields are reset, so
									// the next add_ runs Init again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_ValueChanged, except the handler goes in the helper's ValueChanging
		/// field. That field decides which remove_ can find it later.
		/// </summary>
		public void add_ValueChanging(_IAdvNumEditEvents_ValueChangingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_ValueChangingDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the ValueChanging field is compared. Helpers created for other events share the
		/// list but are left alone.
		/// </summary>
		public void remove_ValueChanging(_IAdvNumEditEvents_ValueChangingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_ValueChangingDelegate != null && iAdvNumEditEvents_SinkHelper.m_ValueChangingDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								// With a single ValueChanging helper and nothing else, count is 1,
								// so removing it also tears down the connection point even though
								// it was shared by all event kinds.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// All event kinds share one connection point and one helper list. An Error subscription
		/// made after two ValueChanged ones simply becomes the third helper.
		/// </summary>
		public void add_Error(_IAdvNumEditEvents_ErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_ErrorDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the same Error handler was added twice, only the earlier helper is removed here, and
		/// the later one keeps receiving callbacks until a second call.
		/// </summary>
		public void remove_Error(_IAdvNumEditEvents_ErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_ErrorDelegate != null && iAdvNumEditEvents_SinkHelper.m_ErrorDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The delegate is stored on the helper only after Advise has returned a cookie, the same
		/// order as every other add_ method here.
		/// </summary>
		public void add_IncDecButtonClicked(_IAdvNumEditEvents_IncDecButtonClickedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_IncDecButtonClickedDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The loop exits right after its one RemoveAt, so count never has to be adjusted inside
		/// it.
		/// </summary>
		public void remove_IncDecButtonClicked(_IAdvNumEditEvents_IncDecButtonClickedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_IncDecButtonClickedDelegate != null && iAdvNumEditEvents_SinkHelper.m_IncDecButtonClickedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The lazy Init check repeats in every add_, so whichever event is subscribed first sets
		/// up the shared connection point.
		/// </summary>
		public void add_KeyPress(_IAdvNumEditEvents_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_KeyPressDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans helpers in the order they were added and compares only their KeyPress delegates.
		/// </summary>
		public void remove_KeyPress(_IAdvNumEditEvents_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_KeyPressDelegate != null && iAdvNumEditEvents_SinkHelper.m_KeyPressDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each call costs one Advise round trip to the control, even when other handlers are
		/// already connected.
		/// </summary>
		public void add_KeyDown(_IAdvNumEditEvents_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_KeyDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvise uses the cookie recorded for this particular helper, so other KeyDown
		/// subscriptions of the same handler stay connected.
		/// </summary>
		public void remove_KeyDown(_IAdvNumEditEvents_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_KeyDownDelegate != null && iAdvNumEditEvents_SinkHelper.m_KeyDownDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Like the other add_ methods, any exception from Init or Advise propagates to the
		/// subscriber after the lock is released.
		/// </summary>
		public void add_KeyUp(_IAdvNumEditEvents_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_KeyUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Does nothing when the list is null. An unsubscribe made before any subscribe therefore
		/// needs no connection point.
		/// </summary>
		public void remove_KeyUp(_IAdvNumEditEvents_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_KeyUpDelegate != null && iAdvNumEditEvents_SinkHelper.m_KeyUpDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the MouseDown field; remove_MouseDown looks only at that field.
		/// </summary>
		public void add_MouseDown(_IAdvNumEditEvents_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_MouseDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A match ends the search, so at most one Unadvise is issued per call.
		/// </summary>
		public void remove_MouseDown(_IAdvNumEditEvents_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_MouseDownDelegate != null && iAdvNumEditEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the MouseUp field; remove_MouseUp looks only at that field.
		/// </summary>
		public void add_MouseUp(_IAdvNumEditEvents_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_MouseUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When this removal empties the list, the connection point is released even if it was
		/// first obtained by a different event's add_.
		/// </summary>
		public void remove_MouseUp(_IAdvNumEditEvents_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_MouseUpDelegate != null && iAdvNumEditEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the Click field; remove_Click looks only at that field.
		/// </summary>
		public void add_Click(_IAdvNumEditEvents_ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_ClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Equality is checked only on non-null Click delegates, so helpers for other events never
		/// match here.
		/// </summary>
		public void remove_Click(_IAdvNumEditEvents_ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_ClickDelegate != null && iAdvNumEditEvents_SinkHelper.m_ClickDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the DblClick field; remove_DblClick looks only at that field.
		/// </summary>
		public void add_DblClick(_IAdvNumEditEvents_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_DblClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing the one remaining DblClick helper while, for example, a Click helper still
		/// exists leaves count at 2, so the connection point stays open.
		/// </summary>
		public void remove_DblClick(_IAdvNumEditEvents_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_DblClickDelegate != null && iAdvNumEditEvents_SinkHelper.m_DblClickDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the MouseMove field; remove_MouseMove looks only at that field.
		/// </summary>
		public void add_MouseMove(_IAdvNumEditEvents_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = new _IAdvNumEditEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(iAdvNumEditEvents_SinkHelper, out dwCookie);
				iAdvNumEditEvents_SinkHelper.m_dwCookie = dwCookie;
				iAdvNumEditEvents_SinkHelper.m_MouseMoveDelegate = handler;
				this.m_aEventSinkHelpers.Add(iAdvNumEditEvents_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules as the other remove_ methods, applied to the MouseMove field.
		/// </summary>
		public void remove_MouseMove(_IAdvNumEditEvents_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_IAdvNumEditEvents_SinkHelper iAdvNumEditEvents_SinkHelper = (_IAdvNumEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iAdvNumEditEvents_SinkHelper.m_MouseMoveDelegate != null && iAdvNumEditEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iAdvNumEditEvents_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Set once in the constructor and kept for the provider's lifetime. Init uses it each time
		/// the connection point has to be found again.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One helper per live subscription, in the order they were added. It is created in Init
		/// and nulled alongside the connection point when the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Set lazily by Init and released when the last helper goes. Its being null is what the
		/// add_ methods test to decide whether to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
	}

	/// <summary>
	/// Runtime-created wrapper for the LED coclass. It uses the same method dispatch ids as the
	/// numeric edit class but names its own event interface in ComSourceInterfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ADVEDITLib._IAdvLEDEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C4EE776F-83F8-4BEA-89DC-42FEBBDC41E4")]
	public class AdvLEDClass : IAdvLED, AdvLED, _IAdvLEDEvents_Event
	{
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMinMax([MarshalAs(UnmanagedType.Struct)] object min, [MarshalAs(UnmanagedType.Struct)] object max);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redraw();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// The colour is a 32-bit OLE_COLOR held in a uint. Both accessors use dispatch id 1, so
		/// reading and writing go to the same dispatch member.
		/// </summary>
		[DispId(1), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint LEDBackColor { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		/// <summary>
		/// Nine extern events: the numeric edit's set without the three key events.
		/// </summary>
		public virtual extern event _IAdvLEDEvents_ClickEventHandler Click;
		public virtual extern event _IAdvLEDEvents_DblClickEventHandler DblClick;
		public virtual extern event _IAdvLEDEvents_ErrorEventHandler Error;
		public virtual extern event _IAdvLEDEvents_IncDecButtonClickedEventHandler IncDecButtonClicked;
		public virtual extern event _IAdvLEDEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _IAdvLEDEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _IAdvLEDEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _IAdvLEDEvents_ValueChangedEventHandler ValueChanged;
		public virtual extern event _IAdvLEDEvents_ValueChangingEventHandler ValueChanging;
	}
}
