// Stand-in for ArcObjects linear referencing (ESRI.ArcGIS.Location), not the real library: written from the calls
// in this project. Routes are the polyline features of a feature class, found by the value of their route ID field;
// measures are the M values of their points, interpolated along each segment (units are taken as they are stored).
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using Geom = ESRI.ArcGIS.Geometry.Geometry;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Places measures on routes by interpolating the M values stored at each route's points, and
    /// builds event features from table rows through that locator. The location's LateralOffset and
    /// MeasureUnit, and the name's RouteMeasureUnit, are kept but not read by this stub's locating.
    /// Located shapes therefore always lie on the route line itself, unlike ArcObjects, which
    /// offsets the located shape sideways by LateralOffset.
    /// </summary>
    public interface IRouteLocatorName { IName RouteFeatureClassName { get; set; } string RouteIDFieldName { get; set; } esriUnits RouteMeasureUnit { get; set; } }
    public interface IRouteLocation { esriUnits MeasureUnit { get; set; } object RouteID { get; set; } double LateralOffset { get; set; } }
    public interface IRouteMeasurePointLocation { double Measure { get; set; } }
    public interface IRouteMeasureLineLocation { double FromMeasure { get; set; } double ToMeasure { get; set; } }
    public interface IEnumRouteIdentifyResult { int Count { get; } void Reset(); void Next(out IRouteLocation location, out IFeature feature); }
    public interface IRouteLocator2
    {
        void Locate(IRouteLocation location, out IGeometry result, out esriLocatingError error);
        IEnumRouteIdentifyResult Identify(IEnvelope searchShape, string whereClause);
    }
    public interface IRouteEventProperties { string EventRouteIDFieldName { get; set; } esriUnits EventMeasureUnit { get; set; } }
    public interface IRouteEventProperties2 : IRouteEventProperties { bool AddErrorField { get; set; } string ErrorFieldName { get; set; } }
    public interface IRouteMeasureLineProperties { string FromMeasureFieldName { get; set; } string ToMeasureFieldName { get; set; } }
    public interface IRouteEventSourceName { IName EventTableName { get; set; } IRouteEventProperties EventProperties { get; set; } IRouteLocatorName RouteLocatorName { get; set; } }
    public interface IRouteEventSource { }

    public abstract class RouteLocation : IRouteLocation
    {
        public esriUnits MeasureUnit { get; set; }
        public object RouteID { get; set; }
        public double LateralOffset { get; set; }
    }
    public class RouteMeasurePointLocation : RouteLocation, IRouteMeasurePointLocation { public double Measure { get; set; } }
    public class RouteMeasureLineLocation : RouteLocation, IRouteMeasureLineLocation
    {
        public double FromMeasure { get; set; }
        public double ToMeasure { get; set; }
    }

    public class RouteMeasureLocatorName : IRouteLocatorName, IName
    {
        public IName RouteFeatureClassName { get; set; }
        public string RouteIDFieldName { get; set; }
        public esriUnits RouteMeasureUnit { get; set; }
        public object Open() { return new RouteLocator(this); }
    }

    class RouteLocator : IRouteLocator2
    {
        readonly IFeatureClass routes;
        readonly int idField;
        List<Feature> all;
        public RouteLocator(IRouteLocatorName name)
        {
            routes = (IFeatureClass)name.RouteFeatureClassName.Open();
            idField = routes.Fields.FindField(name.RouteIDFieldName);
        }

        List<Feature> Routes(object routeId)
        {
            if (all == null) all = Read(routes.Search(null, false)).ToList();
            return all.Where(f => Convert.ToString(f.Value[idField]) == Convert.ToString(routeId) && f.Shape != null).ToList();
        }

        static IEnumerable<Feature> Read(IFeatureCursor cursor)
        {
            for (var f = cursor.NextFeature(); f != null; f = cursor.NextFeature()) yield return (Feature)f;
        }

        /// <summary>A point location gives a multipoint of every place the measure occurs on the route; a line
        /// location gives the polyline of the route between the two measures.</summary>
        public void Locate(IRouteLocation location, out IGeometry result, out esriLocatingError error)
        {
            var line = location as IRouteMeasureLineLocation;
            var point = location as IRouteMeasurePointLocation;
            double from = line != null ? Math.Min(line.FromMeasure, line.ToMeasure) : point.Measure;
            double to = line != null ? Math.Max(line.FromMeasure, line.ToMeasure) : point.Measure;
            Geom found = line != null ? (Geom)new Polyline() : new Multipoint();
            var routeList = Routes(location.RouteID);
            foreach (var path in routeList.SelectMany(r => r.Shape.Parts))
            {
                var part = new List<Pt>();
                for (int i = 1; i < path.Count; i++)
                {
                    Pt a = path[i - 1], b = path[i];
                    double t1 = 0, t2 = 1;
                    if (a.M == b.M) { if (a.M < from || a.M > to) t1 = 2; else if (line == null) t2 = 0; }
                    else
                    {
                        t1 = (from - a.M) / (b.M - a.M); t2 = (to - a.M) / (b.M - a.M);
                        if (t1 > t2) { double t = t1; t1 = t2; t2 = t; }
                        t1 = Math.Max(t1, 0); t2 = Math.Min(t2, 1);
                    }
                    if (t1 > t2 || double.IsNaN(t1)) { if (part.Count > 0) found.Parts.Add(part); part = new List<Pt>(); continue; }
                    foreach (double t in line == null ? new[] { t1 } : new[] { t1, t2 })
                    {
                        var p = At(a, b, t);
                        if (part.Count == 0 || part[part.Count - 1].X != p.X || part[part.Count - 1].Y != p.Y) part.Add(p);
                    }
                }
                if (part.Count > 0) found.Parts.Add(part);
            }
            if (line == null) found.Parts = found.Parts.SelectMany(p => p).Select(p => new List<Pt> { p }).ToList();
            result = found.Parts.Count > 0 ? found : null;
            error = routeList.Count == 0 ? esriLocatingError.esriLocatingCannotFindRoute : result == null ? esriLocatingError.esriLocatingCannotFindLocation : esriLocatingError.esriLocatingOK;
        }

        static Pt At(Pt a, Pt b, double t) { return new Pt(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y), a.M + t * (b.M - a.M)); }

        /// <summary>The routes that meet the envelope, each with the measure of its point nearest the envelope's centre,
        /// nearest first.</summary>
        public IEnumRouteIdentifyResult Identify(IEnvelope searchShape, string whereClause)
        {
            var env = (Envelope)searchShape;
            Pt c = env.Centre;
            var found = new List<Tuple<double, IRouteLocation, IFeature>>();
            foreach (Feature f in Read(routes.Search(new SpatialFilterClass { WhereClause = whereClause, Geometry = env }, false)))
            {
                double best = double.MaxValue, m = double.NaN;
                foreach (var path in f.Shape.Parts)
                    for (int i = 0; i < path.Count; i++)
                    {
                        Pt a = path[Math.Max(i - 1, 0)], b = path[i];
                        double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                        double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((c.X - a.X) * dx + (c.Y - a.Y) * dy) / len));
                        Pt p = At(a, b, t);
                        double d = (p.X - c.X) * (p.X - c.X) + (p.Y - c.Y) * (p.Y - c.Y);
                        if (d < best) { best = d; m = p.M; }
                    }
                found.Add(Tuple.Create(best, (IRouteLocation)new RouteMeasurePointLocation { RouteID = f.Value[idField], Measure = m }, (IFeature)f));
            }
            return new IdentifyResults(found.OrderBy(r => r.Item1).ToList());
        }
    }

    class IdentifyResults : IEnumRouteIdentifyResult
    {
        readonly List<Tuple<double, IRouteLocation, IFeature>> results;
        int next;
        public IdentifyResults(List<Tuple<double, IRouteLocation, IFeature>> results) { this.results = results; }
        public int Count { get { return results.Count; } }
        public void Reset() { next = 0; }
        public void Next(out IRouteLocation location, out IFeature feature)
        {
            location = next < results.Count ? results[next].Item2 : null;
            feature = next < results.Count ? results[next++].Item3 : null;
        }
    }

    public class RouteMeasureLineProperties : IRouteEventProperties2, IRouteMeasureLineProperties
    {
        public string EventRouteIDFieldName { get; set; }
        public esriUnits EventMeasureUnit { get; set; }
        public bool AddErrorField { get; set; }
        public string ErrorFieldName { get; set; }
        public string FromMeasureFieldName { get; set; }
        public string ToMeasureFieldName { get; set; }
    }

    public class RouteEventSourceName : IRouteEventSourceName, IName
    {
        public IName EventTableName { get; set; }
        public IRouteEventProperties EventProperties { get; set; }
        public IRouteLocatorName RouteLocatorName { get; set; }
        public object Open() { return new RouteEventSource(this); }
    }

    /// <summary>The rows of the event table placed on their routes: the table's columns, then SHAPE (the located
    /// portion), then the error field when asked for (the locating error's name, empty when located).</summary>
    class RouteEventSource : IRouteEventSource, IFeatureClass, IDataset
    {
        readonly DbTable table;
        readonly RouteMeasureLineProperties props;
        readonly IRouteLocator2 locator;
        public RouteEventSource(RouteEventSourceName name)
        {
            table = (DbTable)name.EventTableName.Open();
            props = (RouteMeasureLineProperties)name.EventProperties;
            locator = (IRouteLocator2)((IName)name.RouteLocatorName).Open();
        }

        public IFields Fields
        {
            get
            {
                var names = ((Fields)table.Fields).Names.Concat(new[] { ShapeFieldName });
                return new Fields(props.AddErrorField ? names.Concat(new[] { props.ErrorFieldName }) : names);
            }
        }
        public string ShapeFieldName { get { return "SHAPE"; } }
        public IFeatureDataset FeatureDataset { get { return table.FeatureDataset; } }
        public IName FullName { get { return new DatasetName(this); } }

        /// <summary>
        /// The recycling argument is ignored here, so every row gets its own new Feature. In
        /// ArcObjects, a recycling cursor instead hands back one reused feature object that each
        /// NextFeature call overwrites.
        /// </summary>
        public IFeatureCursor Search(IQueryFilter filter, bool recycling)
        {
            var dt = table.Read(filter == null ? null : filter.WhereClause);
            var features = new List<Feature>();
            foreach (System.Data.DataRow r in dt.Rows)
            {
                var at = new RouteMeasureLineLocation { RouteID = r[props.EventRouteIDFieldName] };
                IGeometry shape = null;
                var error = esriLocatingError.esriLocatingCannotFindLocation;
                if (!(r[props.FromMeasureFieldName] is DBNull || r[props.ToMeasureFieldName] is DBNull))
                {
                    at.FromMeasure = Convert.ToDouble(r[props.FromMeasureFieldName]);
                    at.ToMeasure = Convert.ToDouble(r[props.ToMeasureFieldName]);
                    locator.Locate(at, out shape, out error);
                }
                var values = r.ItemArray.Concat(new[] { shape ?? (object)DBNull.Value });
                if (props.AddErrorField) values = values.Concat(new object[] { error == esriLocatingError.esriLocatingOK ? "" : error.ToString() });
                features.Add(new Feature(values.ToArray(), (Geom)shape));
            }
            return Feature.Cursor(features, filter);
        }
    }
}
