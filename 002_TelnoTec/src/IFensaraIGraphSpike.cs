namespace TelnoTec
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A fit line's spikes, as GetSpike returns them. No member of it is called here.
    /// </summary>
    [ComImport, Guid("AD209978-997F-4E52-8079-CCB6DD4759BC"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IFensaraIGraphSpike
    {
    }
}
