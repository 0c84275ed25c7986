// Stand-in for ArcObjects geometry (ESRI.ArcGIS.Geometry), not the real library: written from the calls in this
// project. Plain planar geometry with M values, enough to filter features and to measure along routes.
//
// Geometry text (a layer table keeps its shape in the text column SHAPE):
//   POINT (x y m)                 LINESTRING (x y m, x y m, ...)        MULTILINESTRING ((x y m, ...), (x y m, ...))
//   MULTIPOINT ((x y), (x y))     POLYGON ((x y, x y, x y, ...), (...)) -- rings, not closed or closed
// The m of each point may be left out (then it is NaN); a "M" after the word ("LINESTRING M (...)") is read over.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ESRI.ArcGIS.Geometry
{
    public interface IGeometry { IEnvelope Envelope { get; } }
    public interface IPoint : IGeometry { double X { get; set; } double Y { get; set; } void PutCoords(double x, double y); }
    public interface IEnvelope : IGeometry { void Expand(double dx, double dy, bool asRatio); }
    public interface IPointCollection { int PointCount { get; } IPoint get_Point(int i); void AddPoint(IPoint point, ref object before, ref object after); }
    public interface IPointCollection5 : IPointCollection { }
    public interface IPolyline : IGeometry { }
    public interface IPolygon : IGeometry { }

    internal struct Pt
    {
        public double X, Y, M;
        public Pt(double x, double y, double m) { X = x; Y = y; M = m; }
    }

    /// <summary>Every shape is a list of parts of points; Kind 0 = points, 1 = lines, 2 = areas (rings).</summary>
    public abstract class Geometry : IGeometry
    {
        internal List<List<Pt>> Parts = new List<List<Pt>>();
        internal abstract int Kind { get; }

        public IEnvelope Envelope
        {
            get
            {
                var all = Parts.SelectMany(p => p).ToList();
                if (all.Count == 0) return new Envelope();
                return new Envelope { XMin = all.Min(p => p.X), YMin = all.Min(p => p.Y), XMax = all.Max(p => p.X), YMax = all.Max(p => p.Y) }.Sync();
            }
        }

        internal static Geometry Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            int open = text.IndexOf('(');
            string word = open < 0 ? "" : text.Substring(0, open).Trim().Split(' ')[0].ToUpperInvariant();
            Geometry g = word.Length == 0 ? null : word.EndsWith("POINT") ? new Multipoint() : word.EndsWith("LINESTRING") ? new Polyline() : word.EndsWith("POLYGON") ? (Geometry)new Polygon() : null;
            if (g == null) throw new FormatException("Unknown geometry text: " + text);
            foreach (string piece in text.Substring(open).Split(')'))
            {
                string t = piece.Trim(' ', ',', '(', '\t', '\r', '\n');
                if (t.Length == 0) continue;
                var part = t.Split(',').Select(s => s.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
                    .Select(v => new Pt(v[0], v[1], v.Length > 2 ? v[2] : double.NaN)).ToList();
                if (g.Kind == 0) g.Parts.AddRange(part.Select(p => new List<Pt> { p })); else g.Parts.Add(part);
            }
            if (word == "POINT") { var p = g.Parts[0][0]; return new Point { X = p.X, Y = p.Y, M = p.M }; }
            return g;
        }

        /// <summary>True when the two shapes share at least one point (edges cross or touch, or one lies inside an area).</summary>
        internal static bool Intersects(Geometry a, Geometry b)
        {
            var sb = b.Segments().ToList();
            foreach (var s in a.Segments())
                foreach (var t in sb)
                    if (Cross(s.Item1, s.Item2, t.Item1, t.Item2)) return true;
            return (b.Kind == 2 && a.Parts.Any(p => p.Any(q => b.Inside(q)))) || (a.Kind == 2 && b.Parts.Any(p => p.Any(q => a.Inside(q))));
        }

        IEnumerable<Tuple<Pt, Pt>> Segments()
        {
            foreach (var p in Parts)
            {
                if (Kind == 0 || p.Count == 1) { foreach (var q in p) yield return Tuple.Create(q, q); continue; }
                for (int i = 1; i < p.Count; i++) yield return Tuple.Create(p[i - 1], p[i]);
                if (Kind == 2) yield return Tuple.Create(p[p.Count - 1], p[0]);
            }
        }

        bool Inside(Pt q)
        {
            bool c = false;
            foreach (var r in Parts)
                for (int i = 0, j = r.Count - 1; i < r.Count; j = i++)
                    if ((r[i].Y > q.Y) != (r[j].Y > q.Y) && q.X < (r[j].X - r[i].X) * (q.Y - r[i].Y) / (r[j].Y - r[i].Y) + r[i].X) c = !c;
            return c;
        }

        static double Side(Pt o, Pt a, Pt b) { return (a.X - o.X) * (b.Y - o.Y) - (a.Y - o.Y) * (b.X - o.X); }
        static bool Within(Pt p, Pt q, Pt r) { return Math.Min(p.X, r.X) <= q.X && q.X <= Math.Max(p.X, r.X) && Math.Min(p.Y, r.Y) <= q.Y && q.Y <= Math.Max(p.Y, r.Y); }
        static bool Cross(Pt p1, Pt p2, Pt q1, Pt q2)
        {
            double d1 = Side(q1, q2, p1), d2 = Side(q1, q2, p2), d3 = Side(p1, p2, q1), d4 = Side(p1, p2, q2);
            if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0))) return true;
            return (d1 == 0 && Within(q1, p1, q2)) || (d2 == 0 && Within(q1, p2, q2)) || (d3 == 0 && Within(p1, q1, p2)) || (d4 == 0 && Within(p1, q2, p2));
        }
    }

    public class Point : Geometry, IPoint
    {
        double x, y, m = double.NaN;
        public double X { get { return x; } set { x = value; Sync(); } }
        public double Y { get { return y; } set { y = value; Sync(); } }
        internal double M { get { return m; } set { m = value; Sync(); } }
        internal override int Kind { get { return 0; } }
        public void PutCoords(double x, double y) { X = x; Y = y; }
        void Sync() { Parts = new List<List<Pt>> { new List<Pt> { new Pt(x, y, m) } }; }
    }

    public class Envelope : Geometry, IEnvelope
    {
        internal double XMin, YMin, XMax, YMax;
        internal override int Kind { get { return 2; } }
        internal Envelope Sync()
        {
            Parts = new List<List<Pt>> { new List<Pt> { new Pt(XMin, YMin, double.NaN), new Pt(XMax, YMin, double.NaN), new Pt(XMax, YMax, double.NaN), new Pt(XMin, YMax, double.NaN) } };
            return this;
        }
        /// <summary>Grows the envelope about its centre, each side out by dx and dy (every caller passes asRatio false).</summary>
        public void Expand(double dx, double dy, bool asRatio)
        {
            XMin -= dx; XMax += dx; YMin -= dy; YMax += dy;
            Sync();
        }
        internal Pt Centre { get { return new Pt((XMin + XMax) / 2, (YMin + YMax) / 2, double.NaN); } }
    }

    /// <summary>Shapes built point by point: AddPoint appends to the last part.</summary>
    public abstract class PointSet : Geometry, IPointCollection5
    {
        public int PointCount { get { return Parts.Sum(p => p.Count); } }
        public IPoint get_Point(int i)
        {
            var p = Parts.SelectMany(q => q).ElementAt(i);
            return new Point { X = p.X, Y = p.Y, M = p.M };
        }
        public void AddPoint(IPoint point, ref object before, ref object after)
        {
            if (Parts.Count == 0 || Kind == 0) Parts.Add(new List<Pt>());
            var m = point as Point;
            Parts[Parts.Count - 1].Add(new Pt(point.X, point.Y, m == null ? double.NaN : m.M));
        }
    }

    public class Multipoint : PointSet { internal override int Kind { get { return 0; } } }
    public class Polyline : PointSet, IPolyline { internal override int Kind { get { return 1; } } }
    public class Polygon : PointSet, IPolygon { internal override int Kind { get { return 2; } } }
}

namespace ESRI.ArcGIS.ADF
{
    /// <summary>A map coordinate pair as the services receive it from the client.</summary>
    public class MapPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
