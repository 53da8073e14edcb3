/*
 * Enumerates annotation media subtypes: none, or one of three media kinds.
 */
namespace NCommon
{
	public enum TAnnotationSubType
	{
		EAnnotationSubTypeNone,
		EAnnotationSubTypeVideo,
		EAnnotationSubTypeAudio,
		EAnnotationSubTypeQuicktime
	}
}
