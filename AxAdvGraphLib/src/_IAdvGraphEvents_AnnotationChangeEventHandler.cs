/*
 * Handler signature taking a sender and an _IAdvGraphEvents_AnnotationChangeEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_AnnotationChangeEventHandler(
		object sender,
		_IAdvGraphEvents_AnnotationChangeEvent e);
}
