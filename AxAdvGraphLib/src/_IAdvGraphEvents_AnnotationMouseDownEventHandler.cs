/*
 * Handler signature taking a sender and an _IAdvGraphEvents_AnnotationMouseDownEvent.
 */
namespace AxAdvGraphLib {
	public delegate void
		_IAdvGraphEvents_AnnotationMouseDownEventHandler(
		object sender,
		_IAdvGraphEvents_AnnotationMouseDownEvent e);
}
