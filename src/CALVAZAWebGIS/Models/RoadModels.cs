/*
 * Defines serializable data contracts that carry road query results through DataContract
 * serialization. IdentifyResult bundles one route-measure point record, three road records and an
 * error text. RoadClip_PICList holds two lists of point records. RoadMInfo is the point record:
 * its constructors round the measure to three decimals and build a K-style stake label, and the
 * second one also asks an ArcGIS route locator for the point's X and Y. Apart from those
 * constructors, the classes only store values through plain property wrappers over private fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GISServices;

namespace CALVAZAWebGIS.Models
{
    /// <summary>
    /// The KnownType attributes register the member types with the serializer; nothing in this
    /// class sets the four record properties or ErrorMessage, so each stays null until a caller
    /// assigns it.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RoadMInfo))]
    [KnownType(typeof(RoadInfo))]
    public class IdentifyResult
    {
        private RoadMInfo Road_mInfo;
        [DataMember]
        public RoadMInfo RoadM { get { return Road_mInfo; } set { Road_mInfo = value; } }
        private RoadInfo Road_Info;
        [DataMember]
        public RoadInfo Road { get { return Road_Info; } set { Road_Info = value; } }
        private RoadInfo RoadCity_Info;
        [DataMember]
        public RoadInfo RoadCity { get { return RoadCity_Info; } set { RoadCity_Info = value; } }
        private RoadInfo _roadclip;
        [DataMember]
        public RoadInfo RoadClip { get { return _roadclip; } set { _roadclip = value; } }
        private string errMessage;
        [DataMember]
        public string ErrorMessage { get { return errMessage; } set { errMessage = value; } }
    }

    /// <summary>
    /// JGPIC and LMPIC are separate lists of RoadMInfo, and both are null until assigned, so
    /// readers should check them before iterating.
    /// </summary>
    [DataContract]
    [KnownType(typeof(RoadMInfo))]
    public class RoadClip_PICList
    {
        private List<RoadMInfo> picture_JG;
        private List<RoadMInfo> picture_LM;
        [DataMember]
        public List<RoadMInfo> JGPIC { get { return this.picture_JG; } set { this.picture_JG = value; } }
        [DataMember]
        public List<RoadMInfo> LMPIC { get { return this.picture_LM; } set { this.picture_LM = value; } }
    }

    /// <summary>
    /// RoadMInfo has no parameterless constructor, and DataContractSerializer does not run
    /// constructors when reading, so a deserialized instance gets M, Description_M and DebugMessage
    /// only from the incoming data, not from the rounding and labelling done below.
    /// </summary>
    [DataContract]
    public class RoadMInfo
    {
        /// <summary>
        /// 桩号
        /// </summary>
        private string roadcode;
        [DataMember]
        public string RoadCode { get { return this.roadcode; } set { roadcode = value; } }

        private Double m;
        [DataMember]
        public double M { get { return this.m; } set { this.m = value; } }

        private string description_M;
        [DataMember]
        public string Description_M { get { return this.description_M; } set { this.description_M = value; } }

        private string maddressname;
        [DataMember]
        public string MAddressName { get { return this.maddressname; } set { this.maddressname = value; } }

        private Double x;
        [DataMember]
        public Double X { get { return this.x; } set { this.x = value; } }

        private Double y;
        [DataMember]
        public Double Y { get { return this.y; } set { this.y = value; } }

        private Double pssi;
        [DataMember]
        public Double PSSI { get { return this.pssi; } set { this.pssi = value; } }

        private Double pci;
        /// <summary>
        /// 路面状况指数、行驶质量指数、车辙深度、路面损坏状况指数、路面结构强度指数、路面行驶质量指数、不平整标准差（m/km)
        /// </summary>
        [DataMember]
        public Double PCI { get { return this.pci; } set { this.pci = value; } }

        private Double pqi;
        [DataMember]
        public Double PQI { get { return this.pqi; } set { this.pqi = value; } }

        private Double rqi;
        [DataMember]
        public Double RQI { get { return this.rqi; } set { this.rqi = value; } }

        private Double rdi;
        [DataMember]
        public Double RDI { get { return this.rdi; } set { this.rdi = value; } }

        private Double dr;
        [DataMember]
        public Double DR { get { return this.dr; } set { this.dr = value; } }

        private Double iri;
        [DataMember]
        public Double IRI { get { return this.iri; } set { this.iri = value; } }

        private Int32 addt;
        [DataMember]
        public Int32 ADDT { get { return this.addt; } set { this.addt = value; } }

        private string bh;
        [DataMember]
        public string BH { get { return this.bh; } set { this.bh = value; } }
// ReSharper disable once InconsistentNaming
        private string struct_smc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_SMC { get { return this.struct_smc; } set { this.struct_smc = value; } }

// ReSharper disable once InconsistentNaming
        private string struct_zmc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_ZMC { get { return this.struct_zmc; } set { this.struct_zmc = value; } }

// ReSharper disable once InconsistentNaming
        private string struct_xmc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_XMC { get { return this.struct_xmc; } set { this.struct_xmc = value; } }

// ReSharper disable once InconsistentNaming
        private string struct_jc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_JC { get { return this.struct_jc; } set { this.struct_jc = value; } }

// ReSharper disable once InconsistentNaming
        private string struct_djc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_DJC { get { return this.struct_djc; } set { this.struct_djc = value; } }

// ReSharper disable once InconsistentNaming
        private string struct_dc;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string STRUCT_DC { get { return this.struct_dc; } set { this.struct_dc = value; } }
// ReSharper disable once InconsistentNaming

        private string repair;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string REPAIR { get { return this.repair; } set { this.repair = value; } }
// ReSharper disable once InconsistentNaming

        private string grade;
        /// <summary>
        /// GRADE and the following WIDTH are held as strings, so no numeric range or unit check is
        /// made on them here.
        /// </summary>
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string GRADE { get { return this.grade; } set { this.grade = value; } }
// ReSharper disable once InconsistentNaming

        private string width;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string WIDTH { get { return this.width; } set { this.width = value; } }

// ReSharper disable once InconsistentNaming
        private string jgpic;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string JGPIC { get { return this.jgpic; } set { this.jgpic = value; } }

// ReSharper disable once InconsistentNaming
        private string lmpic;
        [DataMember]
// ReSharper disable once InconsistentNaming
        public string LMPIC { get { return this.lmpic; } set { this.lmpic = value; } }

        private string debugMessage;
        [DataMember]
        public string DebugMessage { get { return this.debugMessage; } set { this.debugMessage = value; } }

        /// <summary>
        /// Builds a record without locating it: X and Y keep their default of 0, and DebugMessage
        /// gets the no-coordinates text, which marks the record as having no position.
        /// </summary>
        public RoadMInfo(string _roadcode, double _M)
        {
            this.RoadCode = _roadcode;
            // Formatting with "000000.000" and parsing the result back rounds M to three decimals:
            // 12.34567 becomes "000012.346" and then 12.346. Both steps use the current culture,
            // so the round trip agrees with itself.
            this.M = Convert.ToDouble(string.Format("{0:000000.000}", _M));
            // The stake label swaps the decimal point for "+": M = 12.346 gives "12.346" and then
            // "K12+346", and M = 5 gives "K5+000".
            this.Description_M = "K" + string.Format("{0:0.000}", this.M).Replace(".", "+");
            this.DebugMessage = "无XY返回值";
        }
        /// <summary>
        /// Finds where measure _M falls on route _roadcode through the given locator, then fills
        /// the same fields as the simpler constructor plus X and Y. The locator and server context
        /// are only used here, not replaced, even though they are passed by ref. When locating
        /// succeeds, DebugMessage stays null.
        /// </summary>
        public RoadMInfo(string _roadcode, double _M, ref ESRI.ArcGIS.Location.IRouteLocator2 _RtLocator, ref ESRI.ArcGIS.Server.IServerContext _ServerContext)
        {
            // The location object is created inside the server context rather than with new,
            // because ArcGIS Server objects that work together must live in the same context.
            ESRI.ArcGIS.Location.IRouteLocation _RtLocation = _ServerContext.CreateObject("esriLocation.RouteMeasurePointLocation") as ESRI.ArcGIS.Location.IRouteLocation;
            // Unknown units means the measure is passed as is, in the route's own measure units,
            // with no conversion.
            _RtLocation.MeasureUnit = ESRI.ArcGIS.esriSystem.esriUnits.esriUnknownUnits;
            _RtLocation.RouteID = _roadcode;
            // A zero lateral offset places the point on the route line itself rather than beside
            // it.
            _RtLocation.LateralOffset = 0;
            ESRI.ArcGIS.Location.IRouteMeasurePointLocation _MPointLoc = (ESRI.ArcGIS.Location.IRouteMeasurePointLocation)_RtLocation;
            _MPointLoc.Measure = _M;
            ESRI.ArcGIS.Geometry.IGeometry geoLocated = null;
            ESRI.ArcGIS.Geodatabase.esriLocatingError locError;
            // Locate hands back the geometry and an error code through out parameters, and only
            // the error code decides the branch below.
            _RtLocator.Locate((ESRI.ArcGIS.Location.IRouteLocation)_MPointLoc, out geoLocated, out locError);
            this.RoadCode = _roadcode;
            this.M = Convert.ToDouble(string.Format("{0:000000.000}", _M));
            // The located geometry is read as a point collection and only its first point is used.
            // Where locating fails (no such route, or the measure is off it), X and Y stay 0 and
            // DebugMessage tells the locating error.
            if (locError == ESRI.ArcGIS.Geodatabase.esriLocatingError.esriLocatingOK)
            {
                this.X = (geoLocated as ESRI.ArcGIS.Geometry.IPointCollection5).get_Point(0).X;
                this.Y = (geoLocated as ESRI.ArcGIS.Geometry.IPointCollection5).get_Point(0).Y;
            }
            else
                this.DebugMessage = "无XY返回值:" + locError;
            // The label is built from the already rounded M, so its digits match M exactly.
            this.Description_M = "K" + string.Format("{0:0.000}", this.M).Replace(".", "+");
        }
    }
}
