/*
 * Defines WCF data contracts that carry road observation stations, route codes, pavement-type
 * segments and grade statistics as flat string properties. Each object is filled either from a
 * DataRow, reading columns by name, or from an ArcGIS IFeature, reading fields by position. Every
 * value passes through ToString, so numbers and dates reach clients as text in whatever format the
 * source produced. Only the properties marked DataMember are serialized, under their property
 * names.
 */
using System.ServiceModel;


using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using System.Runtime.Serialization;

namespace GISServices.Services
{
    #region 公路观测站
    /// <summary>
    /// 发布的对象
    /// </summary>
     [DataContract]
    public class RoadObserve
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dr"></param>
        public RoadObserve(DataRow dr)
        {
                // Each column is looked up by name, so a DataTable missing any one of these
                // columns makes the indexer throw ArgumentException and no object is built. A
                // database null arrives as DBNull, whose ToString gives an empty string, so
                // clients see "" rather than null for empty cells. CLIENTIP is read like any other
                // column, so the query feeding this row must supply it too.
                OBJECTID=dr["OBJECTID"].ToString();
                年份=dr["年份"].ToString();
                观测站编号=dr["观测站编号"].ToString();
                旧观测站编号=dr["旧观测站编号"].ToString();
                观测站名称=dr["观测站名称"].ToString();
                建站时间=dr["建站时间"].ToString();
                观测方式=dr["观测方式"].ToString();
                设备身份识别码=dr["设备身份识别码"].ToString();
                路线编号=dr["路线编号"].ToString();
                路线名称=dr["路线名称"].ToString();
                路线所在行政区划代码=dr["路线所在行政区划代码"].ToString();
                地市名=dr["地市名"].ToString();
                区县名=dr["区县名"].ToString();
                观测站桩号=dr["观测站桩号"].ToString();
                连续站编号=dr["连续站编号"].ToString();
                起点名称=dr["起点名称"].ToString();
                起点桩号=dr["起点桩号"].ToString();
                终点名称=dr["终点名称"].ToString();
                终点桩号=dr["终点桩号"].ToString();
                观测路段里程=dr["观测路段里程"].ToString();
                技术等级=dr["技术等级"].ToString();
                行车道数=dr["行车道数"].ToString();
                面层类型=dr["面层类型"].ToString();
                路面宽度=dr["路面宽度"].ToString();
                路基宽度=dr["路基宽度"].ToString();
                设计速度=dr["设计速度"].ToString();
                上行方向名称=dr["上行方向名称"].ToString();
                下行方向名称=dr["下行方向名称"].ToString();
                是否旅游景点调查=dr["是否旅游景点调查"].ToString();
                旅游景点名称=dr["旅游景点名称"].ToString();
                出临省市行政区划代码=dr["出临省市行政区划代码"].ToString();
                地形=dr["地形"].ToString();
                停测标志=dr["停测标志"].ToString();
                停测月份=dr["停测月份"].ToString();
                共线路段数=dr["共线路段数"].ToString();
                技术等级唯一标识=dr["技术等级唯一标识"].ToString();
                车速调查标识=dr["车速调查标识"].ToString();
                调查方法=dr["调查方法"].ToString();
                黄金周=dr["黄金周"].ToString();
                备注=dr["备注"].ToString();
                管理机构名称=dr["管理机构名称"].ToString();
                下级管理机构名称=dr["下级管理机构名称"].ToString();
                CLIENTIP=dr["CLIENTIP"].ToString();
           
        }
         /// <summary>
         /// 构造
         /// </summary>
         /// <param name="pFeature"></param>
        public RoadObserve(ref IFeature pFeature)
        {
            // Fields are read by position, not name: indexes 2, 4, 13, 16 and 18 fill the station
            // number, name, station chainage and the start and end chainages. Adding, removing or
            // reordering fields in the feature class shifts which values land here without any
            // error. Every other property, OBJECTID included, stays null, so clients of objects
            // built this way must tolerate nulls where the DataRow path gives strings.
            观测站编号 = pFeature.get_Value(2).ToString();
            观测站名称 = pFeature.get_Value(4).ToString();
            观测站桩号 = pFeature.get_Value(13).ToString();
            起点桩号 = pFeature.get_Value(16).ToString();
            终点桩号 = pFeature.get_Value(18).ToString();
        }

        /// <summary>
        /// The private backing fields carry no DataMember, so DataContractSerializer ignores them
        /// and uses the properties below instead. Each wire element is named after its property, so
        /// renaming a property changes the contract seen by existing clients. The serializer does
        /// not run either constructor when deserializing, so received objects hold only what these
        /// properties carried.
        /// </summary>
        private string _OBJECTID;
        [DataMember]
        public string OBJECTID { get { return _OBJECTID; } set { _OBJECTID = value; } }
        private string _年份;
        [DataMember]
        public string 年份 { get { return _年份; } set { _年份 = value; } }
        private string _观测站编号;
        [DataMember]
        public string 观测站编号 { get { return _观测站编号; } set { _观测站编号 = value; } }
        private string _旧观测站编号;
        [DataMember]
        public string 旧观测站编号 { get { return _旧观测站编号; } set { _旧观测站编号 = value; } }
        private string _观测站名称;
        [DataMember]
        public string 观测站名称 { get { return _观测站名称; } set { _观测站名称 = value; } }
        private string _建站时间;
        [DataMember]
        public string 建站时间 { get { return _建站时间; } set { _建站时间 = value; } }
        private string _观测方式;
        [DataMember]
        public string 观测方式 { get { return _观测方式; } set { _观测方式 = value; } }
        private string _设备身份识别码;
        [DataMember]
        public string 设备身份识别码 { get { return _设备身份识别码; } set { _设备身份识别码 = value; } }
        private string _路线编号;
        [DataMember]
        public string 路线编号 { get { return _路线编号; } set { _路线编号 = value; } }
        private string _路线名称;
        [DataMember]
        public string 路线名称 { get { return _路线名称; } set { _路线名称 = value; } }
        private string _路线所在行政区划代码;
        [DataMember]
        public string 路线所在行政区划代码 { get { return _路线所在行政区划代码; } set { _路线所在行政区划代码 = value; } }
        private string _地市名;
        [DataMember]
        public string 地市名 { get { return _地市名; } set { _地市名 = value; } }
        private string _区县名;
        [DataMember]
        public string 区县名 { get { return _区县名; } set { _区县名 = value; } }
        private string _观测站桩号;
        [DataMember]
        public string 观测站桩号 { get { return _观测站桩号; } set { _观测站桩号 = value; } }
        private string _连续站编号;
        [DataMember]
        public string 连续站编号 { get { return _连续站编号; } set { _连续站编号 = value; } }
        private string _起点名称;
        [DataMember]
        public string 起点名称 { get { return _起点名称; } set { _起点名称 = value; } }
        private string _起点桩号;
        [DataMember]
        public string 起点桩号 { get { return _起点桩号; } set { _起点桩号 = value; } }
        private string _终点名称;
        [DataMember]
        public string 终点名称 { get { return _终点名称; } set { _终点名称 = value; } }
        private string _终点桩号;
        [DataMember]
        public string 终点桩号 { get { return _终点桩号; } set { _终点桩号 = value; } }
        private string _观测路段里程;
        [DataMember]
        public string 观测路段里程 { get { return _观测路段里程; } set { _观测路段里程 = value; } }
        private string _技术等级;
        [DataMember]
        public string 技术等级 { get { return _技术等级; } set { _技术等级 = value; } }
        private string _行车道数;
        [DataMember]
        public string 行车道数 { get { return _行车道数; } set { _行车道数 = value; } }
        private string _面层类型;
        [DataMember]
        public string 面层类型 { get { return _面层类型; } set { _面层类型 = value; } }
        private string _路面宽度;
        [DataMember]
        public string 路面宽度 { get { return _路面宽度; } set { _路面宽度 = value; } }
        private string _路基宽度;
        [DataMember]
        public string 路基宽度 { get { return _路基宽度; } set { _路基宽度 = value; } }
        private string _设计速度;
        [DataMember]
        public string 设计速度 { get { return _设计速度; } set { _设计速度 = value; } }
        private string _上行方向名称;
        [DataMember]
        public string 上行方向名称 { get { return _上行方向名称; } set { _上行方向名称 = value; } }
        private string _下行方向名称;
        [DataMember]
        public string 下行方向名称 { get { return _下行方向名称; } set { _下行方向名称 = value; } }
        private string _是否旅游景点调查;
        [DataMember]
        public string 是否旅游景点调查 { get { return _是否旅游景点调查; } set { _是否旅游景点调查 = value; } }
        private string _旅游景点名称;
        [DataMember]
        public string 旅游景点名称 { get { return _旅游景点名称; } set { _旅游景点名称 = value; } }
        private string _出临省市行政区划代码;
        [DataMember]
        public string 出临省市行政区划代码 { get { return _出临省市行政区划代码; } set { _出临省市行政区划代码 = value; } }
        private string _地形;
        [DataMember]
        public string 地形 { get { return _地形; } set { _地形 = value; } }
        private string _停测标志;
        [DataMember]
        public string 停测标志 { get { return _停测标志; } set { _停测标志 = value; } }
        private string _停测月份;
        [DataMember]
        public string 停测月份 { get { return _停测月份; } set { _停测月份 = value; } }
        private string _共线路段数;
        [DataMember]
        public string 共线路段数 { get { return _共线路段数; } set { _共线路段数 = value; } }
        private string _技术等级唯一标识;
        [DataMember]
        public string 技术等级唯一标识 { get { return _技术等级唯一标识; } set { _技术等级唯一标识 = value; } }
        private string _车速调查标识;
        [DataMember]
        public string 车速调查标识 { get { return _车速调查标识; } set { _车速调查标识 = value; } }
        private string _调查方法;
        [DataMember]
        public string 调查方法 { get { return _调查方法; } set { _调查方法 = value; } }
        private string _黄金周;
        [DataMember]
        public string 黄金周 { get { return _黄金周; } set { _黄金周 = value; } }
        private string _备注;
        [DataMember]
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        private string _管理机构名称;
        [DataMember]
        public string 管理机构名称 { get { return _管理机构名称; } set { _管理机构名称 = value; } }
        private string _下级管理机构名称;
        [DataMember]
        public string 下级管理机构名称 { get { return _下级管理机构名称; } set { _下级管理机构名称 = value; } }
        /// <summary>
        /// Like every other member here, the value is whatever text the source column held, with no
        /// parsing or checking.
        /// </summary>
        private string _CLIENTIP;
        [DataMember]
        public string CLIENTIP { get { return _CLIENTIP; } set { _CLIENTIP = value; } }
    }
    #endregion

    #region  路线和路面类型拉线

        /// <summary>
    /// 路线类型对象
    /// </summary>
    [DataContract]
    public class RoadTypeLine
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dr"></param>
        public RoadTypeLine(DataRow dr)
        {
          // Only this one column is copied; any other columns in the row are ignored. The row must
          // still contain it, or the indexer throws.
          路线代码=dr["路线代码"].ToString();
      
        }
        /// <summary>
        /// This field is the only state the type holds, and it is exposed through the DataMember
        /// property below.
        /// </summary>
        private string _路线代码;

        /// <summary>
        /// 路线代码
        /// </summary>
        [DataMember]
        public string 路线代码 { get { return _路线代码; } set { _路线代码 = value; } }

    }

    #endregion

        /// <summary>
    /// 路面类型对象
    /// </summary>
    [DataContract]
    public class RoadType
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dr"></param>
        public RoadType(DataRow dr)
        {
                // All six columns must be present in the row's table. Both 路面类型代码 and 路面类型 are
                // filled here, which the feature constructor does not do.
                ID=dr["ID"].ToString();
                路线代码=dr["路线代码"].ToString();
                起点桩号=dr["起点桩号"].ToString();
                止点桩号=dr["止点桩号"].ToString();
                路面类型代码=dr["路面类型代码"].ToString();
                路面类型=dr["路面类型"].ToString();
           
        }
         /// <summary>
         /// 构造
         /// </summary>
         /// <param name="pFeature"></param>
        public RoadType(ref IFeature pFeature)
        {
                   // Indexes 2, 3, 4 and 6 are read and index 5 is skipped, so 路面类型代码 and ID stay
                   // null on this path. A caller that needs the code as well as the 路面类型 value
                   // must build the object from a DataRow. As in RoadObserve, a change in field
                   // order silently moves values between properties.
                   路线代码  =pFeature.get_Value(2).ToString();
                起点桩号=pFeature.get_Value(3).ToString();
                止点桩号=pFeature.get_Value(4).ToString();
                路面类型=pFeature.get_Value(6).ToString();
        }

        /// <summary>
        /// ID is kept as text, so a numeric key is compared and sorted as a string by any client
        /// that uses it directly.
        /// </summary>
        private string _ID;
        [DataMember]
        public string  ID { get { return _ID; } set { _ID = value; } }
        private string _路线代码;
        [DataMember]
        public string 路线代码 { get { return _路线代码; } set { _路线代码 = value; } }
        private string _起点桩号;
        [DataMember]
        public string 起点桩号 { get { return _起点桩号; } set { _起点桩号 = value; } }
        private string _止点桩号;
        [DataMember]
        public string 止点桩号 { get { return _止点桩号; } set { _止点桩号 = value; } }
        private string _路面类型代码;
        [DataMember]
        public string 路面类型代码 { get { return _路面类型代码; } set { _路面类型代码 = value; } }
        private string _路面类型;
        [DataMember]
        public string 路面类型 { get { return _路面类型; } set { _路面类型 = value; } }

    }

        /// <summary>
    /// 统计对象
    /// </summary>
        [DataContract]
        public class Statistics
        {
            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="dr"></param>
            public Statistics(DataRow dr)
            {
                // Statistics can only be built from a DataRow, and all seven columns must exist.
                // The five grade columns are stored as strings, so a caller that adds or compares
                // them must parse them first. A DBNull cell becomes "", which int.Parse rejects,
                // so such code has to handle empty values.
                指标名称 = dr["指标名称"].ToString();
                优 = dr["优"].ToString();
                良 = dr["良"].ToString();
                中 = dr["中"].ToString();
                次 = dr["次"].ToString();
                差 = dr["差"].ToString();
                路面等级 = dr["路面等级"].ToString();

            }
       
            /// <summary>
            /// As in the other contracts, these fields are plain storage behind the serialized
            /// properties and are not sent on their own.
            /// </summary>
            private string _指标名称;
            [DataMember]
            public string 指标名称 { get { return _指标名称; } set { _指标名称 = value; } }
            private string _优;
            [DataMember]
            public string 优 { get { return _优; } set { _优 = value; } }
            private string _良;
            [DataMember]
            public string 良 { get { return _良; } set { _良 = value; } }
            private string _中;
            [DataMember]
            public string 中 { get { return _中; } set { _中 = value; } }
            private string _次;
            [DataMember]
            public string 次 { get { return _次; } set { _次 = value; } }
            private string _差;
            [DataMember]
            public string 差 { get { return _差; } set { _差 = value; } }
            /// <summary>
            /// 路面等级 is copied alongside the grade columns, so each Statistics object pairs one 指标名称
            /// with one 路面等级 value from the same row.
            /// </summary>
            private string _路面等级;
            [DataMember]
            public string 路面等级 { get { return _路面等级; } set { _路面等级 = value; } }

        }

}
