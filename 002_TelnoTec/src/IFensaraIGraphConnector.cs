namespace TelnoTec
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The line from a label to the point it names, as the elements' Get*Connector return it. No
    /// member of it is called here.
    /// </summary>
    [ComImport, Guid("C0ED6031-E656-41E0-9DC1-17B30D92F404"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphConnector
    {
    }
}
