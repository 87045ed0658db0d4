/*
 * Handler signature for the MouseMove event object holding button, shift and int coordinates.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_MouseMoveEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_MouseMoveEvent e);
}
