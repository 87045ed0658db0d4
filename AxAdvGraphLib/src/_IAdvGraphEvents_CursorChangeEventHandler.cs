/*
 * Handler signature taking a sender and an _IAdvGraphEvents_CursorChangeEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_CursorChangeEventHandler(
		object sender,
		_IAdvGraphEvents_CursorChangeEvent e);
}
