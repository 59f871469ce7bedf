/*
 * Checks change notification between bindable states and watchers: a bound handler gets the
 * current value at once and then one call per real change, watchers recompute from states or from
 * other watchers, and a watcher with no handler, or one disconnected or unbound, computes nothing.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class BindingTests
{
	private class Counter : IHandler
	{
		public int Checks;

		public void CheckChanges()
		{
			this.Checks++;
		}
	}

	[Fact]
	public void BindableStateNotifiesOncePerChange()
	{
		BindableState<int> state = new BindableState<int>();
		List<int> seen = new List<int>();
		Counter counter = new Counter();
		state.Bind(seen.Add);
		state.Subscribe(counter);
		state.Value = 5;
		// The same value again must reach neither the handler nor the counter.
		state.Value = 5;
		Assert.Equal(new[] { 0, 5 }, seen);
		Assert.Equal(1, counter.Checks);
		Assert.Equal(5, state.Value);
	}

	[Fact]
	public void WatchersComputeFromStatesAndFromOtherWatchers()
	{
		BindableState<int> a = new BindableState<int> { Value = 2 };
		BindableState<int> b = new BindableState<int> { Value = 3 };
		ChangeWatcher3<int, int, int> sum = new ChangeWatcher3<int, int, int>(a, b, (x, y) => x + y);
		ChangeWatcher2<int, string> text = new ChangeWatcher2<int, string>(sum, x => "sum " + x);
		List<int> sums = new List<int>();
		List<string> texts = new List<string>();
		sum.Bind(sums.Add);
		text.Bind(texts.Add);
		// b going from 3 to 4 makes sum 2 + 4 = 6, and text follows sum.
		b.Value = 4;
		Assert.Equal(new[] { 5, 6 }, sums);
		Assert.Equal(new[] { "sum 5", "sum 6" }, texts);
	}

	[Fact]
	public void UnboundWatchersComputeNothingAndTeardownStopsThem()
	{
		BindableState<int> a = new BindableState<int>();
		int calls = 0;
		Func<int, int> twice = x =>
		{
			calls++;
			return 2 * x;
		};
		ChangeWatcher2<int, int> disconnected = new ChangeWatcher2<int, int>(a, twice);
		ChangeWatcher2<int, int> unbound = new ChangeWatcher2<int, int>(a, twice);
		a.Value = 1;
		disconnected.CheckChanges();
		Assert.Equal(0, calls);
		Action<int> handler = value => { };
		disconnected.Bind(handler);
		unbound.Bind(handler);
		disconnected.Disconnect();
		unbound.Unbind(handler);
		a.Value = 2;
		// Each watcher computed once, for a = 1, giving 2; after teardown a = 2 computes nothing,
		// so both values stay 2.
		Assert.Equal((2, 2, 2), (calls, disconnected.Value, unbound.Value));
	}
}
