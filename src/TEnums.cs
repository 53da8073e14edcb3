/*
 * Enumerations for errors, event calls, properties and annotations; each declares only its None
 * member, valued zero.
 */
namespace NCommon
{
	public enum TError { EErrorNone }
	public enum TEventCall { EEventCallNone }
	public enum TProperty { EPropertyNone }
	public enum TAnnotationType { EAnnotationTypeNone }
	public enum TAVQTrackType { EAVQTrackTypeNone }
	public enum TAnnotationState { EAnnotationStateNone }
	public enum TAnnotationCallType { EAnnotationCallTypeNone }
	public enum TEventCallback { EEventCallbackNone }
}
