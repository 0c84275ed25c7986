// Stand-in for the ArcObjects geodatabase (ESRI.ArcGIS.Geodatabase), not the real library: written from the calls in
// this project. A table or feature class is a table of the database (System.Data.OracleClient stand-in, connection
// string from the OraConnStr setting): a feature's values are the row's columns in table order, its shape is parsed
// from the text column SHAPE; a query filter's WhereClause goes into the select, a spatial filter keeps the
// features whose shape meets its geometry.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using Geom = ESRI.ArcGIS.Geometry.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    public enum esriSpatialRelEnum { esriSpatialRelIntersects = 1 }
    public enum esriLocatingError { esriLocatingOK = 0, esriLocatingCannotFindRoute = 2, esriLocatingCannotFindLocation = 6 }

    public interface IFields { int FindField(string name); }
    public interface IFeature { object get_Value(int index); object[] Value { get; } }
    public interface IFeatureCursor { IFeature NextFeature(); }
    public interface IQueryFilter { string WhereClause { get; set; } }
    public interface ISpatialFilter : IQueryFilter { IGeometry Geometry { get; set; } string GeometryField { get; set; } esriSpatialRelEnum SpatialRel { get; set; } }
    public interface ITable { }
    public interface IDataset { IName FullName { get; } }
    public interface IFeatureWorkspace { ITable OpenTable(string name); }
    public interface IFeatureDataset { IFeatureWorkspace Workspace { get; } }
    public interface IFeatureClass
    {
        IFeatureCursor Search(IQueryFilter filter, bool recycling);
        IFields Fields { get; }
        string ShapeFieldName { get; }
        IFeatureDataset FeatureDataset { get; }
    }

    public class SpatialFilterClass : ISpatialFilter
    {
        public string WhereClause { get; set; }
        public IGeometry Geometry { get; set; }
        public string GeometryField { get; set; }
        public esriSpatialRelEnum SpatialRel { get; set; }
    }

    public class Fields : IFields
    {
        internal readonly string[] Names;
        internal Fields(IEnumerable<string> names) { Names = names.ToArray(); }
        public int FindField(string name) { return Array.FindIndex(Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)); }
    }

    public class Feature : IFeature
    {
        internal Feature(object[] values, Geom shape) { Value = values; Shape = shape; }
        internal readonly Geom Shape;
        public object[] Value { get; private set; }
        public object get_Value(int index) { return Value[index]; }

        /// <summary>The features that pass the filter (its WhereClause is already applied by the select).</summary>
        internal static IFeatureCursor Cursor(IEnumerable<Feature> features, IQueryFilter filter)
        {
            var spatial = filter as ISpatialFilter;
            var g = spatial == null ? null : spatial.Geometry as Geom;
            return new FeatureCursor(g == null ? features : features.Where(f => f.Shape != null && Geom.Intersects(f.Shape, g)));
        }
    }

    class FeatureCursor : IFeatureCursor
    {
        readonly IEnumerator<Feature> rows;
        public FeatureCursor(IEnumerable<Feature> features) { rows = features.GetEnumerator(); }
        public IFeature NextFeature() { return rows.MoveNext() ? rows.Current : null; }
    }

    /// <summary>A name that opens to the object it was taken from.</summary>
    class DatasetName : IName
    {
        readonly object target;
        public DatasetName(object target) { this.target = target; }
        public object Open() { return target; }
    }

    public class DbWorkspace : IFeatureWorkspace, IFeatureDataset
    {
        internal readonly string ConnectionString;
        public DbWorkspace(string connectionString) { ConnectionString = connectionString; }
        public IFeatureWorkspace Workspace { get { return this; } }
        public ITable OpenTable(string name) { return new DbTable(this, name); }
    }

    public class DbTable : ITable, IFeatureClass, IDataset
    {
        readonly DbWorkspace workspace;
        readonly string name;
        IFields fields;
        internal DbTable(DbWorkspace workspace, string name) { this.workspace = workspace; this.name = name; }

        public IName FullName { get { return new DatasetName(this); } }
        public IFeatureDataset FeatureDataset { get { return workspace; } }
        public string ShapeFieldName { get { return "SHAPE"; } }
        public IFields Fields { get { return fields ?? (fields = new Fields(Read("1=0").Columns.Cast<DataColumn>().Select(c => c.ColumnName))); } }

        internal DataTable Read(string whereClause)
        {
            string sql = "select * from " + name + (string.IsNullOrWhiteSpace(whereClause) ? "" : " where " + whereClause);
            var dt = new DataTable();
            using (var conn = new OracleConnection(workspace.ConnectionString))
            using (var adapter = new OracleDataAdapter(sql, conn))
                adapter.Fill(dt);
            return dt;
        }

        /// <summary>The rows as features; the shape column's value is the parsed geometry.</summary>
        public IFeatureCursor Search(IQueryFilter filter, bool recycling)
        {
            var dt = Read(filter == null ? null : filter.WhereClause);
            int shape = dt.Columns.IndexOf(ShapeFieldName);
            var features = dt.Rows.Cast<DataRow>().Select(r =>
            {
                object[] values = r.ItemArray;
                Geom g = shape < 0 || values[shape] is DBNull ? null : Geom.Parse(values[shape].ToString());
                if (g != null) values[shape] = g;
                return new Feature(values, g);
            }).ToList();
            return Feature.Cursor(features, filter);
        }
    }
}
