using System.Runtime.InteropServices;

namespace BeltaRia
{
    /// <summary>
    /// Default COM interface of Main: every entry takes a string array from the calling program and
    /// returns a string array.
    /// </summary>
    [Guid("2CE7D3D6-A42E-4300-ACA2-8EEB1E01C6E7")]
    [ComVisible(true)]
    public interface IEntry
    {
        string[] Universal(string[] args);
        string[] Signature(string[] args);
        string[] WebServiceClient(string[] args);
        string[] BlueEmail(string[] args);
        string[] BlueZip(string[] args);
        string[] BlueFiscalPrinter(string[] args);
        string[] BlueTaryfa(string[] args);
        string[] CyvaLorature(string[] args);
        string[] BlueOutlook(string[] args);
    }
}
