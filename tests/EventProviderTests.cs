/*
 * Tests the event provider against a control created per test. xUnit makes a new
 * EventProviderTests for each Fact, so every test starts with its own control, its own provider
 * and an empty calls list. Handlers append one line per call, and each test compares both the sink
 * count Raise returns and the exact lines in order.
 */
using System;
using System.Collections.Generic;
using KoDrawLib;
using StandIn;
using Xunit;
namespace KoDrawLib.Tests
{
	public class EventProviderTests
	{
		readonly object control = KoDrawControl.Create();
		readonly _DKoDrawEvents_Event events;
		readonly List<string> calls = new List<string>();

		public EventProviderTests()
		{
			events = KoDrawControl.Events(control);
		}

		/// <summary>
		/// These are method-group handlers: converting Zoom on the same instance twice yields equal
		/// delegates, so -= Zoom matches a Zoom added earlier.
		/// </summary>
		void Zoom(int a, int b) => calls.Add($"zoom {a} {b}");
		void OtherZoom(int a, int b) => calls.Add($"other zoom {a} {b}");
		void Select(int a, int b) => calls.Add($"select {a} {b}");

		int Raise(string eventName, params object[] args) => KoDrawControl.Raise(control, eventName, args);

		[Fact]
		public void Subscribe_EachRaisedEventReachesItsHandlerWithItsArguments()
		{
			events.OnCreateDemarcate += (a, b, c, d) => calls.Add($"demarcate {a} {b} {c} {d}");
			events.OnAddCalcEntity += (a, b) => calls.Add($"entity {a} {b}");
			events.OnShowTextEdit += (a, b, c, d, e, f, g, h, i, j, k) => calls.Add($"edit {a} {b} {c} {d} {e} {f} {g} {h} {i} {j} {k}");
			events.OnEndDraw += () => calls.Add("end draw");

			// The count covers every advised sink, not only those with a handler for this event:
			// four subscriptions to four events give 4, while only one line is logged.
			Assert.Equal(4, Raise("OnCreateDemarcate", 1, -2, 3, 4));
			Raise("OnAddCalcEntity", 5, "circle");
			Raise("OnShowTextEdit", 1, 2, "text", 4, 5, 6, 7, 8, 9, 10, 11);
			Raise("OnEndDraw");

			Assert.Equal(new[] { "demarcate 1 -2 3 4", "entity 5 circle", "edit 1 2 text 4 5 6 7 8 9 10 11", "end draw" }, calls);
		}

		[Fact]
		public void Unsubscribe_RemovedHandlerGetsNothingAndOthersStillDo()
		{
			events.OnZoomChanged += Zoom;
			events.OnZoomChanged += OtherZoom;

			events.OnZoomChanged -= Zoom;

			Assert.Equal(1, Raise("OnZoomChanged", 2, 3));
			Assert.Equal(new[] { "other zoom 2 3" }, calls);
		}

		[Fact]
		public void Dispose_UnadvisesEveryHelperAndTheControlCallsNoSink()
		{
			events.OnZoomChanged += Zoom;
			events.OnSelectObject += Select;

			((IDisposable)events).Dispose();

			Assert.Equal(0, Raise("OnZoomChanged", 1, 1));
			Assert.Equal(0, Raise("OnSelectObject", 1, 1));
			Assert.Empty(calls);
			((IDisposable)events).Dispose();
		}

		[Fact]
		public void HandlerAddedTwice_IsCalledTwiceAndOneRemoveTakesOneAway()
		{
			events.OnZoomChanged += Zoom;
			events.OnZoomChanged += Zoom;
			// Each += advises its own sink, so Zoom added twice is called twice, and one -=
			// removes one of them.
			Assert.Equal(2, Raise("OnZoomChanged", 1, 2));

			events.OnZoomChanged -= Zoom;

			Assert.Equal(1, Raise("OnZoomChanged", 3, 4));
			Assert.Equal(new[] { "zoom 1 2", "zoom 1 2", "zoom 3 4" }, calls);
		}

		[Fact]
		public void RemovingAHandlerNeverAdded_ChangesNothing()
		{
			// Removing before anything was added must neither throw nor leave state behind.
			events.OnZoomChanged -= Zoom;
			events.OnSelectObject += Select;
			events.OnZoomChanged += OtherZoom;

			events.OnZoomChanged -= Zoom;
			events.OnZoomChanged2 -= (a, b, c) => { };

			Assert.Equal(2, Raise("OnSelectObject", 1, 2));
			// The result is 2, not 1, because the sink of the OnSelectObject subscription is also
			// called, as in the first test.
			Assert.Equal(2, Raise("OnZoomChanged", 3, 4));
			Assert.Equal(new[] { "select 1 2", "other zoom 3 4" }, calls);
		}

		[Fact]
		public void RemovalThatEmptiesTheList_ReleasesThePointAndALaterAddFindsItAgain()
		{
			events.OnZoomChanged += Zoom;
			events.OnSelectObject += Select;

			events.OnSelectObject -= Select;
			Assert.Equal(1, Raise("OnZoomChanged", 1, 2));
			events.OnZoomChanged -= Zoom;
			// There are zero sinks after the last remove; the add below has to connect anew for
			// its raise to count 1.
			Assert.Equal(0, Raise("OnZoomChanged", 1, 2));

			events.OnSelectObject += Select;

			Assert.Equal(1, Raise("OnSelectObject", 3, 4));
			Assert.Equal(new[] { "zoom 1 2", "select 3 4" }, calls);
		}
	}
}
