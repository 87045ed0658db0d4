/*
 * Handler signature taking a sender and an _IAdvGraphEvents_CursorMouseUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_CursorMouseUpEventHandler(
		object sender,
		_IAdvGraphEvents_CursorMouseUpEvent e);
}
