/*
 * Handler signature for MapMouseMove events, whose xPos, yPos and zPos flow back to the caller.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_MapMouseMoveEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_MapMouseMoveEvent e);
}
