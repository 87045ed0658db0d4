/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotMouseMoveEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotMouseMoveEventHandler(
		object sender,
		_IAdvGraphEvents_PlotMouseMoveEvent e);
}
