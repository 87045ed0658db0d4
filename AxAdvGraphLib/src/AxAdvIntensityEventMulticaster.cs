/*
 * Relays the callbacks that an AdvGraphLib._IAdvIntensityGraphEvents source makes into the
 * AxAdvIntensity instance it was built for. Each callback packs its arguments into a matching
 * event object and passes it, with the parent as sender, to one of the parent's RaiseOn methods.
 * For the map and map-area callbacks, the coordinates come back from that event object into the
 * ref arguments afterwards. The parent reference given to the constructor is the only state, and
 * all callbacks share it.
 */
namespace AxAdvGraphLib
{


/// <summary>
/// ClassInterfaceType.None means COM clients get no class interface for this type, so they reach it
/// only through _IAdvIntensityGraphEvents.
/// </summary>
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxAdvIntensityEventMulticaster : AdvGraphLib._IAdvIntensityGraphEvents
{
	/// <summary>
	/// Target of every forwarded event. It is also the sender that handlers see, not this relay.
	/// </summary>
	private AxAdvIntensity parent;

	/// <summary>
	/// The parent must not be null, because every callback dereferences it.
	/// </summary>
	public AxAdvIntensityEventMulticaster (AxAdvIntensity parent)
	{
		this.parent = parent;
	}
	
	public virtual void MapAreaMouseDown (short button, short shift, ref object xPos, ref object yPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseDownEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseDownEvent(button, shift, xPos, yPos);
		parent.RaiseOnMapAreaMouseDown(parent, e);
		// Copying back after the raise passes any xPos or yPos a handler stored in e to the caller
		// through the ref arguments. Reading them before the raise would lose those edits.
		xPos = e.xPos;
		yPos = e.yPos;
	}

	public virtual void MapAreaMouseUp (short button, short shift, ref object xPos, ref object yPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseUpEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseUpEvent(button, shift, xPos, yPos);
		parent.RaiseOnMapAreaMouseUp(parent, e);
		xPos = e.xPos;
		yPos = e.yPos;
	}

	public virtual void MapAreaMouseMove (short button, short shift, ref object xPos, ref object yPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseMoveEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapAreaMouseMoveEvent(button, shift, xPos, yPos);
		parent.RaiseOnMapAreaMouseMove(parent, e);
		xPos = e.xPos;
		yPos = e.yPos;
	}

	public virtual void MapMouseDown (short button, short shift, ref object xPos, ref object yPos, ref object zPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseDownEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseDownEvent(button, shift, xPos, yPos, zPos);
		parent.RaiseOnMapMouseDown(parent, e);
		// Same copy-back as the map-area callbacks, with zPos added as a third ref value.
		xPos = e.xPos;
		yPos = e.yPos;
		zPos = e.zPos;
	}

	public virtual void MapMouseUp (short button, short shift, ref object xPos, ref object yPos, ref object zPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseUpEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseUpEvent(button, shift, xPos, yPos, zPos);
		parent.RaiseOnMapMouseUp(parent, e);
		xPos = e.xPos;
		yPos = e.yPos;
		zPos = e.zPos;
	}

	public virtual void MapMouseMove (short button, short shift, ref object xPos, ref object yPos, ref object zPos)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseMoveEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MapMouseMoveEvent(button, shift, xPos, yPos, zPos);
		parent.RaiseOnMapMouseMove(parent, e);
		xPos = e.xPos;
		yPos = e.yPos;
		zPos = e.zPos;
	}

	/// <summary>
	/// Unlike the map callbacks, the error, key and plain mouse callbacks return nothing to the
	/// caller, so e is not read after raising.
	/// </summary>
	public virtual void Error (short errorCode, string errorMessage)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_ErrorEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_ErrorEvent(errorCode, errorMessage);
		parent.RaiseOnError(parent, e);
	}

	/// <summary>
	/// Click and DblClick carry no data, so a fresh plain EventArgs is passed.
	/// </summary>
	public virtual void Click ()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnClickEvent(parent, e);
	}

	public virtual void DblClick ()
	{
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnDblClick(parent, e);
	}

	public virtual void KeyDown (short keyCode, short shift)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_KeyDownEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_KeyDownEvent(keyCode, shift);
		parent.RaiseOnKeyDownEvent(parent, e);
	}

	public virtual void KeyPress (short keyAscii)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_KeyPressEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_KeyPressEvent(keyAscii);
		parent.RaiseOnKeyPressEvent(parent, e);
	}

	public virtual void KeyUp (short keyCode, short shift)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_KeyUpEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_KeyUpEvent(keyCode, shift);
		parent.RaiseOnKeyUpEvent(parent, e);
	}

	/// <summary>
	/// The plain mouse callbacks take x and y as int values rather than ref objects, so a handler
	/// cannot change them.
	/// </summary>
	public virtual void MouseDown (short button, short shift, int x, int y)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MouseDownEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MouseDownEvent(button, shift, x, y);
		parent.RaiseOnMouseDownEvent(parent, e);
	}

	public virtual void MouseMove (short button, short shift, int x, int y)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MouseMoveEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MouseMoveEvent(button, shift, x, y);
		parent.RaiseOnMouseMoveEvent(parent, e);
	}

	public virtual void MouseUp (short button, short shift, int x, int y)
	{
		AxAdvGraphLib._IAdvIntensityGraphEvents_MouseUpEvent e = new AxAdvGraphLib._IAdvIntensityGraphEvents_MouseUpEvent(button, shift, x, y);
		parent.RaiseOnMouseUpEvent(parent, e);
	}
}
}
