/*
 * Parameterless delegate matching IService_Events.OnChangeConfig, hidden from COM.
 */
namespace CalraBex
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IService_Events_OnChangeConfigEventHandler();
}
