// Stand-in for System.ServiceProcess.ServiceController: the services the Dante controller needs
// on Windows ("DanteDiscovery", "conmon") are registered here as installed and running, since
// the Dante SDK stand-in (stubs/DanteSDK) needs no service. Only the members callers use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController
    {
        /// <summary>
        /// The service table: name, display name and state.
        /// </summary>
        static readonly Dictionary<string, Tuple<string, ServiceControllerStatus>> services = new Dictionary<string, Tuple<string, ServiceControllerStatus>>(StringComparer.OrdinalIgnoreCase)
        {
            { "DanteDiscovery", Tuple.Create("Dante Discovery", ServiceControllerStatus.Running) },
            { "conmon", Tuple.Create("Dante connection monitor", ServiceControllerStatus.Running) },
        };

        public ServiceController(string name)
        {
            if (!services.ContainsKey(name))
                throw new InvalidOperationException("Service " + name + " was not found on computer '.'.");
            ServiceName = name;
            Refresh();
        }

        public string ServiceName { get; private set; }

        public string DisplayName
        {
            get { return services[ServiceName].Item1; }
        }

        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            return services.Keys.Select(name => new ServiceController(name)).ToArray();
        }

        public void Refresh()
        {
            Status = services[ServiceName].Item2;
        }

        public void Start()
        {
            services[ServiceName] = Tuple.Create(DisplayName, ServiceControllerStatus.Running);
            Refresh();
        }
    }
}
