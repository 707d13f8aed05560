/*
 * Exposes a COM type library to .NET as two creatable controls: TinyClass over the _DTiny
 * dispinterface and TinyPlusCtrlClass over the dual ITinyPlusCtrl interface, plus the interfaces,
 * enums and delegates their calls use. Every member of the two control classes is extern, so the
 * runtime forwards each call to the COM object instead of running managed code. The only managed
 * logic is event wiring. Subscribing to TinyDisconnect or TinyHIDDidconnect reaches
 * _DTinyEvents_EventProvider, which finds the source's connection point on first use and advises
 * one _DTinyEvents_SinkHelper per handler. When the last handler is removed it unadvises that
 * helper and releases the connection point. Add and remove lock the provider instance, so
 * concurrent subscriptions run one at a time.
 */
namespace TINYLib
{
    using System;
    using System.Reflection;
    using System.Collections;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Callback object handed to IConnectionPoint.Advise, so the event source calls its
    /// _DTinyEvents methods, which relay to the stored managed delegate; ClassInterface None means
    /// COM sees only the implemented interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DTinyEvents_SinkHelper: _DTinyEvents
    {
        /// <summary>
        /// The provider sets only one of the two delegate fields on each helper, so a helper relays
        /// exactly one handler for one event and its other field stays null.
        /// </summary>
        public _DTinyEvents_TinyDisconnectEventHandler m_TinyDisconnectDelegate;
        public _DTinyEvents_TinyHIDDidconnectEventHandler m_TinyHIDDidconnectDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; the remove methods pass it to Unadvise to end
        /// this single connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the source for DispId 1; a helper made for the other event has a null delegate
        /// here, so the call returns doing nothing.
        /// </summary>
        public void TinyDisconnect()
        {
            if (m_TinyDisconnectDelegate != null)
            {
                m_TinyDisconnectDelegate();
            }
        }

        /// <summary>
        /// Called by the source for DispId 2; helpers made for TinyDisconnect hold null here and
        /// ignore it.
        /// </summary>
        public void TinyHIDDidconnect()
        {
            if (m_TinyHIDDidconnectDelegate != null)
            {
                m_TinyHIDDidconnectDelegate();
            }
        }

        /// <summary>
        /// Internal so only the provider in this assembly builds helpers; cookie and delegate are
        /// filled in after Advise succeeds.
        /// </summary>
        internal _DTinyEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_TinyDisconnectDelegate = null;
            m_TinyHIDDidconnectDelegate = null;
        }
    }

    internal sealed partial class _DTinyEvents_EventProvider: _DTinyEvents_Event, IDisposable
    {
        /// <summary>
        /// The event source cast in the constructor; it is queried only in Init, to find the
        /// connection point.
        /// </summary>
        private COMTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live sink helpers for both events, one per added handler; null until the first add and
        /// again after the last remove, and remove skips all work while it is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection exists yet; the add methods test it to run Init lazily, and the
        /// remove methods release it and set it back to null when the list empties.
        /// </summary>
        private COMTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point and starts an empty helper list; it is only reached from the
        /// add methods, under the lock, while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            COMTypes.IConnectionPoint connectionPoint = null;
            // The GUID built from these 16 bytes is the interface ID asked of the container; the
            // Guid(byte[]) constructor requires exactly 16 bytes.
            Guid eventsInterfaceId = new Guid(new byte[] {0x1d, 0xe0, 0x7e, 0xa0, 0xe, 0x2f, 0xb, 0x4d, 0xac, 0x35, 0x2d, 0x19, 0x76, 0x68, 0x29, 0xde});
            // This ComTypes method returns void, so a failure HRESULT is thrown as an exception
            // here, leaving m_ConnectionPoint null and the list untouched, and the calling add
            // propagates it after releasing the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper even for a delegate already added, so adding the same
        /// handler twice makes two connections and it runs twice per event.
        /// </summary>
        public void add_TinyDisconnect(_DTinyEvents_TinyDisconnectEventHandler handler)
        {
            _DTinyEvents_SinkHelper sinkHelper;
            int cookie;
            bool monitorEnter = false;
            try
            {
                // Monitor.Enter sets monitorEnter only once the lock is actually held, so the
                // finally block exits only a lock it owns.
                System.Threading.Monitor.Enter(this, ref monitorEnter);
                // Both events share one connection point and list, so whichever event is
                // subscribed first triggers Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                sinkHelper = new _DTinyEvents_SinkHelper();
                cookie = 0;
                // Advise runs before the helper is stored or given its delegate: if it throws,
                // nothing is added; if the source fires in between, the helper's null check
                // absorbs the call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_TinyDisconnectDelegate = handler;
                // The list is what the remove methods search, and its size decides when the
                // connection point is released.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (monitorEnter)
                {
                    System.Threading.Monitor.Exit(this);
                }

            }

        }

        /// <summary>
        /// Removes the first helper whose delegate equals the handler; an unknown handler, or a
        /// provider that never had an add, leaves everything unchanged.
        /// </summary>
        public void remove_TinyDisconnect(_DTinyEvents_TinyDisconnectEventHandler handler)
        {
            int count;
            int index;
            _DTinyEvents_SinkHelper sinkHelper;
            bool monitorEnter = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref monitorEnter);
                // Null when nothing was ever added or after the last handler of either event was
                // removed.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal; the loop breaks right after RemoveAt, so
                    // the stale count is never used to index the shrunken list.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    // Guards the do-while so an empty list never reads index 0.
                    if (index < count)
                    {
                        do
                        {
                            sinkHelper = (_DTinyEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // The null check skips helpers made for TinyHIDDidconnect, which share
                            // this list; Delegate.Equals matches delegates with the same target
                            // and method.
                            if (sinkHelper.m_TinyDisconnectDelegate != null && sinkHelper.m_TinyDisconnectDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws the helper is already gone and the lock is still released
                                // in finally.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is the size before removal, so count 1 means the list is
                                // now empty: the connection point is released and both fields are
                                // nulled, and the next add runs Init again. While any handler of
                                // either event remains, the connection stays.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                // Only the first match goes; a handler added twice needs two
                                // removes to stop both calls.
                                break;
                            }

                            index++;
                        }
                        while (index < count);
                    }

                }

            }
            finally
            {
                if (monitorEnter)
                {
                    System.Threading.Monitor.Exit(this);
                }

            }

        }

        /// <summary>
        /// Mirrors add_TinyDisconnect but stores the handler in m_TinyHIDDidconnectDelegate,
        /// sharing the same connection point, list and lock.
        /// </summary>
        public void add_TinyHIDDidconnect(_DTinyEvents_TinyHIDDidconnectEventHandler handler)
        {
            _DTinyEvents_SinkHelper sinkHelper;
            int cookie;
            bool monitorEnter = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref monitorEnter);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                sinkHelper = new _DTinyEvents_SinkHelper();
                cookie = 0;
                // Advise precedes storing the delegate here too, so an early event is ignored by
                // the helper's null check.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_TinyHIDDidconnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (monitorEnter)
                {
                    System.Threading.Monitor.Exit(this);
                }

            }

        }

        /// <summary>
        /// Mirrors remove_TinyDisconnect for TinyHIDDidconnect handlers, with the same first-match
        /// and release-on-last rules.
        /// </summary>
        public void remove_TinyHIDDidconnect(_DTinyEvents_TinyHIDDidconnectEventHandler handler)
        {
            int count;
            int index;
            _DTinyEvents_SinkHelper sinkHelper;
            bool monitorEnter = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref monitorEnter);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if (index < count)
                    {
                        do
                        {
                            sinkHelper = (_DTinyEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                            // Skips helpers made for TinyDisconnect; only a helper holding an
                            // equal TinyHIDDidconnect delegate is removed.
                            if (sinkHelper.m_TinyHIDDidconnectDelegate != null && sinkHelper.m_TinyHIDDidconnectDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is pre-removal, so this releases the shared connection
                                // point only when no handler of either event is left.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            index++;
                        }
                        while (index < count);
                    }

                }

            }
            finally
            {
                if (monitorEnter)
                {
                    System.Threading.Monitor.Exit(this);
                }

            }

        }

        /// <summary>
        /// The cast throws InvalidCastException if the source lacks IConnectionPointContainer; no
        /// connection is made until the first add.
        /// </summary>
        public _DTinyEvents_EventProvider(Object eventSource) : base()
        {
            m_ConnectionPointContainer = (COMTypes.IConnectionPointContainer) eventSource;
        }

        /// <summary>
        /// Invokes Finalize, looked up on Object through reflection, on this instance, then
        /// suppresses finalization so the collector does not finalize it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Dual interface; its methods lack PreserveSig, so a failure HRESULT from the control is
    /// thrown as an exception and the declared return value comes from the retval.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("052660db-4727-409b-a261-dc916ab85225")]
    [ComImport]
    public interface ITinyPlusCtrl
    {
        /// <summary>
        /// Three strings marshaled as BSTRs; a null string goes as a null BSTR, and the short
        /// result is passed back as returned.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short FindFirstTPlus([MarshalAs(UnmanagedType.BStr)] string strUserKey, [MarshalAs(UnmanagedType.BStr)] string strSafeKey1, [MarshalAs(UnmanagedType.BStr)] string strSafeKey2);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short FindNextTPlus();
        /// <summary>
        /// Takes two BSTR strings and returns the control's short result; DispId 4 is not used in
        /// this interface.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short FindNetTPlus([MarshalAs(UnmanagedType.BStr)] string strServerIP, [MarshalAs(UnmanagedType.BStr)] string strUserKey);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetTPlusErrorCode();
        /// <summary>
        /// iWhichData is sent as its integer value; the result arrives as a VARIANT unwrapped to
        /// object, so callers must check or cast its runtime type.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTPlusData([ComAliasName("TINYLib.EnumTPlusData")] EnumTPlusData iWhichData);
        /// <summary>
        /// varData is marshaled to a VARIANT whose type follows the managed value, such as int to
        /// VT_I4 or string to VT_BSTR.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short SetTPlusData([ComAliasName("TINYLib.EnumTPlusData")] EnumTPlusData iWhichData, [MarshalAs(UnmanagedType.Struct)] object varData);
        /// <summary>
        /// BSTR in and BSTR out; the returned string is a managed copy owned by the caller.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTPlusQuery([MarshalAs(UnmanagedType.BStr)] string strInput);
        /// <summary>
        /// No return value; a failure HRESULT still surfaces as an exception because PreserveSig is
        /// absent.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectFromTPlus();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTPlusVersion();
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// ComImport with this Guid means new TinyClass() or new Tiny() creates the COM object with
    /// this CLSID. ComSourceInterfaces names _DTinyEvents as its outgoing interface, and the double
    /// null ends that list of names.
    /// </summary>
    [Guid("0ca5a93d-f6bd-4398-809a-9f767276ef77")]
    [ComSourceInterfaces("TINYLib._DTinyEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class TinyClass: _DTiny, Tiny, _DTinyEvents_Event
    {
        /// <summary>
        /// -552 is the standard about-box dispatch ID of ActiveX controls.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Get-only; DispId 1 is read through IDispatch on each access, with no managed caching.
        /// </summary>
        [DispId(1)]
        public virtual extern short TinyErrCode
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        /// <summary>
        /// Initialize is set-only, so its value cannot be read back through this wrapper;
        /// UserPassWord, ShowTinyInfo, ServerIP and NetWorkINIT are the same.
        /// </summary>
        [DispId(2)]
        public virtual extern bool Initialize
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// Set-only string passed as a BSTR.
        /// </summary>
        [DispId(3)]
        public virtual extern string UserPassWord
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(4)]
        public virtual extern bool ShowTinyInfo
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(5)]
        public virtual extern string ServerIP
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(6)]
        public virtual extern bool NetWorkINIT
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// Get-only, like SpecialID: each read makes a new managed string from the returned BSTR.
        /// </summary>
        [DispId(7)]
        public virtual extern string SerialNumber
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(8)]
        public virtual extern string SpecialID
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// DataPartition is readable and writable under DispId 9; GetDataPartitionHID and
        /// SetDataPartitionHID are separate members with their own DispIds.
        /// </summary>
        [DispId(9)]
        public virtual extern string DataPartition
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// NTUserMax and NTUser are get-only ints; GetMAXNTHID and GetUserNTHID are distinct
        /// methods under DispIds 21 and 22.
        /// </summary>
        [DispId(10)]
        public virtual extern int NTUserMax
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        [DispId(11)]
        public virtual extern int NTUser
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        /// <summary>
        /// Counter and Timer have both accessors; the HID getter and setter methods for them use
        /// different DispIds.
        /// </summary>
        [DispId(12)]
        public virtual extern int Counter
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(13)]
        public virtual extern int Timer
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// The runtime handles add and remove for these extern events through the event provider
        /// named on _DTinyEvents_Event; this class keeps no field for them.
        /// </summary>
        public virtual extern event _DTinyEvents_TinyDisconnectEventHandler TinyDisconnect;

        public virtual extern event _DTinyEvents_TinyHIDDidconnectEventHandler TinyHIDDidconnect;

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void NextTinyHID();

        /// <summary>
        /// The string is sent as a BSTR; the method has no result to read.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void FirstTinyHID([MarshalAs(UnmanagedType.BStr)] string UserPassWord);

        /// <summary>
        /// BeginAddress and EndAddress are shorts, limited to −32768..32767, and the result returns
        /// as a BSTR.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDataPartitionHID(short BeginAddress, short EndAddress);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSpecialIDHID();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetMAXNTHID();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetUserNTHID();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetCounterHID();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetTimerHID();

        /// <summary>
        /// The string is sent as a BSTR; the method returns nothing.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetDataPartitionHID([MarshalAs(UnmanagedType.BStr)] string DataPartition);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetCounterHID(int Counter);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetTimerHID(int TimerHID);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void DisconnectFromTinyHID();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSerialNumberHID();

        /// <summary>
        /// Pairs with GetAutoCheckingTinyHID under DispIds 30 and 31; over IDispatch the bool
        /// travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetAutoCheckingTinyHID(bool bNewData);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(31)]
        public virtual extern bool GetAutoCheckingTinyHID();

        /// <summary>
        /// Pairs with GetTrackingNtUser under DispIds 32 and 33.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetTrackingNtUser(bool bNewValue);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool GetTrackingNtUser();

        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool CheckPortSharing();
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Creatable COM class with this CLSID; it declares no event source, so it uses no connection
    /// points or sinks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [Guid("6dc390a4-4de4-46cc-aea6-b36f364ca9b0")]
    [ComImport]
    public class TinyPlusCtrlClass: ITinyPlusCtrl, TinyPlusCtrl
    {
        /// <summary>
        /// Same DispIds as ITinyPlusCtrl; without PreserveSig, failures throw instead of returning.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short FindFirstTPlus([MarshalAs(UnmanagedType.BStr)] string strUserKey, [MarshalAs(UnmanagedType.BStr)] string strSafeKey1, [MarshalAs(UnmanagedType.BStr)] string strSafeKey2);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short FindNextTPlus();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short FindNetTPlus([MarshalAs(UnmanagedType.BStr)] string strServerIP, [MarshalAs(UnmanagedType.BStr)] string strUserKey);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetTPlusErrorCode();

        /// <summary>
        /// The VARIANT result is unwrapped to object; its runtime type is whatever the control
        /// supplies.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetTPlusData([ComAliasName("TINYLib.EnumTPlusData")] EnumTPlusData iWhichData);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short SetTPlusData([ComAliasName("TINYLib.EnumTPlusData")] EnumTPlusData iWhichData, [MarshalAs(UnmanagedType.Struct)] object varData);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTPlusQuery([MarshalAs(UnmanagedType.BStr)] string strInput);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectFromTPlus();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTPlusVersion();
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Pure dispinterface: each call goes through IDispatch::Invoke with the DispId, so the
    /// DispIds, not member order, decide which control member runs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("1262a1cc-7b5c-4a3f-bffb-4128027a0979")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DTiny
    {
        /// <summary>
        /// DispIds here match TinyClass's members one for one.
        /// </summary>
        [DispId(1)]
        short TinyErrCode
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        [DispId(2)]
        bool Initialize
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(3)]
        string UserPassWord
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(4)]
        bool ShowTinyInfo
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(5)]
        string ServerIP
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(6)]
        bool NetWorkINIT
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(7)]
        string SerialNumber
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(8)]
        string SpecialID
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// DispId 9 serves both get and put.
        /// </summary>
        [DispId(9)]
        string DataPartition
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        int NTUserMax
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        [DispId(11)]
        int NTUser
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
        }

        [DispId(12)]
        int Counter
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(13)]
        int Timer
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// DispIds 14 to 16 are absent here and in TinyClass.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void NextTinyHID();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FirstTinyHID([MarshalAs(UnmanagedType.BStr)] string UserPassWord);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDataPartitionHID(short BeginAddress, short EndAddress);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        string GetSpecialIDHID();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetMAXNTHID();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int GetUserNTHID();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        int GetCounterHID();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        int GetTimerHID();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetDataPartitionHID([MarshalAs(UnmanagedType.BStr)] string DataPartition);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetCounterHID(int Counter);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        void SetTimerHID(int TimerHID);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DisconnectFromTinyHID();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialNumberHID();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetAutoCheckingTinyHID(bool bNewData);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool GetAutoCheckingTinyHID();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetTrackingNtUser(bool bNewValue);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool GetTrackingNtUser();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(34)]
        bool CheckPortSharing();

        /// <summary>
        /// Listed last, but DispId -552 alone binds it, so its position does not matter.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Outgoing dispinterface the control calls on sinks; _DTinyEvents_SinkHelper implements it, so
    /// the source can invoke DispIds 1 and 2 on it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("a07ee01d-2f0e-4d0b-ac35-2d19766829de")]
    [ComImport]
    public interface _DTinyEvents
    {
        /// <summary>
        /// DispId 1 reaches the helper's TinyDisconnect and then its stored delegate.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TinyDisconnect();

        /// <summary>
        /// DispId 2 reaches the helper's TinyHIDDidconnect and then its stored delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void TinyHIDDidconnect();
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Parameterless, matching the sink method; ComVisible false keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DTinyEvents_TinyDisconnectEventHandler();
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Parameterless, matching the sink method; ComVisible false keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DTinyEvents_TinyHIDDidconnectEventHandler();
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Implicit values run 0 to 7 in the same order as EnumTPlusData, so casting between the two
    /// keeps matching names paired.
    /// </summary>
    public enum __MIDL_ITinyPlusCtrl_0001
    {
        TPLUS_SERIALNUMBER,
        TPLUS_SPECIALID,
        TPLUS_DATAPARTITION,
        TPLUS_COUNTER,
        TPLUS_TIMER,
        TPLUS_NETWORKUSER,
        TPLUS_MAXNETWORKUSER,
        TPLUS_ONLINEUSER
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Selects the item that GetTPlusData and SetTPlusData work on; the explicit values are the
    /// integers the control receives.
    /// </summary>
    public enum EnumTPlusData
    {
        TPLUS_SERIALNUMBER = 0,
        TPLUS_SPECIALID = 1,
        TPLUS_DATAPARTITION = 2,
        TPLUS_COUNTER = 3,
        TPLUS_TIMER = 4,
        TPLUS_NETWORKUSER = 5,
        TPLUS_MAXNETWORKUSER = 6,
        TPLUS_ONLINEUSER = 7
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Coclass interface of the HID control: new Tiny() creates a TinyClass.
    /// </summary>
    [Guid("1262a1cc-7b5c-4a3f-bffb-4128027a0979")]
    [CoClass(typeof(TinyClass))]
    [ComImport]
    public interface Tiny: _DTiny, _DTinyEvents_Event
    {
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using COMTypes = System.Runtime.InteropServices.ComTypes;
    /// <summary>
    /// Coclass interface of the TinyPlus control: new TinyPlusCtrl() creates a TinyPlusCtrlClass.
    /// </summary>
    [Guid("052660db-4727-409b-a261-dc916ab85225")]
    [CoClass(typeof(TinyPlusCtrlClass))]
    [ComImport]
    public interface TinyPlusCtrl: ITinyPlusCtrl
    {
    }
}
namespace TINYLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Managed events of _DTinyEvents. Subscribing goes through _DTinyEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DTinyEvents), typeof(_DTinyEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DTinyEvents_Event
    {
        /// <summary>
        /// On a TinyClass, += and -= for this event reach the provider's add_TinyDisconnect and
        /// remove_TinyDisconnect.
        /// </summary>
        event _DTinyEvents_TinyDisconnectEventHandler TinyDisconnect;

        /// <summary>
        /// On a TinyClass, += and -= for this event reach the provider's add_TinyHIDDidconnect and
        /// remove_TinyHIDDidconnect.
        /// </summary>
        event _DTinyEvents_TinyHIDDidconnectEventHandler TinyHIDDidconnect;
    }
}
namespace TINYLib
{
    internal sealed partial class _DTinyEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation that forwards to the locked add and remove methods, where the
        /// helper and connection bookkeeping lives.
        /// </summary>
        event _DTinyEvents_TinyDisconnectEventHandler _DTinyEvents_Event.TinyDisconnect
        {
            add { add_TinyDisconnect(value); }
            remove { remove_TinyDisconnect(value); }
        }

        /// <summary>
        /// Forwards to add_TinyHIDDidconnect and remove_TinyHIDDidconnect, which share the
        /// connection point and helper list with TinyDisconnect.
        /// </summary>
        event _DTinyEvents_TinyHIDDidconnectEventHandler _DTinyEvents_Event.TinyHIDDidconnect
        {
            add { add_TinyHIDDidconnect(value); }
            remove { remove_TinyHIDDidconnect(value); }
        }
    }
}
