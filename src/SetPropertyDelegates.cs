/*
 * Declares the write side of the property delegates. Each takes a property and a new long, string,
 * graph-info or annotation value and returns nothing.
 */
namespace NCommon
{
    public delegate void setpropertyintdelegate( TProperty aPropertyType, long aValue );
    public delegate void setpropertystringdelegate( TProperty aPropertyType, string aValue );

	public delegate void setpropertystgraphinfo( TProperty aPropertyType, TAnnotationGraphInfo aValue );
	public delegate void setpropertyannotationdelegate( TProperty aPropertyType, TAnnotation aValue, TAnnotationPropertyType type );
	public delegate void setpropertyptgraphinfo( TProperty aPropertyType, TAnnotationGraphInfo aValue );
}
