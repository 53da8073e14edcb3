/*
 * Declares delegate types that read a property and return a long, a string, annotation graph info
 * or an annotation.
 */
namespace NCommon
{
	public delegate long getpropertyintdelegate( TProperty aProperty );
	public delegate string getpropertystringdelegate( TProperty aProperty );

	public delegate TAnnotationGraphInfo getpropertystgraphinfodelegate( TProperty aPropertyType );
	/// <summary>
	/// Unlike the other readers, this one also takes a TAnnotationPropertyType argument alongside
	/// the property.
	/// </summary>
	public delegate TAnnotation getpropertyannotationdelegate( TProperty aPropertyType, TAnnotationPropertyType type );
	public delegate TAnnotationGraphInfo getpropertyptgraphinfodelegate( TProperty aPropertyType);
}
