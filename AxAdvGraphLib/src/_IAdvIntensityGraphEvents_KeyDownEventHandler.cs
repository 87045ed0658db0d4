/*
 * Handler signature for the key-down event object that the multicaster's KeyDown callback builds.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_KeyDownEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_KeyDownEvent e);
}
