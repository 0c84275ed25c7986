/*
 * Defines WCF data-contract classes that carry road-management records as plain strings for
 * serialization. Each class can be filled from an ADO.NET DataRow, which reads columns by name.
 * Several classes can also be filled from an ArcGIS IFeature, which reads a subset of fields by
 * position. Every property is a string, so numbers and dates reach the client in whatever text
 * form ToString gives them. Properties that a feature constructor does not set remain null.
 */
using System.Data;
using System.Runtime.Serialization;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.ServiceModel.Activation;

namespace GISServices
{
    /// <summary>
    /// Carries one record with sixteen string members; unlike most classes here, it has no IFeature
    /// constructor.
    /// </summary>
    [DataContract]
    public class Link
    {
        /// <summary>
        /// Without an explicit Name, DataMember serializes each property under its own identifier,
        /// so the Chinese property names appear as-is on the wire.
        /// </summary>
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 行政区划代码 { get; set; }
        [DataMember]
        public string 养护工区站道班 { get; set; }
        [DataMember]
        public string 养护企业 { get; set; }
        [DataMember]
        public string 收费公路经营企业 { get; set; }
        [DataMember]
        public string 主管部门管理人员 { get; set; }
        [DataMember]
        public string 主管部门其中工程技术人员 { get; set; }
        [DataMember]
        public string 主管部门工勤人员 { get; set; }
        [DataMember]
        public string 道班固定职工 { get; set; }
        [DataMember]
        public string 道班合同制职工 { get; set; }
        [DataMember]
        public string 道班临时用工 { get; set; }
        [DataMember]
        public string 道班其它用工 { get; set; }
        [DataMember]
        public string 民工建勤百工日 { get; set; }
        [DataMember]
        public string 民工建勤百车日 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Reads all sixteen columns by name. If the row's table lacks any of them, the DataRow
        /// indexer throws ArgumentException and no object is built. A DBNull cell becomes an empty
        /// string rather than null.
        /// </summary>
        public Link(DataRow dr)
        {
            // Each cell goes through ToString, so an integer 12 becomes "12" and a DBNull becomes
            // "". If 导入时间 holds a DateTime, it is formatted with the current thread culture.
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.行政区划代码 = dr["行政区划代码"].ToString();
            this.养护工区站道班 = dr["养护工区站道班"].ToString(); this.养护企业 = dr["养护企业"].ToString(); this.收费公路经营企业 = dr["收费公路经营企业"].ToString();
            this.主管部门管理人员 = dr["主管部门管理人员"].ToString(); this.主管部门其中工程技术人员 = dr["主管部门其中工程技术人员"].ToString(); this.主管部门工勤人员 = dr["主管部门工勤人员"].ToString();
            this.道班固定职工 = dr["道班固定职工"].ToString(); this.道班合同制职工 = dr["道班合同制职工"].ToString(); this.道班临时用工 = dr["道班临时用工"].ToString();
            this.道班其它用工 = dr["道班其它用工"].ToString(); this.民工建勤百工日 = dr["民工建勤百工日"].ToString(); this.民工建勤百车日 = dr["民工建勤百车日"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Carries one record with eight string members and can only be built from a DataRow.
    /// </summary>
    [DataContract]
    public class Isolation
    {
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 路线代码 { get; set; }
        [DataMember]
        public string 起点桩号 { get; set; }
        [DataMember]
        public string 止点桩号 { get; set; }
        [DataMember]
        public string 位置代码 { get; set; }
        [DataMember]
        public string 位置 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Reads eight columns by name; the same missing-column and DBNull rules as Link apply.
        /// </summary>
        public Isolation(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString(); this.止点桩号 = dr["止点桩号"].ToString(); this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString(); this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Has two construction paths: a full one from a DataRow and a partial one from a map feature.
    /// </summary>
    [DataContract]
    public class ServicesFacilities
    {
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 路线代码 { get; set; }
        [DataMember]
        public string 公路服务设施种类 { get; set; }
        [DataMember]
        public string 位置桩号 { get; set; }
        [DataMember]
        public string 位置代码 { get; set; }
        [DataMember]
        public string 位置 { get; set; }
        [DataMember]
        public string 公路服务设施种类代码 { get; set; }
        [DataMember]
        public string 服务设施名称 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Reads ten columns by name, so the row must contain every one of them.
        /// </summary>
        public ServicesFacilities(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.路线代码 = dr["路线代码"].ToString(); this.公路服务设施种类 = dr["公路服务设施种类"].ToString();
            this.位置桩号 = dr["位置桩号"].ToString(); this.位置代码 = dr["位置代码"].ToString(); this.位置 = dr["位置"].ToString(); this.公路服务设施种类代码 = dr["公路服务设施种类代码"].ToString();
            this.服务设施名称 = dr["服务设施名称"].ToString(); this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Reads fields by ordinal, not name, so the feature class's field order must match: index
        /// 5 to 路线代码, 6 to 位置桩号, 2 to 公路服务设施种类, 8 to 服务设施名称 and 4 to 位置. OBJECTID, ID, 位置代码,
        /// 公路服务设施种类代码 and 导入时间 stay null. The parameter is passed by ref but never reassigned, so
        /// the caller's variable is left unchanged.
        /// </summary>
        public ServicesFacilities(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(5).ToString();
            this.位置桩号 = pFeature.get_Value(6).ToString();
            this.公路服务设施种类 = pFeature.get_Value(2).ToString();
            this.服务设施名称 = pFeature.get_Value(8).ToString();
            this.位置 = pFeature.get_Value(4).ToString();
        }
    }

    /// <summary>
    /// Record with twelve string members, buildable from a DataRow or, partially, from a feature.
    /// </summary>
    [DataContract]
    public class RoadWashout
    {
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 路线代码 { get; set; }
        [DataMember]
        public string 起点桩号 { get; set; }
        [DataMember]
        public string 止点桩号 { get; set; }
        [DataMember]
        public string 起点地名 { get; set; }
        [DataMember]
        public string 止点地名 { get; set; }
        [DataMember]
        public string 中断日期 { get; set; }
        [DataMember]
        public string 路线绕行方案 { get; set; }
        [DataMember]
        public string 实际通车日期 { get; set; }
        [DataMember]
        public string 备注 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Columns are looked up by name, so assigning 止点地名 after 路线绕行方案 has no effect on the
        /// result; all twelve columns must exist.
        /// </summary>
        public RoadWashout(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString(); this.止点桩号 = dr["止点桩号"].ToString(); this.起点地名 = dr["起点地名"].ToString();
            this.中断日期 = dr["中断日期"].ToString(); this.路线绕行方案 = dr["路线绕行方案"].ToString(); this.止点地名 = dr["止点地名"].ToString();
            this.实际通车日期 = dr["实际通车日期"].ToString(); this.备注 = dr["备注"].ToString(); this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Positional mapping: 2 to 路线代码, 3 to 起点桩号, 4 to 起点地名, 5 to 止点桩号, 6 to 止点地名, 7 to 中断日期 and
        /// 9 to 实际通车日期. Index 8 is not read, so 路线绕行方案 stays null, along with 备注, OBJECTID, ID and
        /// 导入时间. Changing the feature class's field order silently shifts these values.
        /// </summary>
        public RoadWashout(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(5).ToString();
            this.起点地名 = pFeature.get_Value(4).ToString();
            this.止点地名 = pFeature.get_Value(6).ToString();
            this.中断日期 = pFeature.get_Value(7).ToString();
            this.实际通车日期 = pFeature.get_Value(9).ToString();
        }
    }

    /// <summary>
    /// Record with fifteen string members, buildable from a DataRow or, with only four members set,
    /// from a feature.
    /// </summary>
    [DataContract]
    public class Charges
    {
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 管养单位 { get; set; }
        [DataMember]
        public string 收费站代码 { get; set; }
        [DataMember]
        public string 收费站类型代码 { get; set; }
        [DataMember]
        public string 收费站类型 { get; set; }
        [DataMember]
        public string 收费站桩号 { get; set; }
        [DataMember]
        public string 收费站名称 { get; set; }
        [DataMember]
        public string 批准开始收费日期 { get; set; }
        [DataMember]
        public string 批准收费年限 { get; set; }
        [DataMember]
        public string 收费性质代码 { get; set; }
        [DataMember]
        public string 收费性质 { get; set; }
        [DataMember]
        public string 监督电话 { get; set; }
        [DataMember]
        public string 管养单位代码 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Reads fifteen columns by name; a missing column throws and a DBNull becomes "".
        /// </summary>
        public Charges(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.管养单位 = dr["管养单位"].ToString();
            this.收费站代码 = dr["收费站代码"].ToString(); this.收费站类型代码 = dr["收费站类型代码"].ToString(); this.收费站类型 = dr["收费站类型"].ToString();
            this.收费站桩号 = dr["收费站桩号"].ToString(); this.收费站名称 = dr["收费站名称"].ToString(); this.批准开始收费日期 = dr["批准开始收费日期"].ToString();
            this.批准收费年限 = dr["批准收费年限"].ToString(); this.收费性质代码 = dr["收费性质代码"].ToString(); this.收费性质 = dr["收费性质"].ToString();
            this.监督电话 = dr["监督电话"].ToString(); this.管养单位代码 = dr["管养单位代码"].ToString(); this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Sets only four members, from ordinals 3, 5, 6 and 7, to 收费站代码, 收费站类型, 收费站桩号 and 收费站名称.
        /// Every other member, including 收费站类型代码 and 管养单位, stays null. A client therefore sees null
        /// rather than "" for these members when the record came from a feature.
        /// </summary>
        public Charges(ref IFeature pFeature)
        {
            this.收费站代码 = pFeature.get_Value(3).ToString();
            this.收费站类型 = pFeature.get_Value(5).ToString();
            this.收费站桩号 = pFeature.get_Value(6).ToString();
            this.收费站名称 = pFeature.get_Value(7).ToString();
        }
    }

    /// <summary>
    /// Record with ten string members, buildable from a DataRow or, partially, from a feature.
    /// </summary>
    [DataContract]
    public class RoadWalk
    {
        [DataMember]
        public string OBJECTID { get; set; }
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public string 路线代码 { get; set; }
        [DataMember]
        public string 起点桩号 { get; set; }
        [DataMember]
        public string 止点桩号 { get; set; }
        [DataMember]
        public string 行走位置代码 { get; set; }
        [DataMember]
        public string 行走位置 { get; set; }
        [DataMember]
        public string 走向代码 { get; set; }
        [DataMember]
        public string 走向 { get; set; }
        [DataMember]
        public string 导入时间 { get; set; }
        /// <summary>
        /// Reads ten columns by name, with the same missing-column and DBNull behavior as the other
        /// DataRow constructors.
        /// </summary>
        public RoadWalk(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString(); this.ID = dr["ID"].ToString(); this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString(); this.止点桩号 = dr["止点桩号"].ToString(); this.行走位置代码 = dr["行走位置代码"].ToString();
            this.行走位置 = dr["行走位置"].ToString(); this.走向代码 = dr["走向代码"].ToString(); this.走向 = dr["走向"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Ordinals 2, 3, 4, 6 and 8 fill 路线代码, 起点桩号, 止点桩号, 行走位置 and 走向. 行走位置代码, 走向代码, OBJECTID, ID
        /// and 导入时间 remain null.
        /// </summary>
        public RoadWalk(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.行走位置 = pFeature.get_Value(6).ToString();
            this.走向 = pFeature.get_Value(8).ToString();
        }
    }
}
