/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotMouseDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotMouseDownEventHandler(
		object sender,
		_IAdvGraphEvents_PlotMouseDownEvent e);
}
