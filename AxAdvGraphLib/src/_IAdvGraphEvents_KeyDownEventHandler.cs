/*
 * Handler signature taking a sender and an _IAdvGraphEvents_KeyDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_KeyDownEventHandler(
		object sender,
		_IAdvGraphEvents_KeyDownEvent e);
}
