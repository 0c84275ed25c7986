/*
 * Serves road, facility and survey data from an Oracle database, and identifies map features
 * through an ArcGIS Server map service, all as WCF operations. Most operations build one SELECT,
 * load it through GetDataTable and wrap each returned DataRow in a model object. Others sum
 * mileage, count images, or rewrite rows of gis_show_temp through ExtSQL. The constructor reads
 * the map service names, connection string and server password from web.config app settings and
 * connects to the server object manager, which MapIdentify uses to open one server context per map
 * service. GetDataTable and ExtSQL each open and dispose their own connection per call, so no
 * database connection lives between operations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.Data;
using System.Data.OracleClient;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Location;
using System.Web.Configuration;
using System.Web;
using GISServices.Services;
using GISServicesTest;
using ZALDETRO.GIS.Services;
using GISService;
using CorbaServices;
using ESRI_GIS.Model;
using RoadCountings;

namespace GISServices
{
    /// <summary>
    /// These attributes expose every [OperationContract] method below as a WCF operation. They
    /// allow ASP.NET compatibility mode but do not require it, so the service runs whether or not
    /// the host turns that mode on.
    /// </summary>
    [ServiceContract(Namespace = "")]
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class GISService_Sec
    {
        /// <summary>
        /// Holds the names split from the MapServerName setting. RestartMapServer uses only index
        /// 0, while MapIdentify walks every entry in order.
        /// </summary>
        private String[] m_MapServerName;
        /// <summary>
        /// Parsed from RoadLayerIndex with Convert.ToInt16, so the setting must fit in a 16-bit
        /// integer.
        /// </summary>
        private int m_RoadLayerID;
        /// <summary>
        /// Oracle connection string. GetDataTable and ExtSQL each build a new connection from it on
        /// every call.
        /// </summary>
        private String m_Conn_Str;
        public IRouteLocator2 pRtLocator = null;
        /// <summary>
        /// Server object manager obtained in the constructor and replaced by RestartMapServer.
        /// MapIdentify creates its server contexts from whichever instance is current.
        /// </summary>
        IServerObjectManager pSOM = null;
        /// <summary>
        /// Reassigned for each map service inside MapIdentify and released in that loop's finally
        /// block. After MapIdentify returns, it still refers to the last context, which has already
        /// been released.
        /// </summary>
        public IServerContext pServerContext = null;

        /// <summary>
        /// Every new service instance reads its settings and opens a server connection here. A
        /// failure in either step throws out of the constructor, and the instance is never created.
        /// </summary>
        public GISService_Sec()//构造函数
        {
            // Splits on '|', so a setting of "A|B" yields two service names, with "A" at index 0.
            // If the key is missing, AppSettings returns null and Split throws.
            m_MapServerName = WebConfigurationManager.AppSettings["MapServerName"].Split('|');
            // Convert.ToInt16 turns a missing key (null) into 0. It throws FormatException on
            // non-numeric text and OverflowException outside -32768..32767.
            m_RoadLayerID = Convert.ToInt16(WebConfigurationManager.AppSettings["RoadLayerIndex"]);
            m_Conn_Str = WebConfigurationManager.AppSettings["OraConnStr"];
            // The server identity is the ArcGISWebServices account, with its password taken from
            // the AGSPassword_Sec setting.
            Identity pIdentity = new Identity("ArcGISWebServices", WebConfigurationManager.AppSettings["AGSPassword_Sec"], "");
            AGSServerConnection agsConn = new AGSServerConnection("localhost", pIdentity);
            // Connect must succeed before ServerObjectManager is read on the next line. Otherwise
            // pSOM would have no live connection behind it.
            agsConn.Connect();            
            pSOM = agsConn.ServerObjectManager;    
        }
       #region service_all
       #region 基础数据定义
        /// <summary>
        /// 获取拌合站信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<MixingStation> GetMixingStationConfig(string whereJT)
        {
            // This and the table readers below share one shape. whereJT is appended after the
            // fixed "where 1=1 and", so it must be a complete SQL condition such as a column
            // comparison. An empty whereJT leaves a dangling "and", Oracle rejects the statement,
            // and the exception from GetDataTable reaches the caller.
            string strSql = "select * from GIS_拌合站 where 1=1 and " + whereJT;
            List<MixingStation> ret = new List<MixingStation>();
            // GetDataTable has already closed its connection when it returns, so the loop works on
            // a fully loaded, detached table.
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                // The MixingStation constructor maps the row's columns. With no ORDER BY, list
                // order is whatever Oracle returns, and no matching rows gives an empty list
                // rather than null.
                ret.Add(new MixingStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 获取料场信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Yard> GetYardConfig(string whereJT)
        {
            // Same pattern for GIS_料场: each matching row becomes one Yard, in database order.
            string strSql = "select * from GIS_料场 where 1=1 and " + whereJT;
            List<Yard> ret = new List<Yard>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                // Yard is built from a DataRow here. MapIdentify builds the same type from a map
                // feature instead.
                ret.Add(new Yard(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 显示基准点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ControlReference> GetControlReferenceConfig(string whereJT)
        {
            // Reads GIS_公路定位控制点之基准点. The next three readers differ from this one only in table
            // name and in the model they create.
            string strSql = "select * from GIS_公路定位控制点之基准点 where 1=1 and " + whereJT;
            List<ControlReference> ret = new List<ControlReference>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                // ControlReference also has a feature-based constructor, which MapIdentify uses
                // for the layer of the same name.
                ret.Add(new ControlReference(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 显示主控点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ControlMaster> GetControlMasterConfig(string whereJT)
        {
            // Reads GIS_公路定位控制点之主控点, filtered only by the caller's condition.
            string strSql = "select * from GIS_公路定位控制点之主控点 where 1=1 and " + whereJT;
            List<ControlMaster> ret = new List<ControlMaster>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ControlMaster(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 显示参照点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ControlAnchor> GetControlAnchorConfig(string whereJT)
        {
            // Reads GIS_公路定位控制点之参照点. As with every reader here, a condition naming a column the
            // table lacks fails in Oracle, not in this code.
            string strSql = "select * from GIS_公路定位控制点之参照点 where 1=1 and " + whereJT;
            List<ControlAnchor> ret = new List<ControlAnchor>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ControlAnchor(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 显示里程桩
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ControlMileage> GetControlMileageConfig(string whereJT)
        {
            // Reads GIS_公路定位控制点之里程桩号 and wraps each row in ControlMileage.
            string strSql = "select * from GIS_公路定位控制点之里程桩号 where 1=1 and " + whereJT;
            List<ControlMileage> ret = new List<ControlMileage>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ControlMileage(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 不同公路乡镇村名称与位置分布
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadCondition> GetRoadConditionConfig(string whereJT)
        {
            // Reads GIS_不同公路的乡镇村情况. Any grouping or sorting must come from the caller, since only
            // a condition can be appended.
            string strSql = "select * from GIS_不同公路的乡镇村情况 where 1=1 and " + whereJT;
            List<RoadCondition> ret = new List<RoadCondition>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadCondition(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 高速公路服务区
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<FreewayService> GetFreewayServiceConfig(string whereJT)
        {
            // Reads GIS_高速公路服务区. The whereJT text cannot carry an ORDER BY of its own unless it
            // ends the condition first, because it is placed straight after "and".
            string strSql = "select * from GIS_高速公路服务区 where 1=1 and " + whereJT;
            List<FreewayService> ret = new List<FreewayService>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new FreewayService(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 高速公路出入口
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<FreewayAlleyway> GetFreewayAlleywayConfig(string whereJT)
        {
            // Reads GIS_高速公路出入口 and returns one FreewayAlleyway per row.
            string strSql = "select * from GIS_高速公路出入口 where 1=1 and " + whereJT;
            List<FreewayAlleyway> ret = new List<FreewayAlleyway>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new FreewayAlleyway(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路标线数据统计
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadGraticule> GetRoadGraticuleConfig(string whereJT)
        {
            // Reads GIS_公路标志标线情况统计表 with the caller's condition.
            string strSql = "select * from GIS_公路标志标线情况统计表 where 1=1 and " + whereJT;
            List<RoadGraticule> ret = new List<RoadGraticule>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadGraticule(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 普通公路养护质量统计
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<PTRoadHighway> GetPTRoadHighwayConfig(string whereJT)
        {
            // Reads GIS_普通公路养护质量统计表. The matching highway reader below uses the same shape on a
            // different table.
            string strSql = "select * from GIS_普通公路养护质量统计表 where 1=1 and " + whereJT;
            List<PTRoadHighway> ret = new List<PTRoadHighway>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new PTRoadHighway(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 高速公路养护质量统计
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<GSRoadHighway> GetGSRoadHighwayConfig(string whereJT)
        {
            // Reads GIS_高速公路养护质量统计表 and wraps each row in GSRoadHighway.
            string strSql = "select * from GIS_高速公路养护质量统计表 where 1=1 and " + whereJT;
            List<GSRoadHighway> ret = new List<GSRoadHighway>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new GSRoadHighway(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 养护机具统计情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadMaintenance> GetRoadMaintenanceConfig(string whereJT)
        {
            // Reads GIS_养护机具统计情况 with the caller's condition.
            string strSql = "select * from GIS_养护机具统计情况 where 1=1 and " + whereJT;
            List<RoadMaintenance> ret = new List<RoadMaintenance>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadMaintenance(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路水毁损失情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadLoss> GetRoadLossConfig()
        {
            // Takes no filter and appends nothing, so every call returns all rows of GIS_公路水毁损失情况.
            string strSql = "select * from GIS_公路水毁损失情况";
            List<RoadLoss> ret = new List<RoadLoss>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadLoss(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 重点保洁路段
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Cleaning> GetCleaningConfig(string whereJT)
        {
            // Reads GIS_重点保洁路段 filtered by whereJT.
            string strSql = "select * from GIS_重点保洁路段 where 1=1 and " + whereJT;
            List<Cleaning> ret = new List<Cleaning>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Cleaning(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 铲除冰雪路段
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<SnowRoad> GetSnowRoadConfig(string whereJT)
        {
            // Reads GIS_铲除冰雪路段 filtered by whereJT.
            string strSql = "select * from GIS_铲除冰雪路段 where 1=1 and " + whereJT;
            List<SnowRoad> ret = new List<SnowRoad>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new SnowRoad(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 翻浆路段
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<FrostRoad> GetFrostRoadConfig(string whereJT)
        {
            // Reads GIS_翻浆路段 filtered by whereJT.
            string strSql = "select * from GIS_翻浆路段 where 1=1 and " + whereJT;
            List<FrostRoad> ret = new List<FrostRoad>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new FrostRoad(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 易塌方路段
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<CollapseRoad> GetCollapseRoadConfig(string whereJT)
        {
            // Reads GIS_易塌方路段 filtered by whereJT.
            string strSql = "select * from GIS_易塌方路段 where 1=1 and " + whereJT;
            List<CollapseRoad> ret = new List<CollapseRoad>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new CollapseRoad(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路改扩建技术状况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadExtend> GetRoadExtendConfig(string whereJT)
        {
            // Reads GIS_公路改扩建技术状况 and builds one RoadExtend per row.
            string strSql = "select * from GIS_公路改扩建技术状况 where 1=1 and " + whereJT;
            List<RoadExtend> ret = new List<RoadExtend>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadExtend(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 养护工区道班
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ConserveWork> GetConserveWorkConfig(string whereJT)
        {
            // Reads GIS_养护工区道班 with the caller's condition.
            string strSql = "select * from GIS_养护工区道班 where 1=1 and " + whereJT;
            List<ConserveWork> ret = new List<ConserveWork>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ConserveWork(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 超限运输检测站
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<CheckStation> GetCheckStationConfig(string whereJT)
        {
            // Reads GIS_超限运输检测站 with the caller's condition.
            string strSql = "select * from GIS_超限运输检测站 where 1=1 and " + whereJT;
            List<CheckStation> ret = new List<CheckStation>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new CheckStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路加油站
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadGasStation> GetRoadGasStationConfig(string whereJT)
        {
            // Reads GIS_公路加油站 with the caller's condition.
            string strSql = "select * from GIS_公路加油站 where 1=1 and " + whereJT;
            List<RoadGasStation> ret = new List<RoadGasStation>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadGasStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 客运站点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<PassengerStation> GetPassengerStationConfig(string whereJT)
        {
            // Reads GIS_客运站点 with the caller's condition.
            string strSql = "select * from GIS_客运站点 where 1=1 and " + whereJT;
            List<PassengerStation> ret = new List<PassengerStation>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new PassengerStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 煤检站点
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<CoalStation> GetCoalStationConfig(string whereJT)
        {
            // Reads GIS_煤检站点 with the caller's condition.
            string strSql = "select * from GIS_煤检站点 where 1=1 and " + whereJT;
            List<CoalStation> ret = new List<CoalStation>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new CoalStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 疫情监测站
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<EpidemicStation> GetEpidemicStationConfig(string whereJT)
        {
            // The table queried is GIS_疫情检测站, whose name differs by one character from the summary
            // text above. The SQL string is what decides which table is read.
            string strSql = "select * from GIS_疫情检测站 where 1=1 and " + whereJT;
            List<EpidemicStation> ret = new List<EpidemicStation>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new EpidemicStation(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公共厕所
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<PublicWC> GetPublicWCConfig(string whereJT)
        {
            // Reads GIS_公共厕所 with the caller's condition.
            string strSql = "select * from GIS_公共厕所 where 1=1 and " + whereJT;
            List<PublicWC> ret = new List<PublicWC>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new PublicWC(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路密度及通达情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadDensity> GetRoadDensityConfig(string whereJT)
        {
            // Reads GIS_公路密度及通达情况 with the caller's condition.
            string strSql = "select * from GIS_公路密度及通达情况 where 1=1 and " + whereJT;
            List<RoadDensity> ret = new List<RoadDensity>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadDensity(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 路口路况统计
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Intersection> GetIntersectionConfig(string whereJT)
        {
            // Reads GIS_交叉路口 rows into Intersection. MapIdentify fills a separate list of the same
            // type from the 交叉路口 map layer.
            string strSql = "select * from GIS_交叉路口 where 1=1 and " + whereJT;
            List<Intersection> ret = new List<Intersection>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Intersection(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 路面类型
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadTypes> GetRoadTypesConfig(string whereJT)
        {
            // Reads GIS_路面类型 into RoadTypes. This is a different type from the RoadType that
            // MapIdentify builds from map features.
            string strSql = "select * from GIS_路面类型 where 1=1 and " + whereJT;
            List<RoadTypes> ret = new List<RoadTypes>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadTypes(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 当年绿化情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<EarlyYears> GetEarlyYearsConfig()
        {
            // Takes no filter, so every call returns all rows of GIS_当年绿化情况.
            string strSql = "select * from GIS_当年绿化情况";
            List<EarlyYears> ret = new List<EarlyYears>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new EarlyYears(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 公路养护投资情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<RoadInvestment> GetRoadInvestmentConfig(string whereJT)
        {
            // Reads GIS_公路养护投资情况 with the caller's condition.
            string strSql = "select * from GIS_公路养护投资情况 where 1=1 and " + whereJT;
            List<RoadInvestment> ret = new List<RoadInvestment>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadInvestment(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 非干线公路管养机构情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<NotLink> GetNotLinkConfig()
        {
            // Takes no filter and returns all rows of GIS_非干线公路管养机构情况.
            string strSql = "select * from GIS_非干线公路管养机构情况";
            List<NotLink> ret = new List<NotLink>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new NotLink(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 干线公路管养机构情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Link> GetLinkConfig()
        {
            // Takes no filter and returns all rows of GIS_干线公路管养机构情况.
            string strSql = "select * from GIS_干线公路管养机构情况";
            List<Link> ret = new List<Link>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Link(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 多项数据统计情况
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<DXInfo> GetDXInfoConfig(string whereJT)
        {
            // Reads GIS_多项数据统计 with the caller's condition.
            string strSql = "select * from GIS_多项数据统计 where 1=1 and " + whereJT;
            List<DXInfo> ret = new List<DXInfo>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new DXInfo(dt.Rows[i]));
            }
            return ret;
        }

        #endregion 基础数据定义
       #region 调用生成交通GIS系统
        /// <summary>
        /// 服务水平分级显示
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Standard> GetStandardConfig(string whereJT)
        {
            // Reads GIS_服务水平分级显示 into Standard. MapIdentify builds Standard from features of the
            // same-named layer as well.
            string strSql = "select * from GIS_服务水平分级显示 where 1=1 and " + whereJT;
            List<Standard> ret = new List<Standard>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Standard(dt.Rows[i]));
            }
            return ret;
        }

        /// <summary>
        /// 基本信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public SumList GetsumlistConfig(string whereJT)
        {
            // Returns three totals in a SumList. mileage and mileageCG respect whereJT, while
            // mileageYH is summed over six fixed queries that ignore it.
            double mileage = 0;
            double mileageCG = 0;
            //晴雨通
            string strSql = "select sum(nvl(晴雨通车里程,0)) from GIS_ROADINFO where " + whereJT;
            // An aggregate SUM with no GROUP BY returns exactly one row, so the loop below runs
            // once with j = 0 and reads column 0.
            DataTable dt = GetDataTable(strSql);
            int j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileage = Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //城管
            strSql = "select sum(止点桩号-起点桩号)  from GIS_城管路段 where  " + whereJT;
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageCG = Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //养护干线
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_ROADINFO where 路线代码 like 'G%'";
            dt = GetDataTable(strSql);
            double mileageYH = 0;
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    // Adds instead of assigning, so mileageYH keeps a running total across all six
                    // queries.
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //养护支线
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_ROADINFO where 路线代码 like 'S%'";
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //养护县道
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_ROADINFO where 路线代码 like 'X%'";
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //城管干线
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_城管路段 where 路线代码 like 'G%'";
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //城管支线
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_城管路段 where 路线代码 like 'S%'";
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            //城管县道
            strSql = "select sum(nvl(止点桩号-起点桩号,0))  from GIS_城管路段 where 路线代码 like 'X%'";
            dt = GetDataTable(strSql);
            j = 0;
            for (; j < dt.Rows.Count; j++)
            {
                if (dt.Rows[0][0].ToString().Trim() != "")
                {
                    mileageYH = mileageYH + Convert.ToDouble(dt.Rows[0][j]);
                }
            }
            // SumList takes the totals in this order: the whereJT-filtered 晴雨通车里程 sum, the
            // filtered GIS_城管路段 length, and the unfiltered six-part sum.
            return new SumList(mileage, mileageCG, mileageYH);
        }
        /// <summary>
        /// 得到城管总里程
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
         [OperationContract]
        public SumList GetsumlistCGConfig(string whereJT)
        {
            // Computes only the city-managed total; the other two SumList slots are returned as 0.
            double mileageCG = 0;
            //城管
            string strSql = "select sum(止点桩号-起点桩号)  from GIS_城管路段 where  " + whereJT;
            DataTable dt = GetDataTable(strSql);
            
            if (dt.Rows.Count > 0)
            {
                // Checks for DBNull directly rather than via ToString. A SUM over no matching rows
                // therefore leaves mileageCG at 0.
                if (dt.Rows[0][0] != null && dt.Rows[0][0] != DBNull.Value)
                {
                    mileageCG = Convert.ToDouble(dt.Rows[0][0]);
                }
            }
          
            return new SumList(0,mileageCG, 0);
        }

        /// <summary>
        /// 立体交叉
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Crossing> GetCrossingConfig(string whereJT)
        {
            // Reads GIS_立体交叉 into Crossing, the same type MapIdentify builds from the 立体交叉 layer.
            string strSql = "select * from GIS_立体交叉 where 1=1 and " + whereJT;
            List<Crossing> ret = new List<Crossing>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Crossing(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 县道养护历史
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ProHistory> GetProHistoryConfig(string whereJT)
        {
            // Reads GIS_养护历史 with the caller's condition.
            string strSql = "select * from GIS_养护历史 where 1=1 and " + whereJT;
            List<ProHistory> ret = new List<ProHistory>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ProHistory(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 列养建议
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Conserve> GetConserveConfig(string whereJT, string TableName)
        {
            // The table name is chosen from three fixed values and never copied from TableName.
            // The comparison is case-sensitive after trimming.
            string strSql = "";
            if (TableName.Trim() == "GIS_CALUATE_JC")
            {
                strSql = "select * from GIS_CALUATE_JC ";
            }
            if (TableName.Trim() == "GIS_CALUATE_JC_1")
            {
                strSql = "select * from GIS_CALUATE_JC_1 ";
            }
            if (TableName.Trim() == "GIS_CALUATE_JC_2")
            {
                strSql = "select * from GIS_CALUATE_JC_2 ";
            }
            // If TableName matched none of the three, strSql is still "" at this point. The
            // statement then starts with " where", and Oracle rejects it through GetDataTable.
            strSql = strSql + " where 1=1 and " + whereJT;
            List<Conserve> ret = new List<Conserve>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Conserve(dt.Rows[i]));
            }
            return ret;
        }
        //桥梁详细图
        [OperationContract]
        public List<BridgeImages> GetBridgeImagesConfig(string whereJT)
        {
            // Reads 附件表 rows into BridgeImages, filtered by the caller's condition.
            string strSql = "select * from 附件表 where 1=1 and " + whereJT;
            List<BridgeImages> ret = new List<BridgeImages>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new BridgeImages(dt.Rows[i]));
            }
            return ret;
        }
        //病害信息
        [OperationContract]
        public List<string> GetBHInfosConfig(string whereJT)
        {
            // GROUP BY on the single selected column returns each 病害类型 once. A NULL type comes
            // back as one entry whose ToString is "".
            string strSql = "select 病害类型 from GIS_CALUATE_BH where 1=1 and " + whereJT + " group by 病害类型";
            List<string> ret = new List<string>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(dt.Rows[i][0].ToString());
            }
            return ret;
        }
        //路面特征图
        [OperationContract]
        public List<SMLayers> GetSMLayersConfig(string whereJT)
        {
            // The join condition and the selected columns are fixed; the caller's condition is
            // ANDed after them. The five readers that follow differ only in which material code
            // and thickness columns they select.
            string strSql = "select 上面层材料代码,上面层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+上面层材料代码 and  " + whereJT;
            List<SMLayers> ret = new List<SMLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new SMLayers(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// Same join as the upper-layer reader, using the 中面层 columns, wrapped in ZMLayers.
        /// </summary>
        [OperationContract]
        public List<ZMLayers> GetZMLayersConfig(string whereJT)
        {
            string strSql = "select 中面层材料代码,中面层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+中面层材料代码 and  " + whereJT;
            List<ZMLayers> ret = new List<ZMLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ZMLayers(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// Same join, using the 下面层 columns, wrapped in XMLayers.
        /// </summary>
        [OperationContract]
        public List<XMLayers> GetXMLayersConfig(string whereJT)
        {
            string strSql = "select 下面层材料代码,下面层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+下面层材料代码 and  " + whereJT;
            List<XMLayers> ret = new List<XMLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new XMLayers(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// Same join, using the 基层 columns, wrapped in JCLayers.
        /// </summary>
        [OperationContract]
        public List<JCLayers> GetJCLayersConfig(string whereJT)
        {
            string strSql = "select 基层材料代码,基层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+基层材料代码 and  " + whereJT;
            List<JCLayers> ret = new List<JCLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new JCLayers(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// Same join, using the 底基层 columns, wrapped in DJCLayers.
        /// </summary>
        [OperationContract]
        public List<DJCLayers> GetDJCLayersConfig(string whereJT)
        {
            string strSql = "select 底基层材料代码,底基层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+底基层材料代码 and  " + whereJT;
            List<DJCLayers> ret = new List<DJCLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new DJCLayers(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// Same join, using the 垫层 columns, wrapped in DCLayers.
        /// </summary>
        [OperationContract]
        public List<DCLayers> GetDCLayersConfig(string whereJT)
        {
            string strSql = "select 垫层材料代码,垫层厚度,名称 from GIS_路面结构,其它参数 where 代码='0'+垫层材料代码 and  " + whereJT;
            List<DCLayers> ret = new List<DCLayers>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new DCLayers(dt.Rows[i]));
            }
            return ret;
        }
        //路面技术等级
        [OperationContract]
        public List<RoadLanGra> GetRoadLanGraConfig(string whereJT)
        {
            // The LEFT JOIN keeps each grade segment even when no width row has the same route and
            // both stakes; 路面宽度 then arrives as NULL. Column names present in both tables, such as
            // 路线代码, must be prefixed with js or kd in whereJT to avoid an ambiguous-column error.
            string strSql = "select JS.技术等级,KD.路面宽度,JS.起点桩号,JS.止点桩号  from GIS_技术等级 js  left join GIS_路面宽度 kd   on  JS.路线代码=KD.路线代码 and JS.起点桩号= KD.起点桩号 and JS.止点桩号= KD.止点桩号 where  " + whereJT + "  order by JS.起点桩号";
            List<RoadLanGra> ret = new List<RoadLanGra>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RoadLanGra(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 获得行政区信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<District> GetDistrictConfig(string str)
        {
            // The filter parameter is named str rather than whereJT but is appended the same way
            // and must be a complete condition.
            string strSql = "select * from 行政区化 where 1=1 and " + str;
            List<District> ret = new List<District>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new District(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 获得PSSI年份
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Years> GetYearsConfig()
        {
            // Returns each distinct 年份 in GIS_CALUATE_PSSI once. No ORDER BY is given, so year
            // order is not fixed.
            string strSql = "select 年份 from  GIS_CALUATE_PSSI group by 年份";
            List<Years> ret = new List<Years>();
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Years(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 参数维护
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<ParaVindicate> GetParaVindicateConfig(string 年份)
        {
            // The year is bound as :pYear instead of spliced into the text. A null year becomes
            // DBNull, the comparison with NULL matches nothing, and the list comes back empty.
            string strSql = "select * from L_参数维护 where 年份=:pYear";
            List<ParaVindicate> ret = new List<ParaVindicate>();
            DataTable dt = GetDataTable(strSql, Param("pYear", 年份));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new ParaVindicate(dt.Rows[i]));
            }
            return ret;
        }

        /// <summary>
        /// 景观图片
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public int GetLandscapeImageCountConfig(string 起点桩号, string 止点桩号,string 路线代码)
        {
            // Stake labels are turned into numbers in SQL. REPLACE drops 'K' and turns '+' into
            // '.', so 'K12+345' becomes '12.345' and then 12.345. Rows whose label converts to a
            // value between the two bounds and whose route code matches are counted.
            string strSql = "select count(*) from  \r\n" +
                    "(select   rownum r, a.*  from  景观图片 a  where   " +
                    "TO_NUMBER (REPLACE(REPLACE(桩号, 'K'),'+', '.'),'999999.990')>=:pStartM  and " +
                    "TO_NUMBER (REPLACE(REPLACE(桩号, 'K'),'+', '.'),'999999.990')<=:pEndM  and 路线代码=:pRoadCode )";
            int count = 0;
            // ToNumber parses both stakes with invariant culture. An unparseable stake binds as
            // NULL, every comparison with it is unknown, and the count is 0.
            DataTable dt = GetDataTable(strSql, Param("pStartM", ToNumber(起点桩号)), Param("pEndM", ToNumber(止点桩号)), Param("pRoadCode", 路线代码));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                // count(*) returns one row with one column, so the loop runs once with i = 0 and
                // takes that single value.
                count = Convert.ToInt32(dt.Rows[0][i]);
            }
            return count;
        }
        /// <summary>
        /// 路面图片
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public int GetRoadscapeImageCountConfig(string 起点桩号, string 止点桩号,string 路线代码)
        {
            // Same stake conversion and bounds as the landscape count, applied to 路面图片.
            string strSql = " select count(*) from  " +
                  "(select  rownum r, a.*  from 路面图片 a   where " +
                  "TO_NUMBER (REPLACE(REPLACE(桩号, 'K'),'+', '.'),'999999.990')>=:pStartM  and " +
                  "TO_NUMBER (REPLACE(REPLACE(桩号, 'K'),'+', '.'),'999999.990')<=:pEndM  and 路线代码=:pRoadCode)";

            int count = 0;
            // Bounds and route code are bound parameters. A start of "1.5" and end of "3" count
            // images from K1+500 through K3+000 inclusive.
            DataTable dt = GetDataTable(strSql, Param("pStartM", ToNumber(起点桩号)), Param("pEndM", ToNumber(止点桩号)), Param("pRoadCode", 路线代码));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                // Reads the single count(*) value; zero rows are impossible for count(*), so the
                // loop always runs once.
                count = Convert.ToInt32(dt.Rows[0][i]);
            }
            return count;
        }
        /// <summary>
        /// 获得路线列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<SelectRoad> GetSelectRoadConfig(string whereJT)
        {
            // :pRoadCode || '%' makes this a prefix match, so "G1" also matches "G10" and "G105".
            // A null code becomes NULL, which Oracle concatenates as '%', matching every non-null
            // route code. Mileage is summed per name and code pair.
            string strSql = "select  路线名称,路线代码, sum(晴雨通车里程) as 总里程  from GIS_ROADINFO where  路线代码 like :pRoadCode || '%'" +
                            "  Group by 路线名称,路线代码 order by 路线代码";
            List<SelectRoad> ret = new List<SelectRoad>();
            DataTable dt = GetDataTable(strSql, Param("pRoadCode", whereJT));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new SelectRoad(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 获得所有区县信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Division> GetDivisionConfig(string whereJT)
        {
            // Exact match on 市级, bound as a parameter; a null value matches no rows.
            string strSql = "select * from 行政区化 where 市级=:pCity";
            List<Division> ret = new List<Division>();
            DataTable dt = GetDataTable(strSql, Param("pCity", whereJT));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Division(dt.Rows[i]));
            }
            return ret;
        }
        /// <summary>
        /// 获得县道通车路段信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public List<Roads> GetStandardQYConfig(string 路线代码, string 行政区代码)
        {
            // The scalar subquery looks up the parent district name for each row. It yields NULL
            // when no 行政区 row has that code, and Oracle raises an error if more than one does.
            string strSql = "select OBJECTID,ID,路线代码,路线名称,起点桩号,起点地名,止点桩号,止点地名,晴雨通车里程," +
                    "涵洞数量,行政区代码,行政区名称,地图起点桩号,地图止点桩号,路况起点桩号,路况止点桩号,上级行政区代码,(select 名称 from" +
                    " 行政区 where 代码=上级行政区代码) as 上级行政区名称 " +
                    "from GIS_ROADINFO where 路线代码 like :pRoadCode || '%' and  行政区代码 = :pDistrictCode  order by 行政区代码 ";
            List<Roads> ret = new List<Roads>();
            // Route code is prefix-matched via LIKE, while the district code must match exactly.
            // Results are ordered by 行政区代码.
            DataTable dt = GetDataTable(strSql, Param("pRoadCode", 路线代码), Param("pDistrictCode", 行政区代码));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new Roads(dt.Rows[i]));
            }
            return ret;
        }

        /// <summary>
        /// 更新显示表
        /// </summary>
        /// <param name="ShowType"></param>
        /// <param name="ClientIP"></param>
        /// <param name="StartM"></param>
        /// <param name="EndM"></param>
        /// <param name="RoadCode"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpdateShowLayer(string ShowType, string ClientIP, double StartM, double EndM, string RoadCode)
        {
            // Replaces this client's rows for one ShowType: it deletes them first, then copies
            // grade segments inside the requested stake range. It returns "1" on success or the
            // first error message.
            string mess;
            // The delete is scoped to both ShowType and ClientIP, so other clients' rows, and this
            // client's other show types, stay in the table.
            string mySQL = "delete from gis_show_temp where SHOWTYPE=:pShowType and CLIENTIP=:pClientIP";
            mess = ExtSQL(mySQL, Param("pShowType", ShowType), Param("pClientIP", ClientIP));
            // Stops before inserting when the delete did not report "1", returning Oracle's
            // message to the caller.
            if (mess != "1")
            {
                return mess;
            }

            // Bounds are strict: with StartM 10 and EndM 20, a segment from 11 to 19 is copied,
            // but one starting at 10 or ending at 20 is not. rownum gives the inserted rows
            // objectid values 1, 2, 3 in selection order.
            mySQL = "insert into gis_show_temp(objectid,ID,路线代码,起点桩号,止点桩号,NOTE_1,NOTE_2,CLIENTIP,SHOWTYPE) " +
                    "(select  rownum objectid,ID,路线代码,起点桩号,止点桩号,技术等级代码,技术等级,:pClientIP,:pShowType" +
                    " from 路面技术等级 where 路线代码=:pRoadCode and 起点桩号>" + StartM + " and 止点桩号<" + EndM + ")";
            // The three Param values supply the bound placeholders; StartM and EndM are already in
            // the statement text.
            mess = ExtSQL(mySQL, Param("pClientIP", ClientIP), Param("pShowType", ShowType), Param("pRoadCode", RoadCode));
            return mess;
        }
        /// <summary>
        /// 更新显示表对接
        /// </summary>
        /// <param name="insertSQL"></param>
        /// <param name="deleteSQL"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpdateShowDate(string insertSQL,string deleteSQL)
        {
            // Runs caller-written SQL, but only after both strings pass the shape checks below.
            // The delete runs first, and the insert runs only if the delete returned "1".
            string mess = "1";
            // Each statement must begin, after optional whitespace, with delete from or insert
            // into followed by gis_show_temp as a whole word, in any case. It must also contain no
            // semicolon. "delete from gis_show_temp where CLIENTIP='a'" passes, while "delete from
            // gis_show_temp_old" fails, since '_' continues the word.
            if (!Regex.IsMatch(deleteSQL, @"^\s*delete\s+from\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase)
                || !Regex.IsMatch(insertSQL, @"^\s*insert\s+into\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase))
            {
                // Rejection returns this fixed message without executing either statement.
                return "只能删除和插入gis_show_temp的数据";
            }
            mess = ExtSQL(deleteSQL);
            if (mess != "1")
            {
                return mess;
            }         
            return ExtSQL(insertSQL);
        }

        [OperationContract]
        public List<RDIInfo> GetRDIInfoConfig(string whereJT)
        {
            List<RDIInfo> ret = new List<RDIInfo>();
            // whereJT is the whole WHERE clause here, with no "1=1 and" before it, so it must not
            // be empty.
            string strSql = "select * from GIS_CALUATE_RDI  where  " + whereJT;
            DataTable dt = GetDataTable(strSql);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                ret.Add(new RDIInfo(dt.Rows[i]));
            }
            return ret;
        }
        //启动地图
        private String RestartMapServer()
        {
            // Stops and starts the configuration named at m_MapServerName[0], then replaces pSOM
            // with a fresh connection. It returns "成功" on success or the exception message on any
            // failure.
            IGISServerConnection pConn = null;
            IServerObjectAdmin4 pSrvObjAdmin = null;
            IServerObjectConfiguration3 pSrvObjConfig = null;
            try
            {
                pConn = new GISServerConnectionClass();
                // This admin connection is separate from the AGSServerConnection below. It uses
                // GISServerConnectionClass to reach ServerObjectAdmin, which exposes the stop and
                // start calls.
                pConn.Connect("localhost");
                pSrvObjAdmin = pConn.ServerObjectAdmin as IServerObjectAdmin4;
                pSrvObjConfig = pSrvObjAdmin.GetConfiguration(m_MapServerName[0], "MapServer") as IServerObjectConfiguration3;
                // Stop must come before Start so the configuration reloads. An exception from
                // either is caught below, and pSOM is then left unchanged.
                pSrvObjAdmin.StopConfiguration(m_MapServerName[0], "MapServer");
                pSrvObjAdmin.StartConfiguration(m_MapServerName[0], "MapServer");


                // This repeats the constructor's connection steps so later MapIdentify calls use
                // the manager from after the restart.
                Identity pIdentity = new Identity("ArcGISWebServices", WebConfigurationManager.AppSettings["AGSPassword_Sec"], "");
                AGSServerConnection agsConn = new AGSServerConnection("localhost", pIdentity);
                agsConn.Connect();
                pSOM = agsConn.ServerObjectManager;    
               return "成功";
              
            }
            catch(Exception ex)
            {
                return ex.Message;
            }
            finally
            {
                pConn = null;
                pSrvObjAdmin = null;
                pSrvObjConfig = null;
            }
        }
        /// <summary>
        /// A null value is sent as DBNull.Value, since ADO.NET treats a null parameter Value as not
        /// supplied rather than as SQL NULL.
        /// </summary>
        private static OracleParameter Param(string name, object value)
        {
            return new OracleParameter(name, value ?? DBNull.Value);
        }
        /// <summary>
        /// Parses with invariant culture and NumberStyles.Float: "12.5" gives 12.5 and "1e3" gives
        /// 1000. "12,5" and null fail and return DBNull.Value, so the SQL comparison matches
        /// nothing.
        /// </summary>
        private static object ToNumber(string value)
        {
            double number;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return DBNull.Value;
        }
        /// <summary>
        /// Opens a new connection per call, and the using blocks close and dispose it even on
        /// error. Exceptions from Open or Fill are not caught and reach the calling operation.
        /// </summary>
        private DataTable GetDataTable(string SQLCmd, params OracleParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (OracleConnection conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleDataAdapter da = new OracleDataAdapter(SQLCmd, conn))
                {
                    // With no parameters, the params array is empty and AddRange adds nothing, so
                    // plain SQL passes through unchanged.
                    da.SelectCommand.Parameters.AddRange(parameters);
                    conn.Open();
                    da.Fill(dt);
                    return dt;
                }
            }
        }
        /// <summary>
        /// Returns "1" on success and the exception message on failure; callers compare against
        /// "1". Open is outside the try, so a connection failure throws instead of returning a
        /// message.
        /// </summary>
        private string ExtSQL(string SQLCmd, params OracleParameter[] parameters)
        {
            using (OracleConnection conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleCommand comm = new OracleCommand())
                {
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandText = SQLCmd;
                    comm.Parameters.AddRange(parameters);
                    try
                    {
                        // The affected-row count is discarded. A statement that matches no rows
                        // still returns "1".
                        comm.ExecuteNonQuery();
                        return "1";
                    }
                    catch (Exception ex)
                    {
                        return ex.Message;
                    }
                }
               }
        }


        /// <summary>
        /// 地图识别
        /// </summary>
        /// <param name="XYs"></param>
        /// <param name="GeomType"></param>
        /// <param name="resolution"></param>
        /// <param name="TabName"></param>
        ///  <param name="whereClause"></param>
        /// <returns></returns>
        [OperationContract]
        public QueryResult MapIdentify(String XYs, String GeomType, double resolution, String TabName,String whereClause)
        {
            // Caps the total features returned at 500 across all layers and all map services,
            // because the counter is never reset.
            int ProcCount = 0;
            QueryResult aQueryResult = new QueryResult();
            // XYs holds "x,y" pairs separated by '|', such as "100,200|150,260". Each pair is
            // parsed with the current culture's number format.
            string[] XYsitem = XYs.Split('|');
            MapPoint[] points = new MapPoint[XYsitem.Count()];
            try
            {
                for (int i = 0; i < XYsitem.Count(); i++)
                {
                    string[] items = XYsitem[i].Split(',');
                    MapPoint MPoint = new MapPoint();
                    MPoint.X = Convert.ToDouble(items[0]);
                    MPoint.Y = Convert.ToDouble(items[1]);
                    points[i] = MPoint;
                }
            }
            catch { }
            IGeometry pSelectGeometry = null;
            for (int i = 0; i < m_MapServerName.Length; i++)
            {
                // The geometry is rebuilt inside the loop because CreateObject makes objects that
                // belong to one server context. Each map service therefore needs its own copy.
                pServerContext = pSOM.CreateServerContext(m_MapServerName[i], "MapServer");  
                try
                {
                // Appends "|" and the service name for each service visited, so two services yield
                // "|A|B" when DebugMessage starts empty.
                aQueryResult.DebugMessage = aQueryResult.DebugMessage + "|" + m_MapServerName[i];
                if (GeomType == "Point")
                {
                    IPoint pPoint = pServerContext.CreateObject("esriGeometry.Point") as IPoint;
                    // Only the first point is used for a point query; any further pairs in XYs are
                    // ignored here.
                    pPoint.PutCoords(points[0].X, points[0].Y);
                    IEnvelope pEnv = pPoint.Envelope;
                    // With asRatio false, Expand adds the amount to each side. With resolution
                    // 0.5, point (100, 200) becomes a box from 95 to 105 in X and 195 to 205 in Y.
                    pEnv.Expand(10 * resolution, 10 * resolution, false);
                    pSelectGeometry = pEnv;
                }
                else if (GeomType == "Polyline")
                {
                    IPointCollection pPointCollection = pServerContext.CreateObject("esriGeometry.Polyline") as IPointCollection;
                    object missing = System.Type.Missing;
                    for (int j = 0; j < points.Count(); j++)
                    {
                        IPoint pPoint = pServerContext.CreateObject("esriGeometry.Point") as IPoint;
                        pPoint.PutCoords(points[j].X, points[j].Y);
                        // Type.Missing for both the before and after arguments appends each point
                        // at the end, in XYs order.
                        pPointCollection.AddPoint(pPoint, ref missing, ref missing);
                    }
                    IPolyline pPolyline = pPointCollection as IPolyline;
                    pSelectGeometry = pPolyline;
                }
                else if (GeomType == "Polygon")
                {
                    // Points are added in XYs order, as for the polyline. The shape stays a
                    // polygon, and the spatial filter below uses it as given.
                    IPointCollection pPointCollection = pServerContext.CreateObject("esriGeometry.Polygon") as IPointCollection;
                    object missing = System.Type.Missing;
                    for (int j = 0; j < points.Count(); j++)
                    {
                        IPoint pPoint = pServerContext.CreateObject("esriGeometry.Point") as IPoint;
                        pPoint.PutCoords(points[j].X, points[j].Y);
                        pPointCollection.AddPoint(pPoint, ref missing, ref missing);
                    }
                    IPolygon pPolygon = pPointCollection as IPolygon;
                    pSelectGeometry = pPolygon;
                }
                // A GeomType other than the three handled values leaves pSelectGeometry as it
                // already was: null on the first service, or the previous service's geometry.
                IMapServer2 pMapServer = pServerContext.ServerObject as IMapServer2;
                IMapServerObjects2 pMapServerObjs = pMapServer as IMapServerObjects2;
                // Only the default data frame of each map service is searched.
                IMap pMap = pMapServerObjs.get_Map(pMapServer.DefaultMapName);               
                for (int j = 0; j < pMap.LayerCount; j++)
                {
                    // Layers that are not feature layers, such as group or raster layers, give
                    // null here and are skipped.
                    IFeatureLayer pFeatureLayer = pMap.get_Layer(j) as IFeatureLayer; 
                    if (pFeatureLayer == null)
                        continue;

                    // The four fixed-name layers below are searched on every call, whatever
                    // TabName is. Their results count toward the same 500-feature cap.
                    if (pFeatureLayer.Name == "Road_Clip")
                    {
                        IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;

                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = pSelectGeometry;
                        pSpatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                        // Intersects selects every feature touching the click box, line or
                        // polygon, not only those fully inside it.
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

                        // A non-empty whereClause is added as an attribute condition, so a feature
                        // must satisfy both the spatial and attribute tests.
                        if (whereClause != "")
                        {
                            pSpatialFilter.WhereClause = whereClause;
                        }

                        IQueryFilter pQueryFilter = pSpatialFilter;
                        // Passing true gives a recycling cursor, which reuses one feature object.
                        // Each model constructor must copy what it needs before the next
                        // NextFeature call.
                        IFeatureCursor pFeatureCursor = pFeatureLayer.Search(pQueryFilter, true);
                        IFeature pFeature = pFeatureCursor.NextFeature();
                        while (pFeature != null)
                        {
                            // Once 500 features have been taken in total, this and every later
                            // loop break at their first feature.
                            if (ProcCount == 500)
                            {
                                break;
                            }
                            ProcCount = ProcCount + 1;
                            // The feature is passed by ref, but the loop then reassigns pFeature
                            // from the cursor, so the next iteration reads the next feature
                            // whatever the constructor did.
                            Roads road = new Roads(ref  pFeature);
                            aQueryResult.RoadsList.Add(road);
                            pFeature = pFeatureCursor.NextFeature();
                        }
                    }
                    // Same search as Road_Clip on the 路面宽度 layer. If Road_Clip used 480 of the
                    // cap, at most 20 features come from here.
                    if (pFeatureLayer.Name == "路面宽度")
                    {
                        IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;

                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = pSelectGeometry;
                        pSpatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        if (whereClause != "")
                        {
                            pSpatialFilter.WhereClause = whereClause;
                        }
                        IQueryFilter pQueryFilter = pSpatialFilter;
                        IFeatureCursor pFeatureCursor = pFeatureLayer.Search(pQueryFilter, true);
                        IFeature pFeature = pFeatureCursor.NextFeature();
                        while (pFeature != null)
                        {
                            if (ProcCount == 500)
                            {
                                break;
                            }
                            ProcCount = ProcCount + 1;
                            RoadWidth a = new RoadWidth(ref  pFeature);
                            aQueryResult.RoadWidthList.Add(a);
                            pFeature = pFeatureCursor.NextFeature();
                        }
                    }
                    // Same search on the 技术等级 layer, with results in TechnologyLevelList.
                    if (pFeatureLayer.Name == "技术等级")
                    {
                        IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;

                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = pSelectGeometry;
                        pSpatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        if (whereClause != "")
                        {
                            pSpatialFilter.WhereClause = whereClause;
                        }
                        IQueryFilter pQueryFilter = pSpatialFilter;
                        IFeatureCursor pFeatureCursor = pFeatureLayer.Search(pQueryFilter, true);
                        IFeature pFeature = pFeatureCursor.NextFeature();
                        while (pFeature != null)
                        {
                            if (ProcCount == 500)
                            {
                                break;
                            }
                            ProcCount = ProcCount + 1;
                            TechnologyLevel a = new TechnologyLevel(ref  pFeature);
                            aQueryResult.TechnologyLevelList.Add(a);
                            pFeature = pFeatureCursor.NextFeature();
                        }
                    }
                    // Same search on the 车道特征 layer, with results in FeaturesList, a different
                    // list from FeatureList filled further down.
                    if (pFeatureLayer.Name == "车道特征")
                    {
                        IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;

                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = pSelectGeometry;
                        pSpatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        if (whereClause != "")
                        {
                            pSpatialFilter.WhereClause = whereClause;
                        }
                        IQueryFilter pQueryFilter = pSpatialFilter;
                        IFeatureCursor pFeatureCursor = pFeatureLayer.Search(pQueryFilter, true);
                        IFeature pFeature = pFeatureCursor.NextFeature();
                        while (pFeature != null)
                        {
                            if (ProcCount == 500)
                            {
                                break;
                            }
                            ProcCount = ProcCount + 1;
                            Features a = new Features(ref  pFeature);
                            aQueryResult.FeaturesList.Add(a);
                            pFeature = pFeatureCursor.NextFeature();
                        }
                    }

                    // If TabName names one of the four layers above, that layer is searched a
                    // second time here. The switch has no case for those names, so those features
                    // only raise ProcCount.
                    if (pFeatureLayer.Name == TabName)
                    {
                        IFeatureClass pFeatureClass = pFeatureLayer.FeatureClass;
                        ISpatialFilter pSpatialFilter = new SpatialFilterClass();
                        pSpatialFilter.Geometry = pSelectGeometry;
                        pSpatialFilter.GeometryField = pFeatureClass.ShapeFieldName;
                        pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                        if (whereClause != "")
                        {
                            pSpatialFilter.WhereClause = whereClause;
                        }
                        IQueryFilter pQueryFilter = pSpatialFilter;
                        IFeatureCursor pFeatureCursor = pFeatureLayer.Search(pQueryFilter, true);
                        IFeature pFeature = pFeatureCursor.NextFeature();
                        while (pFeature != null)
                        {
                            // The cap check comes before the switch, so features from any
                            // requested layer, listed or not, each use up one of the 500.
                            if (ProcCount == 500)
                            {
                                break;
                            }
                            ProcCount = ProcCount + 1;
                            // Switches on the layer name, which equals TabName at this point. A
                            // name with no case adds nothing to the result.
                            switch (pFeatureLayer.Name)
                            {
                                // Each case builds the model for one layer type and adds it to its
                                // own list on QueryResult. A feature goes into exactly one list.
                                case "桥梁概况":
                                    Bridge bridge = new Bridge(ref  pFeature);
                                    aQueryResult.BridgeList.Add(bridge);
                                    break;
                                case "公路列养情况":
                                    Situation situation = new Situation(ref  pFeature);
                                    aQueryResult.SituationList.Add(situation);
                                    break;
                                case "分离式路段":
                                    SeparationRoad separationRoad = new SeparationRoad(ref  pFeature);
                                    aQueryResult.SeparationRoadList.Add(separationRoad);
                                    break;
                                case "用地宽度":
                                    LandWidth landWidth = new LandWidth(ref  pFeature);
                                    aQueryResult.LandWidthList.Add(landWidth);
                                    break;
                                case "平曲线":
                                    HorizontalCurve horizontalCurve = new HorizontalCurve(ref  pFeature);
                                    aQueryResult.HorizontalCurveList.Add(horizontalCurve);
                                    break;
                                case "纵曲线":
                                    VerticalCurve verticalCurve = new VerticalCurve(ref  pFeature);
                                    aQueryResult.VerticalCurveList.Add(verticalCurve);
                                    break;
                                case "纵坡":
                                    Longitudinal longitudinal = new Longitudinal(ref  pFeature);
                                    aQueryResult.LongitudinalList.Add(longitudinal);
                                    break;
                                case "横断面":
                                    CrossSectional crossSectional = new CrossSectional(ref  pFeature);
                                    aQueryResult.CrossSectionalList.Add(crossSectional);
                                    break;
                                case "左侧路肩":
                                    LeftShoulder leftShoulder = new LeftShoulder(ref  pFeature);
                                    aQueryResult.LeftShoulderList.Add(leftShoulder);
                                    break;
                                case "右侧路肩":
                                    RightShoulder rightShoulder = new RightShoulder(ref  pFeature);
                                    aQueryResult.RightShoulderList.Add(rightShoulder);
                                    break;
                                case "养护范围":
                                    ConservationRange conservationRange = new ConservationRange(ref  pFeature);
                                    aQueryResult.ConservationRangeList.Add(conservationRange);
                                    break;
                                case "城管路段":
                                    Sections sections = new Sections(ref  pFeature);
                                    aQueryResult.SectionsList.Add(sections);
                                    break;
                                case "交叉路口":
                                    Intersection intersection = new Intersection(ref  pFeature);
                                    aQueryResult.IntersectionList.Add(intersection);
                                    break;
                                case "立体交叉":
                                    Crossing crossing = new Crossing(ref  pFeature);
                                    aQueryResult.CrossingList.Add(crossing);
                                    break;
                                case "左侧绿化":
                                    LeftGreen leftGreen = new LeftGreen(ref  pFeature);
                                    aQueryResult.LeftGreenList.Add(leftGreen);
                                    break;
                                case "右侧绿化":
                                    RightGreen rightGreen = new RightGreen(ref  pFeature);
                                    aQueryResult.RightGreenList.Add(rightGreen);
                                    break;
                                case "路中绿化":
                                    RoadInGreen roadInGreen = new RoadInGreen(ref  pFeature);
                                    aQueryResult.RoadInGreenList.Add(roadInGreen);
                                    break;
                                // The case label must equal the layer name character for
                                // character, including the Latin letters.
                                case "GBM工程及文明样板路":
                                    Civilization civilization = new Civilization(ref  pFeature);
                                    aQueryResult.CivilizationList.Add(civilization);
                                    break;
                                case "路基现状":
                                    Status status = new Status(ref  pFeature);
                                    aQueryResult.StatusList.Add(status);
                                    break;
                                case "路基左防护":
                                    LeftProtection leftProtection = new LeftProtection(ref  pFeature);
                                    aQueryResult.LeftProtectionList.Add(leftProtection);
                                    break;
                                case "路基右防护":
                                    RightProtection rightProtection = new RightProtection(ref  pFeature);
                                    aQueryResult.RightProtectionList.Add(rightProtection);
                                    break;
                                case "路基左排水":
                                    LeftDrainage leftDrainage = new LeftDrainage(ref  pFeature);
                                    aQueryResult.LeftDrainageList.Add(leftDrainage);
                                    break;
                                case "路基右排水":
                                    RightDrainage rightDrainage = new RightDrainage(ref  pFeature);
                                    aQueryResult.RightDrainageList.Add(rightDrainage);
                                    break;
                                case "路基左边坡":
                                    LeftSlope leftSlope = new LeftSlope(ref  pFeature);
                                    aQueryResult.LeftSlopeList.Add(leftSlope);
                                    break;
                                case "路基右边坡":
                                    RightSlope rightSlope = new RightSlope(ref  pFeature);
                                    aQueryResult.RightSlopeList.Add(rightSlope);
                                    break;
                                case "路面等级":
                                    PavementLevel pavementLevel = new PavementLevel(ref  pFeature);
                                    aQueryResult.PavementLevelList.Add(pavementLevel);
                                    break;
                                case "路面类型":
                                    RoadType roadType = new RoadType(ref  pFeature);
                                    aQueryResult.RoadTypeList.Add(roadType);
                                    break;
                                case "路面结构":
                                    RoadStruct roadStruct = new RoadStruct(ref  pFeature);
                                    aQueryResult.RoadStructList.Add(roadStruct);
                                    break;
                                case "路面现状":
                                    PavementStatus pavementStatus = new PavementStatus(ref  pFeature);
                                    aQueryResult.PavementStatusList.Add(pavementStatus);
                                    break;
                                // The index layers RQI, PCI, PQI, PSSI, DR and IRI are matched by
                                // these short Latin names as they appear in the map.
                                case "RQI":
                                    RQIInfo rQIInfo = new RQIInfo(ref  pFeature);
                                    aQueryResult.RQIInfoList.Add(rQIInfo);
                                    break;
                                case "PCI":
                                    PCIInfo pCIInfo = new PCIInfo(ref  pFeature);
                                    aQueryResult.PCIInfoList.Add(pCIInfo);
                                    break;
                                case "PQI":
                                    PQIInfo pQIInfo = new PQIInfo(ref  pFeature);
                                    aQueryResult.PQIInfoList.Add(pQIInfo);
                                    break;
                                case "PSSI":
                                    PSSIInfo pSSIInfo = new PSSIInfo(ref  pFeature);
                                    aQueryResult.PSSIInfoList.Add(pSSIInfo);
                                    break;
                                case "DR":
                                    DRInfo dRInfo = new DRInfo(ref  pFeature);
                                    aQueryResult.DRInfoList.Add(dRInfo);
                                    break;
                                case "IRI":
                                    IRIInfo iRIInfo = new IRIInfo(ref  pFeature);
                                    aQueryResult.IRIInfoList.Add(iRIInfo);
                                    break;
                                case "涵洞概况":
                                    Culvert culvert = new Culvert(ref  pFeature);
                                    aQueryResult.CulvertList.Add(culvert);
                                    break;
                                case "隧道概况":
                                    Tunnel tunnel = new Tunnel(ref  pFeature);
                                    aQueryResult.TunnelList.Add(tunnel);
                                    break;
                                case "交通管理设施":
                                    RoadManagement roadManagement= new  RoadManagement(ref  pFeature);
                                    aQueryResult.RoadManagementList.Add(roadManagement);
                                    break;
                                case "路面标线":
                                    RoadMarking roadMarking = new RoadMarking(ref  pFeature);
                                    aQueryResult.RoadMarkingList.Add(roadMarking);
                                    break;
                                case "护栏":
                                    Fence fence = new Fence(ref  pFeature);
                                    aQueryResult.FenceList.Add(fence);
                                    break;
                                case "轮廓标":
                                    Profile profile = new Profile(ref  pFeature);
                                    aQueryResult.ProfileList.Add(profile);
                                    break;
                                case "照明设施":
                                    Lighting lighting = new Lighting(ref  pFeature);
                                    aQueryResult.LightingList.Add(lighting);
                                    break;
                                case "防眩设施":
                                    Antiglare antiglare = new Antiglare(ref  pFeature);
                                    aQueryResult.AntiglareList.Add(antiglare);
                                    break;
                                case "公路服务设施":
                                    ServicesFacilities servicesFacilities = new ServicesFacilities(ref  pFeature);
                                    aQueryResult.ServicesFacilitiesList.Add(servicesFacilities);
                                    break;
                                case "公路养护设施":
                                    Facilities facilities = new Facilities(ref  pFeature);
                                    aQueryResult.FacilitiesList.Add(facilities);
                                    break;
                                case "地下管线设施":
                                    Pipeline pipeline = new Pipeline(ref  pFeature);
                                    aQueryResult.PipelineList.Add(pipeline);
                                    break;
                                case "公路收费站":
                                  Charges  charges= new Charges(ref  pFeature);
                                  aQueryResult.ChargesList.Add( charges);
                                    break;
                                // This builds MixingStation from a map feature, whereas
                                // GetMixingStationConfig builds it from a table row.
                                case "拌合站":
                                   MixingStation mixingStation = new MixingStation(ref  pFeature);
                                   aQueryResult.MixingStationList.Add(mixingStation);
                                    break;
                                // Yard likewise has a feature constructor here and a row
                                // constructor in GetYardConfig.
                                case "料场":
                                   Yard yard = new Yard(ref  pFeature);
                                   aQueryResult.YardList.Add(yard);
                                    break;
                                case "站点交通量":
                                   DayTraffic dayTraffic= new DayTraffic(ref  pFeature);
                                  aQueryResult.DayTrafficList.Add(dayTraffic);
                                    break;
                                case "交通量观测点":
                                  RoadObserve roadObserve= new RoadObserve(ref  pFeature);
                                  aQueryResult.RoadObserveList.Add(roadObserve);

                                    break;
                                // Feature-based Standard objects go to StandardList.
                                // GetStandardConfig builds the same type from table rows.
                                case "服务水平分级显示":
                                  Standard standard = new Standard(ref  pFeature);
                                  aQueryResult.StandardList.Add(standard);
                                    break;
                                // Only the 基准点 control-point layer has a case here. The other
                                // control-point tables are served only through the table readers.
                                case "公路定位控制点之基准点":
                                ControlReference controlReference = new ControlReference(ref  pFeature);
                                   aQueryResult.ControlReferenceList.Add(controlReference);
                                    break;
                                case "沿线村镇":
                                    Village village = new Village(ref  pFeature);
                                    aQueryResult.VillageList.Add(village);
                                    break;
                                case "公路沿线地形":
                                  Terrain terrain= new Terrain(ref  pFeature);
                                  aQueryResult.TerrainList.Add(terrain);
                                    break;
                                // This case fills FeatureList, a different list from the
                                // FeaturesList filled by the 车道特征 layer.
                                case "公路沿线地物":
                                Feature feature = new Feature(ref  pFeature);
                                aQueryResult.FeatureList.Add(feature);
                                    break;
                                case "公路沿线行走位置":
                                RoadWalk roadWalk= new RoadWalk(ref  pFeature);
                                aQueryResult.RoadWalkList.Add(roadWalk);
                                    break;
                                case "本年新建路段":
                                NewRoad newRoad=new NewRoad(ref  pFeature);
                                aQueryResult.NewRoadList.Add(newRoad);
                                    break;
                                case "公路路线水毁中断明细情况":
                                 RoadWashout roadWashout=new RoadWashout(ref  pFeature);
                                 aQueryResult.RoadWashoutList.Add(roadWashout);
                                    break;
                                case "不可绿化路段":
                                 NotGreen notGreen= new NotGreen(ref  pFeature);
                                 aQueryResult.NotGreenList.Add(notGreen);
                                    break;
                                case "路面病害之沥青路面":
                                RoadDiseaseLQ roadDiseaseLQ= new RoadDiseaseLQ(ref  pFeature);
                                aQueryResult.RoadDiseaseLQList.Add(roadDiseaseLQ);
                                    break;
                                case "路面现状之下行路段":
                                  RoadStatusNext roadStatusNext= new RoadStatusNext(ref  pFeature);
                                  aQueryResult.RoadStatusNextList.Add(roadStatusNext);
                                    break;
                                case "路面病害之沥青路面下行段":
                                  RoadDiseaseLQNext roadDiseaseLQNext=new RoadDiseaseLQNext(ref  pFeature);
                                  aQueryResult.RoadDiseaseLQNextList.Add(roadDiseaseLQNext);
                                    break;
                            }
                            // Advances the cursor after the switch. Without this line the loop
                            // would never end, since the same feature would be examined forever.
                            pFeature = pFeatureCursor.NextFeature();
                        }
                    }

                }
                }
                finally
                {
                    // Releasing in finally returns the context to the server even when a query
                    // throws. The exception then propagates, and results gathered so far are not
                    // returned.
                    pServerContext.ReleaseContext();
                }
            }
            // Lists for layers that matched nothing are returned as QueryResult left them.
            return aQueryResult;
        }
       #endregion 调用生成交通GIS系统
       #endregion
    }
}
