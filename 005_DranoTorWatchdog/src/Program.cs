/*
 * Starts the Windows service process, handing the service control manager a single Controller
 * instance to host.
 */
using System.ServiceProcess;

namespace DranoTor.Watchdog
{
    static class Program
    {
        /// <summary>
        /// Main entry point (Controller.cs)
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[] { new Controller() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
