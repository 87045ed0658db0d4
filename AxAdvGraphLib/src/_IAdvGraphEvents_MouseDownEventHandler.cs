/*
 * Handler signature taking a sender and an _IAdvGraphEvents_MouseDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_MouseDownEventHandler(
		object sender,
		_IAdvGraphEvents_MouseDownEvent e);
}
