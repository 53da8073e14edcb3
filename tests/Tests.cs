/*
 * Tests SingleLock, TAnnotation.Clone and the delegate exchange, using FreeElsewhere after each
 * step to see whether SingleLock holds or has released an object. The later tests fix what a clone
 * copies or shares, and that graph info passes by copy but an annotation by reference.
 */
using System.Threading;
using NCommon;
using NDxsPlay;
using Xunit;

public class Tests
{
	// True when another thread can take aObject's monitor at once.
	static bool FreeElsewhere(object aObject)
	{
		bool lFree = false;
		// A separate thread is needed because monitors are reentrant, so TryEnter on the holding
		// thread would succeed; the probe releases at once, and Join makes lFree's write visible
		// before return.
		Thread lThread = new Thread(() => { if (lFree = Monitor.TryEnter(aObject)) Monitor.Exit(aObject); });
		lThread.Start();
		lThread.Join();
		return lFree;
	}

	[Fact]
	public void SingleLockHoldsForItsUsingBlock()
	{
		object lObject = new object();
		using (new SingleLock(lObject))
			Assert.False(FreeElsewhere(lObject));
		Assert.True(FreeElsewhere(lObject));
	}

	[Fact]
	public void SingleLockBranches()
	{
		object lObject = new object();
		SingleLock lLock = new SingleLock(lObject, false);
		Assert.True(FreeElsewhere(lObject));
		lLock.Lock();
		Assert.False(FreeElsewhere(lObject));
		lLock.Unlock();
		// Unlock then Dispose must leave the object free.
		lLock.Dispose();
		Assert.True(FreeElsewhere(lObject));

		ManualResetEvent lHeld = new ManualResetEvent(false), lRelease = new ManualResetEvent(false);
		Thread lHolder = new Thread(() => { using (new SingleLock(lObject)) { lHeld.Set(); lRelease.WaitOne(); } });
		lHolder.Start();
		lHeld.WaitOne();
		lLock = new SingleLock(lObject, false);
		// While the holder sits in its using block a 50 timeout must fail; after release and Join
		// the same disposed instance must lock again.
		Assert.False(lLock.Lock(50));
		lLock.Dispose();
		lRelease.Set();
		lHolder.Join();
		Assert.True(lLock.Lock(50));
		lLock.Dispose();
		Assert.True(FreeElsewhere(lObject));
	}

	[Fact]
	public void CloneOwnsValuesAndSharesPlayers()
	{
		TAnnotation lAnnotation = new TAnnotation { iId = 1, iLabel = "intro", iPeriod = 250, iAudio = new Audio() };
		TAnnotation lClone = lAnnotation.Clone();
		lClone.iLabel = "copy";
		lClone.iPeriod = 500;
		Assert.Equal("intro", lAnnotation.iLabel);
		Assert.Equal(250, lAnnotation.iPeriod);
		Assert.Same(lAnnotation.iAudio, lClone.iAudio);
	}

	[Fact]
	public void PartsExchangeGraphInfoByCopyAndAnnotationByReference()
	{
		TAnnotationGraphInfo lKeptInfo = new TAnnotationGraphInfo { iPeriod = 250 };
		getpropertystgraphinfodelegate lGet = aProperty => lKeptInfo;
		setpropertystgraphinfo lSet = (aProperty, aValue) => lKeptInfo = aValue;
		setpropertyannotationdelegate lHand = (aProperty, aValue, aType) => { aValue.iHandled = true; };

		TAnnotationGraphInfo lInfo = lGet(TProperty.EPropertyNone);
		lInfo.iPeriod = 900;
		// Still 250 only if lGet returns a copy of lKeptInfo.
		Assert.Equal(250, lGet(TProperty.EPropertyNone).iPeriod);
		lSet(TProperty.EPropertyNone, lInfo);
		Assert.Equal(900, lGet(TProperty.EPropertyNone).iPeriod);

		TAnnotation lAnnotation = new TAnnotation();
		lHand(TProperty.EPropertyNone, lAnnotation, TAnnotationPropertyType.SetAnnotation);
		Assert.True(lAnnotation.iHandled);
	}
}
