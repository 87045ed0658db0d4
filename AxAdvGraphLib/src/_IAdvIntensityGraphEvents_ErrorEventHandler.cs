/*
 * Handler signature for the error event object that the multicaster's Error callback builds.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_ErrorEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_ErrorEvent e);
}
