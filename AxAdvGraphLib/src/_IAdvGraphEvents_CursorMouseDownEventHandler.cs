/*
 * Handler signature taking a sender and an _IAdvGraphEvents_CursorMouseDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_CursorMouseDownEventHandler(
		object sender,
		_IAdvGraphEvents_CursorMouseDownEvent e);
}
