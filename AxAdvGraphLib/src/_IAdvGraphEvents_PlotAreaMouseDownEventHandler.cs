/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotAreaMouseDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotAreaMouseDownEventHandler(
		object sender,
		_IAdvGraphEvents_PlotAreaMouseDownEvent e);
}
