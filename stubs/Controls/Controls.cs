// Stand-in for the native pivot-table and graph controls, which can't be had here (there is no
// COM). Each serves the connection point of its event interface: the point keeps the advised sinks
// by cookie and fires the control's events on them. Nothing else of the controls is here.
namespace Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using landeza;
    using TelnoTec;

    /// <summary>
    /// A control with one event interface, found by that interface's IID.
    /// </summary>
    public abstract class Control : UCOMIConnectionPointContainer
    {
        private readonly Guid iid;

        /// <summary>
        /// The sinks advised on the event interface.
        /// </summary>
        public readonly ConnectionPoint Events = new ConnectionPoint();

        protected Control(Type eventInterface)
        {
            this.iid = eventInterface.GUID;
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != this.iid)
            {
                throw new COMException("No connection point for " + riid, ConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = this.Events;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public class ConnectionPoint : UCOMIConnectionPoint
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public int Count
        {
            get { return this.sinks.Count; }
        }

        /// <summary>
        /// Any object is kept here with no check that it has the event interface. A COM connection
        /// point refuses such a sink when it is advised, while here it fails only when Fire casts
        /// it.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink has cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// Calls each advised sink, in the order they were advised, through the event interface.
        /// </summary>
        public void Fire<T>(Action<T> call)
        {
            foreach (object sink in new List<object>(this.sinks.Values))
            {
                call((T)sink);
            }
        }

        /// <summary>
        /// A COM connection point reports its event interface's IID and its container through these
        /// two methods; this stub throws NotImplementedException for both.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public class PivotTableControl : Control
    {
        public PivotTableControl() : base(typeof(_DLandezaEvents))
        {
        }

        /// <summary>
        /// Asks for a chart of the given rows: names[i] names the rows' column i.
        /// </summary>
        public void RequestGraph(string title, string[] names, object[,] rows)
        {
            IPivotData data = new PivotData(title, names, rows);
            this.Events.Fire<_DLandezaEvents>(sink => sink.RequestGraph(data));
        }
    }

    public class GraphControl : Control
    {
        public GraphControl() : base(typeof(_DSPSSGCtlEvents))
        {
        }

        public void InitializationDone(bool success)
        {
            this.Events.Fire<_DSPSSGCtlEvents>(sink => sink.InitializationDone(success));
        }

        public void DataHasDetached()
        {
            this.Events.Fire<_DSPSSGCtlEvents>(sink => sink.DataHasDetached());
        }

        public void NewSize(int width, int height)
        {
            this.Events.Fire<_DSPSSGCtlEvents>(sink => sink.NewSize(width, height));
        }
    }

    internal class PivotData : IPivotData
    {
        private object values;

        public PivotData(string title, string[] names, object[,] rows)
        {
            this.ChartTitle = title;
            this.NumRows = rows.GetLength(0);
            this.values = rows;
            PivotColumns columns = new PivotColumns();
            for (int c = 0; c < names.Length; c++)
            {
                object[] data = new object[this.NumRows];
                for (int r = 0; r < this.NumRows; r++)
                {
                    data[r] = rows[r, c];
                }
                columns.Add(new PivotColumn { VarName = names[c], VarLabel = names[c], Data = data });
            }
            this.Columns = columns;
        }

        public int NumRows { get; set; }
        public FensaraIGraphElementType ChartType { get; set; }
        public FensaraGraphTypeInfo ChartSubType { get; set; }
        public IPivotColumns Columns { get; private set; }
        public string ChartTitle { get; set; }
        public string ChartSubTitle { get; set; }
        public bool Is3D { get; set; }

        public object get_PivotData()
        {
            return this.values;
        }

        public void set_PivotData(ref object pvData)
        {
            this.values = pvData;
        }
    }

    internal class PivotColumns : List<IPivotColumn>, IPivotColumns
    {
        IEnumerator IPivotColumns.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    internal class PivotColumn : IPivotColumn
    {
        public object Data;

        public int IoType { get; set; }
        public int IoWidth { get; set; }
        public int IoDec { get; set; }
        public bool Continuous { get; set; }
        public string VarName { get; set; }
        public string VarLabel { get; set; }
        public FensaraIGraphSlot VarAssignment { get; set; }

        public object get_ColumnData()
        {
            return this.Data;
        }

        public void set_ColumnData(ref object pvData)
        {
            this.Data = pvData;
        }
    }
}
