/*
 * Creates a control, attaches four event handlers, and raises the same four events three times,
 * printing each call that arrives: first with all handlers attached, then with the OnSelectObject
 * one removed, then after the provider is disposed.
 */
using System;
using KoDrawLib;
using StandIn;

object control = KoDrawControl.Create();
_DKoDrawEvents_Event events = KoDrawControl.Events(control);
// Held in a variable so -= can pass the same delegate; an identical new lambda would not compare
// equal and would remove nothing.
_DKoDrawEvents_OnSelectObjectEventHandler selected = (a, b) => Console.WriteLine($"OnSelectObject({a}, {b})");
events.OnSelectObject += selected;
events.OnAddCalcEntity += (a, b) => Console.WriteLine($"OnAddCalcEntity({a}, \"{b}\")");
events.OnShowTextEdit += (a, b, c, d, e, f, g, h, i, j, k) => Console.WriteLine($"OnShowTextEdit({a}, {b}, \"{c}\", {d}, {e}, {f}, {g}, {h}, {i}, {j}, {k})");
events.OnStartDraw += () => Console.WriteLine("OnStartDraw()");

void RaiseAll(string when)
{
	Console.WriteLine($"-- {when}");
	KoDrawControl.Raise(control, "OnSelectObject", 10, 20);
	KoDrawControl.Raise(control, "OnAddCalcEntity", 7, "line");
	KoDrawControl.Raise(control, "OnShowTextEdit", 1, 2, "label", 4, 5, 6, 7, 8, 9, 10, 11);
	KoDrawControl.Raise(control, "OnStartDraw");
}

RaiseAll("all handlers subscribed");
events.OnSelectObject -= selected;
RaiseAll("OnSelectObject handler removed");
((IDisposable)events).Dispose();
RaiseAll("provider disposed");
