/*
 * Declares three sealed classes that share the same five interfaces, each holding an integer state
 * along with counters, positions and other integer fields. Each constructor takes the initial
 * state and records the managed thread id of the thread that creates the object; besides the
 * constructors, the classes declare only fields.
 */
using System;
using System.Diagnostics;
using System.Threading;

internal static class AsyncStates
{
	internal sealed class IntTaskStateA : cw<int>, dd, ah<int>, jh, fb
	{
		[DebuggerHidden]
		public IntTaskStateA(int state)
		{
			this.state = state;
			this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
		}

		private int state;

		private int counter;

		private int initialThreadId;

		private int step;

		public int Index;

		private int start;

		private int end;

		private ah<int> source;

		private int position;
	}

	internal sealed class IntTaskStateB : cw<int>, dd, ah<int>, jh, fb
	{
		[DebuggerHidden]
		public IntTaskStateB(int state)
		{
			this.state = state;
			this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
		}

		private int state;

		private int step;

		private int initialThreadId;

		private int current;
	}

	internal sealed class IntTaskStateC : cw<int>, dd, ah<int>, jh, fb
	{
		[DebuggerHidden]
		public IntTaskStateC(int state)
		{
			this.state = state;
			this.initialThreadId = Thread.CurrentThread.ManagedThreadId;
		}

		private int state;

		private int counter;

		private int initialThreadId;

		private int step;

		public int Index;

		private int position;

		private ah<int> source;
	}
}
