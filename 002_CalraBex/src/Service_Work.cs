namespace CalraBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: new Service_Work() creates a Service_WorkClass.
    /// </summary>
    [ComImport, CoClass(typeof(Service_WorkClass)), Guid("11111111-0001-AB6E-AB6E-382C4DABAE92")]
    public interface Service_Work : IService_Work, IService_Events_Event
    {
    }
}
