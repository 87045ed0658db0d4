/*
 * Handler signature for the key-up event object that the multicaster's KeyUp callback builds.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_KeyUpEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_KeyUpEvent e);
}
