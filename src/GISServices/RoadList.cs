/*
 * Defines data-contract types that carry road records from ADO.NET DataRows to callers of the
 * serializer. Road, RoadLine, RoadSJXZQ and RoadLevel each copy named columns of one DataRow into
 * string properties inside their constructors, so the row must contain every column that
 * constructor reads. RoadList groups the first three types into nine lists, three per type under
 * the G, S and X prefixes, which callers fill after construction. Every value is kept as text,
 * whatever the column's type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geodatabase;

namespace GISServices
{
    /// <summary>
    /// The nine lists are independent of one another: nothing here links a Road to the RoadLine or
    /// RoadSJXZQ entries with the same 路线代码. KnownType registers Road with the data contract
    /// serializer.
    /// </summary>
    [KnownType(typeof(Road))]
    [DataContract]
    public class RoadList
    {
        private List<Road> _GRoadList;


        [DataMember]
        public List<Road> GRoadList
        {
            get { return _GRoadList; }
            set { _GRoadList = value; }
        }

        private List<Road> _SRoadList;

        [DataMember]
        public List<Road> SRoadList
        {
            get { return _SRoadList; }
            set { _SRoadList = value; }
        }


        private List<Road> _XRoadList;

        [DataMember]
        public List<Road> XRoadList
        {
            get { return _XRoadList; }
            set { _XRoadList = value; }
        }
        
        private List<RoadLine> _GRoadLine;

        [DataMember]
        public List<RoadLine> GRoadLine
        {
            get { return _GRoadLine; }
            set { _GRoadLine = value; }
        }

        private List<RoadLine> _SRoadLine;

        [DataMember]
        public List<RoadLine> SRoadLine
        {
            get { return _SRoadLine; }
            set { _SRoadLine = value; }
        }


        private List<RoadLine> _XRoadLine;

        [DataMember]
        public List<RoadLine> XRoadLine
        {
            get { return _XRoadLine; }
            set { _XRoadLine = value; }
        }

        private List<RoadSJXZQ> _GRoadSJXZQ;

        [DataMember]
        public List<RoadSJXZQ> GRoadSJXZQ
        {
            get { return _GRoadSJXZQ; }
            set { _GRoadSJXZQ = value; }
        }

        private List<RoadSJXZQ> _SRoadSJXZQ;

        [DataMember]
        public List<RoadSJXZQ> SRoadSJXZQ
        {
            get { return _SRoadSJXZQ; }
            set { _SRoadSJXZQ = value; }
        }


        private List<RoadSJXZQ> _XRoadSJXZQ;

        [DataMember]
        public List<RoadSJXZQ> XRoadSJXZQ
        {
            get { return _XRoadSJXZQ; }
            set { _XRoadSJXZQ = value; }
        }


        /// <summary>
        /// Starts every list empty, so callers can Add straight away and a fresh instance
        /// serializes empty lists rather than nulls. The data contract serializer does not run this
        /// constructor when deserializing, so a list absent from the incoming message stays null.
        /// The public setters can also store null.
        /// </summary>
        public RoadList()
        {
            GRoadList = new List<Road>();
            SRoadList = new List<Road>();
            XRoadList = new List<Road>();

            GRoadLine = new List<RoadLine>();
            SRoadLine = new List<RoadLine>();
            XRoadLine = new List<RoadLine>();

            GRoadSJXZQ = new List<RoadSJXZQ>();
            SRoadSJXZQ = new List<RoadSJXZQ>();
            XRoadSJXZQ = new List<RoadSJXZQ>();
        }
    }


    


    [DataContract]
    public class RoadLine
    {
        private string _路线代码;

        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        private string _路线名称;

        [DataMember]
        public string 路线名称
        {
            get { return _路线名称; }
            set { _路线名称 = value; }
        }




        /// <summary>
        /// Reads two columns by name, and the DataRow indexer throws ArgumentException if either
        /// column is missing from the row's table. A DBNull cell becomes an empty string through
        /// ToString. Unlike in Road, values are not trimmed, so spaces around the cell's text
        /// survive here.
        /// </summary>
        public RoadLine(DataRow dr)
        {
            路线代码 = dr["路线代码"].ToString();
            路线名称 = dr["路线名称"].ToString();
        }
    }


    [DataContract]
    public class RoadSJXZQ
    {
        private string _路线代码;

        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        private string _上级行政区代码;

        [DataMember]
        public string 上级行政区代码
        {
            get { return _上级行政区代码; }
            set { _上级行政区代码 = value; }
        }


        private string _上级行政区名称;

        [DataMember]
        public string 上级行政区名称
        {
            get { return _上级行政区名称; }
            set { _上级行政区名称 = value; }
        }




        /// <summary>
        /// Copies columns by name the same way RoadLine does, with the same untrimmed text and the
        /// same exception on a missing column. 上级行政区代码 and 上级行政区名称 are stored as two separate
        /// strings, with no check that they belong together.
        /// </summary>
        public RoadSJXZQ(DataRow dr)
        {
            路线代码 = dr["路线代码"].ToString();
            上级行政区代码 = dr["上级行政区代码"].ToString();
            上级行政区名称 = dr["上级行政区名称"].ToString();
        }        
    }



    /// <summary>
    /// 路线类
    /// </summary>
    [DataContract]
    public class Road
    {
        /// <summary>
        /// Every Road member is a string, including counts and mileage such as 涵洞数量 and 晴雨通车里程, so
        /// typed column values reach the client in their ToString form.
        /// </summary>
        private string _OBJECTID;

        [DataMember]
        public string OBJECTID
        {
            get { return _OBJECTID; }
            set { _OBJECTID = value; }
        }

        private string _ID;

        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _路线代码;

        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }

        private string _路线名称;

        [DataMember]
        public string 路线名称
        {
            get { return _路线名称; }
            set { _路线名称 = value; }
        }

        private string _起点桩号;

        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }

        private string _起点地名;

        [DataMember]
        public string 起点地名
        {
            get { return _起点地名; }
            set { _起点地名 = value; }
        }

        private string _止点桩号;

        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }

        private string _止点地名;

        [DataMember]
        public string 止点地名
        {
            get { return _止点地名; }
            set { _止点地名 = value; }
        }

        private string _晴雨通车里程;

        [DataMember]
        public string 晴雨通车里程
        {
            get { return _晴雨通车里程; }
            set { _晴雨通车里程 = value; }
        }

        private string _涵洞数量;

        [DataMember]
        public string 涵洞数量
        {
            get { return _涵洞数量; }
            set { _涵洞数量 = value; }
        }

        private string _行政区代码;

        [DataMember]
        public string 行政区代码
        {
            get { return _行政区代码; }
            set { _行政区代码 = value; }
        }

        private string _行政区名称;

        [DataMember]
        public string 行政区名称
        {
            get { return _行政区名称; }
            set { _行政区名称 = value; }
        }

        private string _上级行政区代码;

        [DataMember]
        public string 上级行政区代码
        {
            get { return _上级行政区代码; }
            set { _上级行政区代码 = value; }
        }

        private string _上级行政区名称;

        [DataMember]
        public string 上级行政区名称
        {
            get { return _上级行政区名称; }
            set { _上级行政区名称 = value; }
        }

        private string _地图起点桩号;

        [DataMember]
        public string 地图起点桩号
        {
            get { return _地图起点桩号; }
            set { _地图起点桩号 = value; }
        }

        private string _地图止点桩号;

        [DataMember]
        public string 地图止点桩号
        {
            get { return _地图止点桩号; }
            set { _地图止点桩号 = value; }
        }

        private string _路况起点桩号;

        [DataMember]
        public string 路况起点桩号
        {
            get { return _路况起点桩号; }
            set { _路况起点桩号 = value; }
        }

        private string _路况止点桩号;

        [DataMember]
        public string 路况止点桩号
        {
            get { return _路况止点桩号; }
            set { _路况止点桩号 = value; }
        }





        /// <summary>
        /// Copies eighteen columns and trims each one, so a padded cell "A1  " is stored as "A1". A
        /// DBNull cell becomes "", and the first missing column throws and aborts construction.
        /// </summary>
        public Road(DataRow dr)
        {
            OBJECTID = dr["OBJECTID"].ToString().Trim();
            ID = dr["ID"].ToString().Trim();
            路线代码 = dr["路线代码"].ToString().Trim();
            路线名称 = dr["路线名称"].ToString().Trim();
            起点桩号 = dr["起点桩号"].ToString().Trim();
            起点地名 = dr["起点地名"].ToString().Trim();
            止点桩号 = dr["止点桩号"].ToString().Trim();
            止点地名 = dr["止点地名"].ToString().Trim();
            // ToString on a numeric cell follows the current culture, so a decimal 12.5 becomes
            // "12.5" under a culture with a point separator but "12,5" under one that uses a
            // comma.
            晴雨通车里程 = dr["晴雨通车里程"].ToString().Trim();
            涵洞数量 = dr["涵洞数量"].ToString().Trim();
            行政区代码 = dr["行政区代码"].ToString().Trim();
            行政区名称 = dr["行政区名称"].ToString().Trim();
            上级行政区代码 = dr["上级行政区代码"].ToString().Trim();
            上级行政区名称 = dr["上级行政区名称"].ToString().Trim();
            地图起点桩号 = dr["地图起点桩号"].ToString().Trim();
            地图止点桩号 = dr["地图止点桩号"].ToString().Trim();
            路况起点桩号 = dr["路况起点桩号"].ToString().Trim();
            路况止点桩号 = dr["路况止点桩号"].ToString().Trim();
        }
    }



    
    /// <summary>
    /// Copies four columns of one row as untrimmed text. Because 最小值 and 最大值 are strings, comparing
    /// them directly orders them character by character: "10" sorts before "9". They need parsing
    /// before any numeric use.
    /// </summary>
    [DataContract]
    public class RoadLevel
    {
        private string _名称;

        [DataMember]
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        private string _最小值;

        [DataMember]
        public string 最小值
        {
            get { return _最小值; }
            set { _最小值 = value; }
        }

        private string _最大值;

        [DataMember]
        public string 最大值
        {
            get { return _最大值; }
            set { _最大值 = value; }
        }

        private string _颜色;

        [DataMember]
        public string 颜色
        {
            get { return _颜色; }
            set { _颜色 = value; }
        }


        public RoadLevel(DataRow dr)
        {
            // Column names must match exactly, and a missing one throws ArgumentException from the
            // DataRow indexer before the later properties are set.
            名称 = dr["名称"].ToString();
            最小值 = dr["最小值"].ToString();
            最大值 = dr["最大值"].ToString();
            颜色 = dr["颜色"].ToString();
        }
    }
}
