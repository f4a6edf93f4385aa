namespace CalraBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: new Service_Info() creates a Service_InfoClass.
    /// </summary>
    [ComImport, CoClass(typeof(Service_InfoClass)), Guid("11111111-0001-BFA0-BFA0-888B92AEB2DC")]
    public interface Service_Info : IService_Info
    {
    }
}
