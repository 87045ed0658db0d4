/*
 * Handler signature for the key-press event object, carrying keyAscii, that KeyPress builds.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvIntensityGraphEvents_KeyPressEventHandler(
		object sender,
		_IAdvIntensityGraphEvents_KeyPressEvent e);
}
