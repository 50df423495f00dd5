// Test helpers: a fresh session (empty prefs, own server stand-in) for each test, run one at a time.
using System;
using Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public abstract class Play : IDisposable
	{
		protected readonly Session S = new Session(null);
		public void Dispose() { S.Dispose(); }
	}
}
