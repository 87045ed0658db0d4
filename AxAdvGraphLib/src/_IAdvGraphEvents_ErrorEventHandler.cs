/*
 * Handler signature taking a sender and an _IAdvGraphEvents_ErrorEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_ErrorEventHandler(
		object sender,
		_IAdvGraphEvents_ErrorEvent e);
}
