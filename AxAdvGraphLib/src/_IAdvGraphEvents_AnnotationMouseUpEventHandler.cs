/*
 * Handler signature taking a sender and an _IAdvGraphEvents_AnnotationMouseUpEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_AnnotationMouseUpEventHandler(
		object sender,
		_IAdvGraphEvents_AnnotationMouseUpEvent e);
}
