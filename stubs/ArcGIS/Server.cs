// Stand-in for ArcGIS Server (server object manager, server contexts, server admin) and the Web ADF connection
// classes, not the real product: written from the calls in this project. The "server" runs in the process: a map
// service is loaded from its definition file on its first context and lives until its configuration is stopped and
// started again (the restart reloads the definition), and lends at most two contexts at once (ArcGIS Server's default
// maximum of instances a service): one more is refused until a context is released. Settings (appSettings):
// MapServiceDir = folder of the definitions (<MapServiceDir>/<map service name>.txt, relative to the program's folder
// unless absolute), OraConnStr = the database the layers' tables are read from.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.esriSystem
{
    public enum esriUnits { esriUnknownUnits = 0, esriMeters = 9 }
    public interface IName { object Open(); }
}

namespace ESRI.ArcGIS.Server
{
    public interface IServerContext { object ServerObject { get; } object CreateObject(string progId); void ReleaseContext(); }
    public interface IServerObjectManager { IServerContext CreateServerContext(string name, string typeName); }
    public interface IServerObjectConfiguration3 { }
    public interface IServerObjectAdmin4
    {
        IServerObjectConfiguration3 GetConfiguration(string name, string typeName);
        void StopConfiguration(string name, string typeName);
        void StartConfiguration(string name, string typeName);
    }
    public interface IGISServerConnection { void Connect(string machineName); IServerObjectAdmin4 ServerObjectAdmin { get; } }

    public class GISServerConnectionClass : IGISServerConnection
    {
        public void Connect(string machineName) { }
        public IServerObjectAdmin4 ServerObjectAdmin { get { return new ServerObjectManager(); } }
    }

    /// <summary>The in-process server: running map services by name, and the stopped ones.</summary>
    public class ServerObjectManager : IServerObjectManager, IServerObjectAdmin4
    {
        const int MaxInstances = 2;
        static readonly Dictionary<string, MapServer> running = new Dictionary<string, MapServer>();
        static readonly HashSet<string> stopped = new HashSet<string>();

        public IServerContext CreateServerContext(string name, string typeName)
        {
            Check(typeName);
            lock (running)
            {
                if (stopped.Contains(name)) throw new InvalidOperationException("Service " + name + " is stopped.");
                MapServer server;
                if (!running.TryGetValue(name, out server)) running[name] = server = MapServer.Load(name);
                lock (server)
                {
                    if (server.Contexts == MaxInstances) throw new InvalidOperationException("No instance of " + name + " is free.");
                    server.Contexts++;
                }
                return new ServerContext(server);
            }
        }

        public IServerObjectConfiguration3 GetConfiguration(string name, string typeName) { Check(typeName); return new ServerObjectConfiguration(); }
        public void StopConfiguration(string name, string typeName)
        {
            Check(typeName);
            lock (running) { running.Remove(name); stopped.Add(name); }
        }
        public void StartConfiguration(string name, string typeName)
        {
            Check(typeName);
            lock (running) { running[name] = MapServer.Load(name); stopped.Remove(name); }
        }
        static void Check(string typeName)
        {
            if (typeName != "MapServer") throw new ArgumentException("Only MapServer services are served here, not " + typeName);
        }
    }

    class ServerObjectConfiguration : IServerObjectConfiguration3 { }

    class ServerContext : IServerContext
    {
        bool released;
        public ServerContext(MapServer serverObject) { ServerObject = serverObject; }
        public object ServerObject { get; private set; }
        /// <summary>"esriGeometry.Point" makes an ESRI.ArcGIS.Geometry.Point, and so on for the other ProgIDs.</summary>
        public object CreateObject(string progId)
        {
            Type t = progId.StartsWith("esri") ? typeof(ServerContext).Assembly.GetType("ESRI.ArcGIS." + progId.Substring(4)) : null;
            if (t == null || t.IsAbstract) throw new ArgumentException("Unknown ProgID " + progId);
            return Activator.CreateInstance(t);
        }
        public void ReleaseContext()
        {
            MapServer server = (MapServer)ServerObject;
            lock (server) if (!released) { released = true; server.Contexts--; }
        }
    }
}

namespace ESRI.ArcGIS.ADF
{
    public class Identity
    {
        public Identity(string userName, string password, string domain) { }
    }

    public static class Converter
    {
        public static IColor ToRGBColor(IServerContext context, System.Drawing.Color color)
        {
            return new RgbColor { Red = color.R, Green = color.G, Blue = color.B };
        }
    }
}

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    public class AGSServerConnection
    {
        public AGSServerConnection(string host, Identity identity) { }
        public IServerObjectManager ServerObjectManager { get; private set; }
        public void Connect() { ServerObjectManager = new ServerObjectManager(); }
    }
}
