/*
 * Handler signature taking a sender and an _IAdvGraphEvents_CursorMouseMoveEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_CursorMouseMoveEventHandler(
		object sender,
		_IAdvGraphEvents_CursorMouseMoveEvent e);
}
