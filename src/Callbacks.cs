/*
 * Declares five callback delegate types with the same signature. Each receives an error value and
 * the event call it reports on.
 */
namespace NCommon
{
	public delegate void DimCallBack( TError aError, TEventCall aEventCall );
	public delegate void DirectXCallBack( TError aError, TEventCall aEventCall );
	public delegate void PlayerApiCallBack( TError aError, TEventCall aEventCall );
	public delegate void TimeLineCallBack( TError aError, TEventCall aEventCall );
	public delegate void XmlParserCallBack( TError aError, TEventCall aEventCall );
}
