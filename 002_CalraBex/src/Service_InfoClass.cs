/*
 * Declares the creatable COM class behind IService_Info. Its single extern RegisterClient has no
 * .NET body; the COM object that the runtime creates for the class id carries it out.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("11111111-0001-9946-9946-50492188458D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Service_InfoClass : IService_Info, Service_Info
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterClient([In] int AClientID, [MarshalAs(UnmanagedType.BStr), In] string AClientName);
    }
}
