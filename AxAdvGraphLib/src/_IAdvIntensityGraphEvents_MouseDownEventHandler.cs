/*
 * Handler signature for the MouseDown event object holding button, shift and int coordinates.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_MouseDownEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_MouseDownEvent e);
}
