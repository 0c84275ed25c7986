using System;
using System.ServiceModel;
using System.Threading;

namespace GISServices
{
    // The start: opens the three services on the basicHttpBinding endpoints of App.config and serves until stopped
    static class Program
    {
        static void Main()
        {
            foreach (Type service in new[] { typeof(GISServices), typeof(GISService_Sec), typeof(GISService_Rep) })
            {
                ServiceHost host = new ServiceHost(service);
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("listening on " + endpoint.Address.Uri);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
