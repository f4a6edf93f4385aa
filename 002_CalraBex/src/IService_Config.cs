/*
 * Declares a dual COM interface that extends IService_Info with setters for a system name, two
 * owner names and a global id, and with Commit and Rollback. These six calls use their own
 * DispIds, 200 to 205, apart from RegisterClient at 1.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-9488-9488-0FA309D76363")]
    public interface IService_Config : IService_Info
    {
        /// <summary>
        /// new hides the inherited RegisterClient with an identical signature and the same DispId
        /// 1, giving this interface its own entry for it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        new void RegisterClient([In] int AClientID, [MarshalAs(UnmanagedType.BStr), In] string AClientName);
        [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
        void Commit();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void Rollback();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        void SetSystemName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOrgOwnerName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectOwnerName([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectGlobalID([In] int Value);
    }
}
