using System.Runtime.InteropServices;

namespace TINYLib
{
    /// <summary>
    /// An embedded interop type, matched to the COM library by this GUID and name.
    /// </summary>
    [TypeIdentifier("df1d4b1e-d56e-4a40-ba98-2cc06080e796", "TINYLib.EnumTPlusData")]
    public enum EnumTPlusData
    {
        /// <summary>
        /// Values count up from 0 in declaration order, so reordering members changes what is sent
        /// to COM.
        /// </summary>
        TPLUS_SERIALNUMBER,
        TPLUS_SPECIALID,
        TPLUS_DATAPARTITION,
        TPLUS_COUNTER,
        TPLUS_TIMER,
        TPLUS_NETWORKUSER,
        TPLUS_MAXNETWORKUSER,
        TPLUS_ONLINEUSER,
    }
}
