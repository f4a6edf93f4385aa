// Stand-in for the Windows service control manager, which this machine lacks: Mono's
// System.ServiceProcess throws NotImplementedException on Linux. The start and the tests load this
// assembly ahead of Mono's through MONO_PATH. It holds only the members that the Manager uses and
// knows one installed service, CalraBex, stopped at first.
namespace System.ServiceProcess
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4,
    }

    public enum ServiceType
    {
        Win32OwnProcess = 16,
    }

    public class ServiceController : Component
    {
        static readonly Dictionary<string, ServiceControllerStatus> installed =
            new Dictionary<string, ServiceControllerStatus>(StringComparer.OrdinalIgnoreCase) { { "CalraBex", ServiceControllerStatus.Stopped } };

        public string ServiceName { get; set; }

        public bool CanPauseAndContinue { get { return false; } }

        public bool CanShutdown { get { return false; } }

        public bool CanStop { get { return Status == ServiceControllerStatus.Running; } }

        public string DisplayName { get { return ServiceName; } }

        public string MachineName { get { return "."; } }

        /// <summary>
        /// There is no service control manager to open a handle from.
        /// </summary>
        public SafeHandle ServiceHandle { get { return null; } }

        public ServiceController[] ServicesDependedOn { get { return new ServiceController[0]; } }

        public ServiceType ServiceType { get { return ServiceType.Win32OwnProcess; } }

        public ServiceControllerStatus Status
        {
            get
            {
                lock (installed)
                {
                    if (!installed.ContainsKey(ServiceName))
                        throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                    return installed[ServiceName];
                }
            }
        }

        public void Start()
        {
            lock (installed)
            {
                if (Status == ServiceControllerStatus.Running)
                    throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '.'.");
                installed[ServiceName] = ServiceControllerStatus.Running;
            }
        }

        public void Stop()
        {
            lock (installed)
            {
                if (Status == ServiceControllerStatus.Stopped)
                    throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
                installed[ServiceName] = ServiceControllerStatus.Stopped;
            }
        }
    }
}
