/*
 * Declares the base dual COM service interface. It extends IService_Common with RegisterClient,
 * which takes a client id and name at DispId 1, and the config and work interfaces build on it.
 */
namespace CalraBex
{
    using ZALDETIA_Globals_TLB;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-BFA0-BFA0-888B92AEB2DC")]
    public interface IService_Info : IService_Common
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterClient([In] int AClientID, [In, MarshalAs(UnmanagedType.BStr)] string AClientName);
    }
}
