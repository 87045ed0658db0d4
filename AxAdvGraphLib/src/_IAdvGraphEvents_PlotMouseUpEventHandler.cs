/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotMouseUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotMouseUpEventHandler(
		object sender,
		_IAdvGraphEvents_PlotMouseUpEvent e);
}
