// The host's part of a COM event, done as the runtime does it: the provider named by the _Event
// interface's ComEventInterface attribute is created on the control (here the stand-in of
// stubs/Controls), handlers are added through the interface, the control fires, the handlers are
// removed and the provider is disposed.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Controls;
using landeza;
using TelnoTec;

static class Program
{
    /// <summary>
    /// Finds the event provider type the way the runtime does for a COM event interface and builds
    /// one bound to the given control; the caller casts the result to that _Event interface.
    /// </summary>
    static object CreateProvider(Type eventInterface, object control)
    {
        // GetCustomAttribute returns null when the interface lacks ComEventInterfaceAttribute, and
        // the next line then throws a NullReferenceException.
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
        // NonPublic is included because a provider such as _DLandezaEvents_EventProvider is
        // internal; the control is the only constructor argument.
        return Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
    }

    static void Main()
    {
        var pivot = new PivotTableControl();
        var pivotEvents = (_DLandezaEvents_Event)CreateProvider(typeof(_DLandezaEvents_Event), pivot);
        _DLandezaEvents_RequestGraphEventHandler onRequestGraph = data =>
        {
            Console.WriteLine("RequestGraph: \"{0}\", {1} rows", data.ChartTitle, data.NumRows);
            // get_ColumnData is cast to object[], so a column whose data comes back as another
            // array shape would throw InvalidCastException here.
            foreach (IPivotColumn column in data.Columns)
                Console.WriteLine("  {0}: {1}", column.VarName, string.Join(", ", (object[])column.get_ColumnData()));
        };
        pivotEvents.RequestGraph += onRequestGraph;
        // The count is printed again after Dispose so the two values can be compared.
        Console.WriteLine("pivot table: {0} sink(s) advised", pivot.Events.Count);
        // Fires the event with a title, two variable names and three rows of two values each.
        pivot.RequestGraph("Litters by sire", new[] { "sire", "litters" }, new object[,] { { "A12", 4 }, { "B07", 7 }, { "C33", 2 } });
        // The handler is removed before Dispose, and Dispose is reached through an IDisposable
        // cast because _DLandezaEvents_Event declares no Dispose.
        pivotEvents.RequestGraph -= onRequestGraph;
        ((IDisposable)pivotEvents).Dispose();
        Console.WriteLine("pivot table: {0} sink(s) advised", pivot.Events.Count);

        var graph = new GraphControl();
        var graphEvents = (_DSPSSGCtlEvents_Event)CreateProvider(typeof(_DSPSSGCtlEvents_Event), graph);
        _DSPSSGCtlEvents_InitializationDoneEventHandler onInitializationDone = success => Console.WriteLine("InitializationDone: {0}", success);
        _DSPSSGCtlEvents_NewSizeEventHandler onNewSize = (width, height) => Console.WriteLine("NewSize: {0} x {1}", width, height);
        _DSPSSGCtlEvents_DataHasDetachedEventHandler onDataHasDetached = () => Console.WriteLine("DataHasDetached");
        graphEvents.InitializationDone += onInitializationDone;
        graphEvents.NewSize += onNewSize;
        graphEvents.DataHasDetached += onDataHasDetached;
        Console.WriteLine("graph: {0} sink(s) advised", graph.Events.Count);
        // The three calls fire one event each, in this order, while all three handlers are
        // attached.
        graph.InitializationDone(true);
        graph.NewSize(640, 480);
        graph.DataHasDetached();
        // All three handlers are removed before Dispose, in the same sequence as for the pivot
        // table.
        graphEvents.InitializationDone -= onInitializationDone;
        graphEvents.NewSize -= onNewSize;
        graphEvents.DataHasDetached -= onDataHasDetached;
        ((IDisposable)graphEvents).Dispose();
        Console.WriteLine("graph: {0} sink(s) advised", graph.Events.Count);
    }
}
