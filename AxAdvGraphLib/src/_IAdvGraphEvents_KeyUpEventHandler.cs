/*
 * Handler signature taking a sender and an _IAdvGraphEvents_KeyUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_KeyUpEventHandler(
		object sender,
		_IAdvGraphEvents_KeyUpEvent e);
}
