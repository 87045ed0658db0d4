/*
 * Handler signature taking a sender and an _IAdvGraphEvents_KeyPressEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_KeyPressEventHandler(
		object sender,
		_IAdvGraphEvents_KeyPressEvent e);
}
