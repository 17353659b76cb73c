// Stand-in for VBRUN.DataObject, the OLE drag-and-drop data object of the VB6 runtime's type
// library (not to be had as a package). The CoolXPOption events only pass it on by ref and no code
// calls a member, so it declares none; the GUID is new, not the runtime's. Compiled into
// CoolXPOption.dll.
using System.Runtime.InteropServices;

namespace VBRUN
{
    [ComImport, Guid("50620285-8536-40D1-8AB7-0A873CA56C85"), TypeLibType((short) 0x10d0)]
    public interface DataObject
    {
    }
}
