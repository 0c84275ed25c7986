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
                new ServiceHost(service).Open();
            Console.WriteLine("GIS services listening on http://127.0.0.1:8080/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
