// Stand-in for ArcObjects maps, layers, renderers and symbols (ESRI.ArcGIS.Carto, ESRI.ArcGIS.Display), not the
// real library: written from the calls in this project. Nothing is drawn; the objects keep what is set on them.
//
// Map service definition (<MapServiceDir>/<map service name>.txt): one layer a line, in map order (the first line is
// layer 0), "layer name = table name"; blank lines and lines starting with # are skipped. Each table is read from the
// database of the OraConnStr setting, its geometry as text in its column SHAPE (see Geometry.cs).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Display
{
    public interface IColor { }
    public interface ISymbol { }
    public interface ISimpleLineSymbol { IColor Color { get; set; } double Width { get; set; } }
    public class RgbColor : IColor { public int Red, Green, Blue; }
    public class SimpleLineSymbol : ISimpleLineSymbol, ISymbol
    {
        public IColor Color { get; set; }
        public double Width { get; set; }
    }
}

namespace ESRI.ArcGIS.Carto
{
    public interface IMapServer2 { string DefaultMapName { get; } }
    public interface IMapServerObjects2 { IMap get_Map(string mapName); void RefreshServerObjects(); }
    public interface IMap { int LayerCount { get; } ILayer get_Layer(int index); void AddLayer(ILayer layer); void DeleteLayer(ILayer layer); }
    public interface ILayer { string Name { get; set; } }
    public interface IFeatureLayer : ILayer { IFeatureClass FeatureClass { get; set; } IFeatureCursor Search(IQueryFilter filter, bool recycling); }
    public interface IGeoFeatureLayer : IFeatureLayer { IFeatureRenderer Renderer { get; set; } }
    public interface IFeatureRenderer { }
    public interface IUniqueValueRenderer
    {
        int FieldCount { get; set; }
        void set_Field(int index, string fieldName);
        bool UseDefaultSymbol { get; set; }
        void AddValue(string value, string heading, ISymbol symbol);
    }

    public class MapServer : IMapServer2, IMapServerObjects2
    {
        readonly Map map = new Map();
        internal int Contexts; // lent out and not yet released
        public string DefaultMapName { get { return "Layers"; } }
        public IMap get_Map(string mapName)
        {
            if (mapName != DefaultMapName) throw new ArgumentException("No map " + mapName);
            return map;
        }
        public void RefreshServerObjects() { }

        /// <summary>Reads the map service's definition: its layers, each over a table of the database.</summary>
        internal static MapServer Load(string name)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MapServiceDir"] ?? "");
            var workspace = new DbWorkspace(ConfigurationManager.AppSettings["OraConnStr"]);
            var server = new MapServer();
            foreach (string line in File.ReadAllLines(Path.Combine(dir, name + ".txt")).Select(l => l.Trim()))
            {
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 0) continue;
                var table = (IFeatureClass)workspace.OpenTable(line.Substring(eq + 1).Trim());
                server.map.AddLayer(new FeatureLayer { Name = line.Substring(0, eq).Trim(), FeatureClass = table });
            }
            return server;
        }
    }

    public class Map : IMap
    {
        readonly List<ILayer> layers = new List<ILayer>();
        public int LayerCount { get { lock (layers) return layers.Count; } }
        public ILayer get_Layer(int index) { lock (layers) return layers[index]; }
        public void AddLayer(ILayer layer) { lock (layers) layers.Add(layer); }
        public void DeleteLayer(ILayer layer) { lock (layers) layers.Remove(layer); }
    }

    public class FeatureLayer : IGeoFeatureLayer
    {
        public string Name { get; set; }
        public IFeatureClass FeatureClass { get; set; }
        public IFeatureRenderer Renderer { get; set; }
        public IFeatureCursor Search(IQueryFilter filter, bool recycling) { return FeatureClass.Search(filter, recycling); }
    }

    public class UniqueValueRenderer : IUniqueValueRenderer, IFeatureRenderer
    {
        readonly List<string> fields = new List<string>();
        readonly Dictionary<string, ISymbol> symbols = new Dictionary<string, ISymbol>();
        public int FieldCount
        {
            get { return fields.Count; }
            set { while (fields.Count < value) fields.Add(null); fields.RemoveRange(value, fields.Count - value); }
        }
        public void set_Field(int index, string fieldName) { fields[index] = fieldName; }
        public bool UseDefaultSymbol { get; set; }
        /// <summary>A value given twice keeps its first symbol.</summary>
        public void AddValue(string value, string heading, ISymbol symbol) { if (!symbols.ContainsKey(value)) symbols[value] = symbol; }
        public ISymbol get_Symbol(string value) { ISymbol symbol; return symbols.TryGetValue(value, out symbol) ? symbol : null; }
    }
}
