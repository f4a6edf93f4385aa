/*
 * Declares the managed side of a COM server's object model: the interfaces here have no bodies,
 * and each call is forwarded through COM interop to the server object. The AR interfaces form a
 * chain. IARObject carries descriptive, version and date properties, IARModule adds Active,
 * Visible and ModuleType, and IARSource adds Frames. Two list interfaces hand out groups and
 * modules by index or by ID, and IClientList hands out IClient entries by index. ICore_Config and
 * ICore_Work extend ICore_Info, and ICore_Events with its two delegates describes the change
 * notifications. Strings cross as BSTRs and objects as interface pointers, and since no member
 * uses PreserveSig, a failing HRESULT surfaces as an exception rather than as a return value.
 */
namespace AR_Core
{
    using ZALDETIA_Globals_TLB;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface, so calls may go through the vtable or through IDispatch. The order of members
    /// below fixes the vtable slots, and each DispId must match the server's type library.
    /// Reordering or renumbering breaks callers without any compile error.
    /// </summary>
    [ComImport()]
    [Guid("1F95A556-071A-4A89-A844-0798C63F2353")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IARGroupList
    {
        /// <summary>
        /// Count takes no arguments and is read-only. It is the only member here that tells a
        /// caller how far ItemByIndex can be walked.
        /// </summary>
        [DispId(201)]
        int Count
        {
            // InternalCall leaves the accessor without a managed body, so the call goes straight
            // to the COM object behind the interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the C# indexer appear as the property "ItemByIndex", which is the name
        /// the COM side exposes under DispId 202.
        /// </summary>
        [IndexerName("ItemByIndex")]
        [DispId(202)]
        IARGroup this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(202)]
            get;
        }
        
        /// <summary>
        /// C# allows only one indexer per type, so the lookup by ID is declared as a method. Its
        /// get_ prefix and SpecialName mark it in metadata as the getter of the parameterized
        /// property ItemByID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(203)]
        [SpecialName]
        IARGroup get_ItemByID([In] int ID);
        /// <summary>
        /// The bool result travels back as the method's retval, which is a success value. If the
        /// server fails the call with an HRESULT, the caller gets an exception instead of false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        bool AddItem([In][MarshalAs(UnmanagedType.Interface)] IARGroup Group);
        /// <summary>
        /// The three RemoteItem variants address an item in the same three ways the list offers for
        /// reading: by interface (as AddItem takes it), by position (as ItemByIndex) and by ID (as
        /// get_ItemByID).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        bool RemoteItem([In][MarshalAs(UnmanagedType.Interface)] IARGroup Group);
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoteItemByIndex([In] int Index);
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoteItemByID([In] int ID);
        /// <summary>
        /// The six string arguments and four version integers follow the same order as the
        /// IARObject properties Name through BuildVersion, DispIds 202 to 211. Each string is
        /// passed as a BSTR, so a C# null reaches the server as a null BSTR.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IARGroup NewItem([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Title, [In][MarshalAs(UnmanagedType.BStr)] string Description, 
            [In][MarshalAs(UnmanagedType.BStr)] string Author, [In][MarshalAs(UnmanagedType.BStr)] string Copyright, [In][MarshalAs(UnmanagedType.BStr)] string HomePage, 
            [In] int MajorVersion, [In] int MinorVersion, [In] int RevisionVersion, [In] int BuildVersion);
    }

    /// <summary>
    /// All 13 IARObject properties are redeclared with new, in the base order and with the base
    /// DispIds. Interop lays out only an interface's own declared members in its vtable, so without
    /// these copies ID through DateModify would not sit ahead of Active, Visible and ModuleType.
    /// </summary>
    [Guid("18318E7E-91D0-48D5-A0FD-DE75C121A72E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IARModule : IARObject
    {
        
        // Base
        
        [DispId(201)]
        new int ID
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(202)]
        new string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(202)]
            get;
        }
        
        [DispId(203)]
        new string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(203)]
            get;
        }
        
        [DispId(204)]
        new string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(204)]
            get;
        }
        
        [DispId(205)]
        new string Author
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(205)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(206)]
        new string Copyright
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(206)]
            get;
        }
        
        [DispId(207)]
        new string HomePage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            get;
        }
        
        [DispId(208)]
        new int MajorVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            get;
        }
        
        [DispId(209)]
        new int MinorVersion
        {
            [DispId(209)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(210)]
        new int RevisionVersion
        {
            [DispId(210)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(211)]
        new int BuildVersion
        {
            [DispId(211)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A DateTime on a COM interface is marshalled by default as an OLE Automation DATE. Values
        /// therefore cross the boundary as that type's day-count double, not as .NET ticks.
        /// </summary>
        [DispId(212)]
        new DateTime DateCreate
        {
            [DispId(212)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(213)]
        new DateTime DateModify
        {
            [DispId(213)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The module's own members start at DispId 301, which leaves room below for the
        /// inherited IARObject range 201 to 213.
        /// </summary>
        [DispId(301)]
        bool Active
        {
            [DispId(301)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Active is the first settable property in the AR chain. The setter takes one In
            // argument, and a value the server rejects comes back as an exception, since the
            // setter has no return.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set;
        }

        [DispId(302)]
        bool Visible
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(302)]
            set;
        }
        
        /// <summary>
        /// ModuleType is read-only here. ICore_Work.RegisterModule takes a module type as a
        /// separate argument rather than reading it from this property.
        /// </summary>
        [DispId(303)]
        int ModuleType
        {
            [DispId(303)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// This interface uses the same DispIds 201 to 207 and the same member names as IARGroupList,
    /// but it has no NewItem. Through this interface, modules enter the list only through AddItem.
    /// </summary>
    [Guid("D8402328-74C2-47E0-8618-7B71580FD6E0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IARModuleList
    {
        [DispId(201)]
        int Count
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("ItemByIndex")]
        [DispId(202)]
        IARModule this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is the same accessor pattern as IARGroupList.get_ItemByID, with an IARModule result
        /// marshalled as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        IARModule get_ItemByID([In] int ID);
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddItem([MarshalAs(UnmanagedType.Interface)][In] IARModule Module);
        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RemoteItem([MarshalAs(UnmanagedType.Interface)][In] IARModule Module);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        bool RemoteItemByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(207)]
        bool RemoteItemByID([In] int ID);
    }

    /// <summary>
    /// IARObject is the root of the AR chain, and all 13 of its members are getters. Its DispIds
    /// 201 to 213 are reused unchanged by every derived interface, so late-bound callers reach the
    /// same property under the same number whichever interface they hold.
    /// </summary>
    [Guid("EBFABFCB-7CD5-4553-B84C-EA4CAF18A34E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IARObject
    {

        [DispId(201)]
        int ID
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(202)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(202)]
            get;
        }
        
        [DispId(203)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(204)]
        string Description
        {
            [DispId(204)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(205)]
        string Author
        {
            [DispId(205)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(206)]
        string Copyright
        {
            [DispId(206)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(207)]
        string HomePage
        {
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(208)]
        int MajorVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            get;
        }
        
        [DispId(209)]
        int MinorVersion
        {
            [DispId(209)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(210)]
        int RevisionVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(210)]
            get;
        }
        
        [DispId(211)]
        int BuildVersion
        {
            [DispId(211)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DateCreate and DateModify are the only DateTime members in the chain. They marshal as
        /// DATE, as described for the copies in IARModule.
        /// </summary>
        [DispId(212)]
        DateTime DateCreate
        {
            [DispId(212)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(213)]
        DateTime DateModify
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(213)]
            get;
        }
    }

    /// <summary>
    /// IARSource redeclares both ancestor layers so that its vtable after IDispatch holds, in
    /// order, the 13 IARObject getters, the 5 IARModule accessors (Active get and set, Visible get
    /// and set, ModuleType get) and then the Frames getter. Adding or moving any of these copies
    /// shifts Frames to a different slot.
    /// </summary>
    [Guid("0783C763-71F6-4790-9E9F-3DA421DAC121")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IARSource : IARModule
    {

        // IARObject

        [DispId(201)]
        new int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
        }

        [DispId(202)]
        new string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(202)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(203)]
        new string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(203)]
            get;
        }

        [DispId(204)]
        new string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(204)]
            get;
        }

        [DispId(205)]
        new string Author
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(205)]
            get;
        }

        [DispId(206)]
        new string Copyright
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(206)]
            get;
        }

        [DispId(207)]
        new string HomePage
        {
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(208)]
        new int MajorVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(208)]
            get;
        }

        [DispId(209)]
        new int MinorVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(209)]
            get;
        }

        [DispId(210)]
        new int RevisionVersion
        {
            [DispId(210)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(211)]
        new int BuildVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(211)]
            get;
        }
        
        [DispId(212)]
        new DateTime DateCreate
        {
            [DispId(212)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(213)]
        new DateTime DateModify
        {
            [DispId(213)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // IARModule

        [DispId(301)]
        new bool Active
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(301)]
            [param: In]
            set;
        }
        
        [DispId(302)]
        new bool Visible
        {
            [DispId(302)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(302)]
            set;
        }
        
        [DispId(303)]
        new int ModuleType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(303)]
            get;
        }
        /// <summary>
        /// Frames opens a third DispId tier at 401, after 201 to 213 for IARObject and 301 to 303
        /// for IARModule. The result is an IARFrameList marshalled as an interface pointer.
        /// </summary>
        [DispId(401)]
        IARFrameList Frames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(401)]
            get;
        }
    }

    /// <summary>
    /// Client interfaces number their DispIds from 1, unlike the AR object interfaces, which start
    /// at 201.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("09573DBC-50AD-482E-ACE3-AC8265B0107E")]
    public interface IClient
    {
        /// <summary>
        /// The four IClient properties are all read-only. Numbered from 1, they follow the same
        /// order ClientType, ID, Name, Account as their DispIds.
        /// </summary>
        [DispId(1)]
        int ClientType
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        string Name
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Account is a BSTR. The marshaller converts it to a managed string and frees the
        /// server-allocated BSTR after the call.
        /// </summary>
        [DispId(4)]
        string Account
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Unlike the AR lists, IClientList offers only Count and access by position. It has no ID
    /// lookup and no add or remove members.
    /// </summary>
    [Guid("329542BB-5854-465C-A7A2-30616DF938FD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IClientList
    {
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This indexer is exposed under the name Items, not ItemByIndex, and uses DispId 2.
        /// Late-bound callers must use that name and number for this list.
        /// </summary>
        [IndexerName("Items")]
        [DispId(2)]
        IClient this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(2)]
            get;
        }
    }

    /// <summary>
    /// RegisterClient is declared again first so that Commit and Rollback take the slots after it.
    /// </summary>
    [Guid("CB8C67C3-30E5-41FA-846D-78F93654B3B4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface ICore_Config : ICore_Info
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void RegisterClient([In] int AClientID, [In][MarshalAs(UnmanagedType.BStr)] string AClientName);
        /// <summary>
        /// Commit and Rollback jump to DispIds 200 and 201, leaving a gap after RegisterClient at
        /// 1. Both take no arguments and return nothing, so any outcome a caller can observe comes
        /// only as an exception.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit();
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rollback();
    }

    /// <summary>
    /// ICore_Events redeclares both IEvents_Common methods with new and the same DispIds 1 and 2.
    /// This gives ICore_Events its own vtable slots for OnChangeClientsList and OnChangeConfig.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D491C2D6-6A7B-4B7E-AE92-3A8B52171519")]
    [ComImport()]
    public interface ICore_Events : IEvents_Common
    {

        /// <summary>
        /// The client is described here by five arguments in the order host, account, type, ID,
        /// name. That order differs from the IClient property order, and ClientHost has no IClient
        /// counterpart.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnChangeClientsList([In][MarshalAs(UnmanagedType.BStr)] string ClientHost, [In][MarshalAs(UnmanagedType.BStr)] string ClientAccount, [In] int ClientType, [In] int ClientID, [In][MarshalAs(UnmanagedType.BStr)] string ClientName);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void OnChangeConfig();
    }


    /// <summary>
    /// ComVisible(false) keeps this delegate out of what is exposed to COM. Its parameters repeat
    /// OnChangeClientsList one for one, so a handler receives the five values in the same order and
    /// with the same BSTR marshalling.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICore_Events_OnChangeClientsListEventHandler([In][MarshalAs(UnmanagedType.BStr)] string ClientHost, [In][MarshalAs(UnmanagedType.BStr)] string ClientAccount, [In] int ClientType, [In] int ClientID, 
        [In][MarshalAs(UnmanagedType.BStr)] string ClientName);

  
    /// <summary>
    /// This delegate is likewise not exposed to COM, and it matches the parameterless
    /// OnChangeConfig.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICore_Events_OnChangeConfigEventHandler();


    /// <summary>
    /// ICore_Info redeclares RegisterClient from IService_Common with new, keeping DispId 1 and the
    /// (int, BSTR) signature. ICore_Config and ICore_Work repeat the same declaration in turn.
    /// </summary>
    [Guid("143BA1BB-9025-4602-981D-F8410D635847")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [ComImport()]
    public interface ICore_Info : IService_Common
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void RegisterClient([In] int AClientID, [In][MarshalAs(UnmanagedType.BStr)] string AClientName);
    }
    

    /// <summary>
    /// ICore_Work redeclares RegisterClient so that it holds the slot ahead of RegisterModule.
    /// </summary>
    [Guid("CBFE3A56-D412-421B-AAD7-FDEF2C0DF3EF")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface ICore_Work : ICore_Info
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void RegisterClient([In] int AClientID, [In][MarshalAs(UnmanagedType.BStr)] string AClientName);
        /// <summary>
        /// RegisterModule uses DispId 301 and passes the module as an interface pointer together
        /// with a separate int type. The bool result is a retval, and failures come back as
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        bool RegisterModule([MarshalAs(UnmanagedType.Interface)][In] IARModule Module, [In] int ModuleType);
    }

}
