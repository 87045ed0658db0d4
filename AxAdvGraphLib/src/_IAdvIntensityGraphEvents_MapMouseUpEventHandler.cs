/*
 * Handler signature for MapMouseUp events, whose xPos, yPos and zPos flow back to the caller.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_MapMouseUpEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_MapMouseUpEvent e);
}
