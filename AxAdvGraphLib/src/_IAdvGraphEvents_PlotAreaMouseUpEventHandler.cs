/*
 * Handler signature taking a sender and an _IAdvGraphEvents_PlotAreaMouseUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_PlotAreaMouseUpEventHandler(
		object sender,
		_IAdvGraphEvents_PlotAreaMouseUpEvent e);
}
