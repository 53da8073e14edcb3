// Stand-ins for the media players that a TAnnotation holds as fields: the QuickTime player
// control, DirectX audio and video playback, and the subtitle display. Empty classes, so that the
// library builds and runs here; the real player assemblies take the place of this one.
namespace NQtControl
{
	public class CQtControl { }
}

namespace NDxsPlay
{
	public class Audio { }
	public class Video { }
}

namespace NSubtitles
{
	public class CSubtitles { }
}
