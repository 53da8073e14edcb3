/*
 * Declares a value-type copy of an annotation's id, positions, period, project and type, plus an
 * enum of annotation property operations.
 */
namespace NCommon
{
	public struct TAnnotationGraphInfo
	{
		public short iId;
		public long iStartPos;
		public long iSeekPos;
		public long iPeriod;
		public short iProjectId;
		public TAnnotationType iType;
	}

	public enum TAnnotationPropertyType { None, All, AddAnnotation, SetAnnotation, RemoveAnnotation, GetAnnotation, AnnotationIndex, Size };
	
	
}
