namespace TelnoTec
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The region that holds the plot, as GetDataRegion returns it. No member of it is called here.
    /// The IIDs of this interface, IFensaraIGraphConnector and IFensaraIGraphSpike are not in the
    /// type library's other declarations; they stand here as placeholders.
    /// </summary>
    [ComImport, Guid("B1EE9DAF-46B1-4A60-A666-A47692B51ADA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphDataRegion
    {
    }
}
