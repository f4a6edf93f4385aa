namespace CalraBex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: new Service_Config() creates a Service_ConfigClass.
    /// </summary>
    [ComImport, CoClass(typeof(Service_ConfigClass)), Guid("11111111-0001-9488-9488-0FA309D76363")]
    public interface Service_Config : IService_Config
    {
    }
}
