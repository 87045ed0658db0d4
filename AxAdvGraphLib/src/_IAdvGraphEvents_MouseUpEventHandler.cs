/*
 * Handler signature taking a sender and an _IAdvGraphEvents_MouseUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_MouseUpEventHandler(
		object sender,
		_IAdvGraphEvents_MouseUpEvent e);
}
