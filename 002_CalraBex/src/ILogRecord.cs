/*
 * Declares a dual COM interface for one read-only log entry: the client's id and host, the message
 * time, two integer codes and the message text. Every property is a getter, and the server
 * supplies all values.
 */
namespace CalraBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("11111111-0001-4C91-8DAB-6211F676B46E")]
    public interface ILogRecord
    {
        [DispId(1)]
        int ClientID { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        string ClientHost { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The value arrives as a COM DATE and the runtime marshals it to DateTime.
        /// </summary>
        [DispId(3)]
        DateTime MsgTime { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        int msgGroup { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        int msgType { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        string Message { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
