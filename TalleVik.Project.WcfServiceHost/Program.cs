using System;
using System.ServiceModel;
using System.Threading;
using TalleVik.Project.WcfService;

namespace TalleVik.Project.WcfServiceHost
{
    /// <summary>
    /// Console host of the WCF service: opens Service with the endpoints of App.config and runs until stopped.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            using (var host = new ServiceHost(typeof(Service)))
            {
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                {
                    Console.WriteLine("Service listening on " + endpoint.Address);
                }

                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
                host.Close();
            }
        }
    }
}
