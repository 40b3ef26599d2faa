/*
 * Stops and starts the IIS web publishing service, looked up by its display name, through
 * ServiceController.
 */
using System;
using System.ServiceProcess;
using System.Management;

namespace DranoTor.InstallLib
{
  /// <summary>
  /// Summary description for ServiceHelper.
  /// </summary>
  public static class ServiceHelper
  {
    private const string _WebServiceName = "World Wide Web Publishing Service";

    public static void StopWebServices()
    {
      //Stop the 'WWW' service and all its children
      using (ServiceController ctrl = new ServiceController(_WebServiceName))
      {
        //$ CAUTION ... stop
        if (ctrl.Status != ServiceControllerStatus.Stopped)
        {
          // Stop returns without waiting, so the wait below blocks up to 30 seconds; on timeout it
          // logs and rethrows so the caller sees the failure.
          ctrl.Stop();
          try
          {
            ctrl.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 0, 30, 0));
          }
          catch (System.TimeoutException ex)
          {
            InstallLogger.WriteLine("Timed out waiting for service \"{0}\" to stop: {1}", _WebServiceName, ex.Message);
            throw;
          }
        }
      }
    }


    /// <summary>
    /// Start web services
    /// </summary>
    public static void  StartWebServices()
    {
      using (ServiceController ctrl = new ServiceController(_WebServiceName))
      {
        // Unlike StopWebServices, there is no status check and no wait here.
        ctrl.Start();
      }
    }
  }
}
