/*
 * Handler signature taking a sender and an _IAdvGraphEvents_AnnotationMouseMoveEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_AnnotationMouseMoveEventHandler(
		object sender,
		_IAdvGraphEvents_AnnotationMouseMoveEvent e);
}
