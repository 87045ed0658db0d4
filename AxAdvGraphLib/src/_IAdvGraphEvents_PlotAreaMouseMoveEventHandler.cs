/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotAreaMouseMoveEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotAreaMouseMoveEventHandler(
		object sender,
		_IAdvGraphEvents_PlotAreaMouseMoveEvent e);
}
