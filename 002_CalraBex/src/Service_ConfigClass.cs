/*
 * Declares the creatable COM class that implements IService_Config. Creating it with new starts
 * the COM object registered under its class id, and each extern method forwards its call to that
 * object.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None adds no class interface, so callers reach the methods through
    /// IService_Config or Service_Config; FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, Guid("11111111-0001-B12D-B12D-0DF48D673DA3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Service_ConfigClass : IService_Config, Service_Config
    {
        /// <summary>
        /// virtual extern with InternalCall gives no .NET body, so the runtime sends each call to
        /// the COM object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClient([In] int AClientID, [MarshalAs(UnmanagedType.BStr), In] string AClientName);
        [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Commit();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rollback();
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSystemName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOrgOwnerName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectOwnerName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectGlobalID([In] int Value);
    }
}
