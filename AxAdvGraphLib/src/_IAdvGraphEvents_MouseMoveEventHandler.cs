/*
 * Handler signature taking a sender and an _IAdvGraphEvents_MouseMoveEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_MouseMoveEventHandler(
		object sender,
		_IAdvGraphEvents_MouseMoveEvent e);
}
