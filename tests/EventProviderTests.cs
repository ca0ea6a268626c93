/*
 * Checks the event providers of the interop event interfaces by building each provider the way the
 * runtime does and raising events on the control it listens to. Provider reads the
 * ComEventInterface attribute of the _Event interface and calls the provider type's constructor
 * with the control as the connection-point container. Adding a handler advises the control and
 * removing one unadvises it, which the tests observe through each control's Events count.
 * CountingContainer also counts how often the provider looks up the connection point.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Controls;
using landeza;
using TelnoTec;
using Xunit;

/// <summary>
/// The interop libraries' event providers, created on the stand-in controls as the runtime creates
/// them: the provider type comes from the _Event interface's ComEventInterface attribute.
/// </summary>
public class EventProviderTests
{
	static T Provider<T>(object control)
	{
		var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
		// The binding flags include NonPublic so that a non-public constructor is found; a type T
		// without the attribute leaves attribute null and makes this line throw.
		return (T)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
	}

	/// <summary>The pivot table, counting the provider's lookups of its connection point.</summary>
	class CountingContainer : UCOMIConnectionPointContainer
	{
		public readonly PivotTableControl Control = new PivotTableControl();
		public int Lookups;

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			// Incremented before delegating, so every lookup counts even if the control's own
			// lookup throws.
			Lookups++;
			Control.FindConnectionPoint(ref riid, out ppCP);
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}
	}

	[Fact]
	public void AddedHandlerReceivesRequestGraphData()
	{
		var control = new PivotTableControl();
		IPivotData received = null;
		// The lambda keeps the IPivotData the control passes, so the assertions read exactly what
		// the provider forwarded.
		Provider<_DLandezaEvents_Event>(control).RequestGraph += data => received = data;
		control.RequestGraph("Litters", new[] { "sire", "litters" }, new object[,] { { "A12", 4 }, { "B07", 7 } });
		Assert.Equal("Litters", received.ChartTitle);
		Assert.Equal("litters", received.Columns[1].VarName);
		// Column 1 is litters, and its data are the second cell of each row: 4 and 7.
		Assert.Equal(new object[] { 4, 7 }, received.Columns[1].get_ColumnData());
	}

	[Fact]
	public void TwoAddedAndOneRemovedLeavesOneAdvised()
	{
		var control = new PivotTableControl();
		var events = Provider<_DLandezaEvents_Event>(control);
		var calls = new List<string>();
		_DLandezaEvents_RequestGraphEventHandler first = data => calls.Add("first"), second = data => calls.Add("second");
		events.RequestGraph += first;
		events.RequestGraph += second;
		events.RequestGraph -= first;
		// After first is removed, one advised connection remains and raising the event reaches
		// only second.
		Assert.Equal(1, control.Events.Count);
		control.RequestGraph("Litters", new[] { "litters" }, new object[,] { { 4 } });
		Assert.Equal(new[] { "second" }, calls);
	}

	[Fact]
	public void RemovingTheLastUnadvisesAndALaterAddLooksUpTheConnectionPointAgain()
	{
		var container = new CountingContainer();
		var events = Provider<_DLandezaEvents_Event>(container);
		_DLandezaEvents_RequestGraphEventHandler handler = data => { };
		events.RequestGraph += handler;
		events.RequestGraph -= handler;
		Assert.Equal(0, container.Control.Events.Count);
		events.RequestGraph += handler;
		// Two lookups: once the last handler is removed, the next add finds the connection point
		// again instead of reusing the earlier one.
		Assert.Equal(2, container.Lookups);
		Assert.Equal(1, container.Control.Events.Count);
	}

	[Fact]
	public void RemovingAHandlerThatIsNotAdvisedDoesNothing()
	{
		// Removing before any add, removing twice, and removing from a graph provider with nothing
		// added are all expected to return without throwing; the test has no assertion.
		var pivotEvents = Provider<_DLandezaEvents_Event>(new PivotTableControl());
		_DLandezaEvents_RequestGraphEventHandler handler = data => { };
		pivotEvents.RequestGraph -= handler;
		pivotEvents.RequestGraph += handler;
		pivotEvents.RequestGraph -= handler;
		pivotEvents.RequestGraph -= handler;
		var graphEvents = Provider<_DSPSSGCtlEvents_Event>(new GraphControl());
		_DSPSSGCtlEvents_NewSizeEventHandler newSize = (width, height) => { };
		graphEvents.NewSize -= newSize;
		graphEvents.DataHasDetached -= () => { };
		graphEvents.InitializationDone -= success => { };
	}

	[Fact]
	public void DisposeUnadvisesWhatIsStillAdvised()
	{
		var pivot = new PivotTableControl();
		var pivotEvents = Provider<_DLandezaEvents_Event>(pivot);
		pivotEvents.RequestGraph += data => { };
		pivotEvents.RequestGraph += data => { };
		var graph = new GraphControl();
		var graphEvents = Provider<_DSPSSGCtlEvents_Event>(graph);
		graphEvents.NewSize += (width, height) => { };
		graphEvents.DataHasDetached += () => { };
		((IDisposable)pivotEvents).Dispose();
		((IDisposable)graphEvents).Dispose();
		// Dispose is expected to clear both controls, covering the two pivot handlers and the two
		// graph handlers still added.
		Assert.Equal(0, pivot.Events.Count);
		Assert.Equal(0, graph.Events.Count);
	}

	[Fact]
	public void GraphControlEventsEachReachTheirHandler()
	{
		var control = new GraphControl();
		var events = Provider<_DSPSSGCtlEvents_Event>(control);
		var calls = new List<string>();
		events.InitializationDone += success => calls.Add("InitializationDone " + success);
		events.NewSize += (width, height) => calls.Add("NewSize " + width + "x" + height);
		events.DataHasDetached += () => calls.Add("DataHasDetached");
		control.InitializationDone(true);
		control.NewSize(640, 480);
		control.DataHasDetached();
		// String concatenation formats the bool as True, and the list follows the order in which
		// the control raised the events.
		Assert.Equal(new[] { "InitializationDone True", "NewSize 640x480", "DataHasDetached" }, calls);
	}
}
