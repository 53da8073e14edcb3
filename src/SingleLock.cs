/*
 * Wraps Monitor enter and exit on a caller-supplied object so that disposing, for example at the
 * end of a using block, releases the monitor; the locked field records whether this wrapper last
 * acquired it, and Dispose exits only while it is set.
 */
using System;
using System.Threading;

namespace NCommon
{
	public class SingleLock : IDisposable
	{
		//Private Fields
		private long locked;
		private Object lockObject;

		//Constructors
		public SingleLock(Object aLockObject, bool aInitialLock)
		{
			locked = 0;
			lockObject = aLockObject;
			if (aInitialLock)
			{
				this.Lock();
			}
		}
		public SingleLock(Object aLockObject)
		{
			locked = 0;
			lockObject = aLockObject;
			// Blocks until the monitor is acquired.
			this.Lock();
		}

		//Private Methods
		private void ReleaseIfLocked()
		{
			if (this.locked != 0)
				this.Unlock();
		}

		// Public Methods
		public Boolean Lock(int aTimeout)
		{
			if (Monitor.TryEnter(this.lockObject, aTimeout))
			{
				this.locked = 1;
				return true;
			}
			else
			{
				return false;
			}
		}

		public void Lock()
		{
			Monitor.Enter(this.lockObject);
			this.locked = 1;
		}

		public void Unlock()
		{
			try
			{
				Monitor.Exit(this.lockObject);
			}
			catch (ObjectDisposedException) { }

			// Cleared even when Exit threw ObjectDisposedException.
			this.locked = 0;
		}

		//IDisposable Implementation
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.ReleaseIfLocked();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
