/*
 * Handler signature for MapAreaMouseUp events, whose xPos and yPos flow back to the caller.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_MapAreaMouseUpEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_MapAreaMouseUpEvent e);
}
