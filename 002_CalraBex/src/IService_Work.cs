/*
 * Declares a dual COM interface that extends IService_Info with ToLog at DispId 300. ToLog passes
 * a message text, a type code and a group code to the server.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-AB6E-AB6E-382C4DABAE92")]
    public interface IService_Work : IService_Info
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        new void RegisterClient([In] int AClientID, [MarshalAs(UnmanagedType.BStr), In] string AClientName);
        [DispId(300), MethodImpl(MethodImplOptions.InternalCall)]
        void ToLog([In] int msgType, [In] int msgGroup, [MarshalAs(UnmanagedType.BStr), In] string msgText);
    }
}
