/*
 * Shows two player parts sharing data: a clone keeps its own label and period but the same audio
 * player, a consumer reaches the locked store only through three delegates, and a timed lock fails
 * while another thread holds the store.
 */
using System;
using System.Threading;
using NCommon;
using NDxsPlay;

// NCommon's example: two parts of a player that share annotations through the library.
class Program
{
	// The store part: it keeps a graph info, guarded by SingleLock.
	static object iStore = new object();
	static TAnnotationGraphInfo iGraphInfo;

	static void Main()
	{
		TAnnotation lFirst = new TAnnotation { iId = 1, iLabel = "intro", iPeriod = 250, iAudio = new Audio() };
		TAnnotation lSecond = new TAnnotation { iId = 2, iLabel = "outro", iPeriod = 900 };
		TAnnotation lClone = lFirst.Clone();
		lClone.iLabel = "intro copy";
		lClone.iPeriod = 500;
		Console.WriteLine("annotations: {0}/{1}, {2}/{3}; clone: {4}/{5}, shares the audio player: {6}",
			lFirst.iLabel, lFirst.iPeriod, lSecond.iLabel, lSecond.iPeriod, lClone.iLabel, lClone.iPeriod, lClone.iAudio == lFirst.iAudio);

		// The store hands its delegates to the other part, which reaches the store only through them.
		iGraphInfo = new TAnnotationGraphInfo { iId = lFirst.iId, iPeriod = lFirst.iPeriod };
		// Each delegate holds the store lock for one statement only.
		getpropertystgraphinfodelegate lGet = aProperty => { using (new SingleLock(iStore)) return iGraphInfo; };
		setpropertystgraphinfo lSet = (aProperty, aValue) => { using (new SingleLock(iStore)) iGraphInfo = aValue; };
		setpropertyannotationdelegate lHand = (aProperty, aValue, aType) => { using (new SingleLock(iStore)) aValue.iHandled = true; };

		// lInfo is a copy, so its period of 900 reaches the store, replacing 250, only after lSet
		// writes it back.
		TAnnotationGraphInfo lInfo = lGet(TProperty.EPropertyNone);
		lInfo.iPeriod = lSecond.iPeriod;
		Console.WriteLine("graph info period after an edit without set: {0}", lGet(TProperty.EPropertyNone).iPeriod);
		lSet(TProperty.EPropertyNone, lInfo);
		Console.WriteLine("graph info period after set: {0}", lGet(TProperty.EPropertyNone).iPeriod);
		// The annotation arrives by reference, so the receiver's write shows on lSecond.
		lHand(TProperty.EPropertyNone, lSecond, TAnnotationPropertyType.SetAnnotation);
		Console.WriteLine("annotation handed over, changed by the receiver: iHandled = {0}", lSecond.iHandled);

		eventcalldelegate lEvent = aEventCall => TError.EErrorNone;
		DimCallBack lCallBack = (aError, aEventCall) => Console.WriteLine("callback: {0}, {1}", aError, aEventCall);
		lCallBack(lEvent(TEventCall.EEventCallNone), TEventCall.EEventCallNone);

		ManualResetEvent lHeld = new ManualResetEvent(false), lRelease = new ManualResetEvent(false);
		// Waiting on lHeld ensures the lock attempt below happens while the holder really owns the
		// store.
		Thread lHolder = new Thread(() => { using (new SingleLock(iStore)) { lHeld.Set(); lRelease.WaitOne(); } });
		lHolder.Start();
		lHeld.WaitOne();
		// Built with false, so it does not lock at once; Lock(100) gives up after its timeout
		// instead of blocking.
		using (SingleLock lLock = new SingleLock(iStore, false))
			Console.WriteLine("Lock(100) while another thread holds the store: {0}", lLock.Lock(100));
		// Set before Join, since the holder waits on lRelease.
		lRelease.Set();
		lHolder.Join();

		Console.WriteLine("clone's period in ticks: {0}", lClone.iPeriod * CGlobalDefs.DurationMultiplier);
	}
}
