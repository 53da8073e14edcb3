/*
 * Defines the annotation record: public fields for identity, timing positions, GUI slot, effect
 * and state flags. It also holds references to the form, control and media objects tied to it. The
 * file also declares delegates for tracing, annotation calls, event calls, form closing and
 * extended callbacks, and the effect enums.
 */
using System.Windows.Forms;
using NQtControl;
using NDxsPlay;
using NSubtitles;

namespace NCommon
{
	public class TAnnotation
	{
		public short iId;
		public TAnnotationType iType;
		public TAVQTrackType iAVQTrackType;
		public string iLabel;
		public string iFilename;
		public string iData;
		public long iStartPos;
		public long iSeekPosition;
		public long iPeriod;
		public long iLength;
		public long iPlayLength;
		public long iSeekPos;
		public short iGuiSlot;
		public TAnnotationEffect iEffect;
		public bool iCreated;
		public bool iVisible;
		public TAnnotationState iState;
		public bool iHandled;
		public bool iDeleted;

		public Control iOwner = null;
		public Form iForm = null;
		public Audio iAudio = null;
		public Video iVideo = null;
		public CQtControl iQtMedia = null;
		public CSubtitles iSubtitles = null;

		public short VideoHeight;
		public short VideoWidth;

		// Shallow copy, simple types are copied but references is the same
		public TAnnotation Clone()
		{
			// Because the copy shares objects with the original, changing the copy's iVideo or
			// iForm object also changes the original's. Assigning a new value to a field of the
			// copy does not affect the original.
			return (TAnnotation)this.MemberwiseClone();
		}

	}

	public delegate void tracedelegate( string aDebugString );
    public delegate void annotationcalldelegate( TAnnotationCallType aAnnotationOperation, TAnnotation aAnnotation );
    public delegate TError eventcalldelegate(TEventCall aEventCall);
	public delegate void delegateCloseForm(Form aForm);
	public delegate void eventcallbackextdelegate(TEventCallback aEventcallback, int aIntValue);


	public enum TAnnotationEffect
	{
		EAnnotationEffectNone,
		EAnnotationEffectContinue,
		EAnnotationEffectAutoContinue,
		EAnnotationEffectUnknown
	};

	public enum TSpeakEffect
	{
		/// <summary>
		/// The values are set explicitly, so integer casts keep these meanings even if the members
		/// are reordered.
		/// </summary>
		ESpeakEffectContinue = 0, 
		ESpeakEffectAutocontinue = 1
	};

	
}
