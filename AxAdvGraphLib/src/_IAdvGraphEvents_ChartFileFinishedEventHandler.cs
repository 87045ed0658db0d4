/*
 * Handler signature taking a sender and an _IAdvGraphEvents_ChartFileFinishedEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_ChartFileFinishedEventHandler(
		object sender,
		_IAdvGraphEvents_ChartFileFinishedEvent e);
}
