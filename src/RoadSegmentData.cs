/*
 * Maps road-segment records into string-only objects marked for WCF data contract serialization,
 * so a service can return them to clients. Each class fills itself from an ADO.NET DataRow by
 * column name, and most can also fill themselves from an ArcObjects IFeature by field position;
 * Conservation and Services have only the DataRow path. Every value goes through ToString, so
 * numbers and dates travel as text and clients must parse them. The classes share no state and do
 * not reference one another.
 */
using System.Data;
using System.Data.OracleClient;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

/// <summary>
/// Holds one DR record. The DataContract and DataMember attributes sit on the public properties,
/// not the private fields, so the serialized names are the property names such as OBJECTID and
/// 路线代码. On deserialization DataContractSerializer runs neither constructor and fills the
/// properties through their setters.
/// </summary>
[DataContract]
public class DRInfo {
    /// <summary>
    /// Backing fields start as null. Any field the running constructor does not set stays null and
    /// is serialized as an explicit nil member, since DataMember emits default values unless told
    /// otherwise.
    /// </summary>
    string oBJECTID;
    string _路线代码;
    string _起点桩号;
    string _止点桩号;
    string _车道;
    string _方向;
    string dR;
    string _标志;
    string _行政区划;
    string _采集时间;
    string _路面类型;
    string _检测长度;
    string _路面等级;
    string _行政编码;
    string _行政区名称;
    string _市级;
    string _省级;
    [DataMember]
    public string OBJECTID{
        get{return oBJECTID;}
        set{oBJECTID = value;}
    }
    [DataMember]
    public string 路线代码 {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起点桩号 {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号 {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 车道 {
        get { return _车道; }
        set { _车道 = value; }
    }
    [DataMember]
    public string 方向 {
        get { return _方向; }
        set { _方向 = value; }
    }
    [DataMember]
    public string DR {
        get { return dR; }
        set { dR = value; }
    }
    [DataMember]
    public string 标志 {
        get { return _标志; }
        set { _标志 = value; }
    }
    [DataMember]
    public string 行政区划 {
        get { return _行政区划; }
        set { _行政区划 = value; }
    }
    [DataMember]
    public string 采集时间 {
        get { return _采集时间; }
        set { _采集时间 = value; }
    }
    [DataMember]
    public string 路面类型 {
        get { return _路面类型; }
        set { _路面类型 = value; }
    }
    [DataMember]
    public string 检测长度 {
        get { return _检测长度; }
        set { _检测长度 = value; }
    }
    [DataMember]
    public string 路面等级 {
        get { return _路面等级; }
        set { _路面等级 = value; }
    }
    [DataMember]
    public string 行政编码 {
        get { return _行政编码; }
        set { _行政编码 = value; }
    }
    [DataMember]
    public string 行政区名称 {
        get { return _行政区名称; }
        set { _行政区名称 = value; }
    }
    [DataMember]
    public string 市级 {
        get { return _市级; }
        set { _市级 = value; }
    }
    [DataMember]
    public string 省级 {
        get { return _省级; }
        set { _省级 = value; }
    }
    /// <summary>
    /// Reads all seventeen columns by name, so the table must contain every one of them; the
    /// DataRow indexer throws ArgumentException at the first missing column. A database NULL
    /// arrives as DBNull.Value, whose ToString gives an empty string, so NULL columns come out as
    /// "" rather than null.
    /// </summary>
    public DRInfo(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.车道 = dr["车道"].ToString();
        this.方向 = dr["方向"].ToString();
        this.DR = dr["DR"].ToString();
        this.标志 = dr["标志"].ToString();
        this.行政区划 = dr["行政区划"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.路面类型 = dr["路面类型"].ToString();
        this.检测长度 = dr["检测长度"].ToString();
        this.路面等级 = dr["路面等级"].ToString();
        this.行政编码 = dr["行政编码"].ToString();
        this.行政区名称 = dr["行政区名称"].ToString();
        this.市级 = dr["市级"].ToString();
        this.省级 = dr["省级"].ToString();
    }
    /// <summary>
    /// Reads attributes by field index, not by name, so it depends on the feature class keeping its
    /// field order. Index 0 is not read, and indices 1 to 6 map to 路线代码 through DR. Only six
    /// properties are set; OBJECTID and the administrative and survey fields stay null, so clients
    /// see them as missing rather than empty.
    /// </summary>
    public DRInfo(ref IFeature pFeature) {
        this.路线代码 = pFeature.get_Value(1).ToString();
        this.起点桩号 = pFeature.get_Value(2).ToString();
        this.止点桩号 = pFeature.get_Value(3).ToString();
        // Index 5 feeds 方向 and index 4 feeds 车道. The statement order has no effect, but the
        // index-to-property pairing must match the layer's field order; otherwise the two values
        // are silently exchanged.
        this.方向 = pFeature.get_Value(5).ToString();
        this.车道 = pFeature.get_Value(4).ToString();
        this.DR = pFeature.get_Value(6).ToString();
    }
}
/// <summary>
/// Same shape as DRInfo, with 平整度 in place of DR. A table built for one of the two classes lacks a
/// column the other's DataRow constructor reads, so passing it to the other constructor throws.
/// </summary>
[DataContract]
public class IRIInfo {
    string oBJECTID;
    string _路线代码;
    string _起点桩号;
    string _止点桩号;
    string _车道;
    string _方向;
    string _标志;
    string _行政区划;
    string _采集时间;
    string _平整度;
    string _路面类型;
    string _检测长度;
    string _路面等级;
    string _行政编码;
    string _行政区名称;
    string _市级;
    string _省级;
    [DataMember]
    public string OBJECTID {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    [DataMember]
    public string 路线代码 {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起点桩号 {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号 {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 车道 {
        get { return _车道; }
        set { _车道 = value; }
    }
    [DataMember]
    public string 方向 {
        get { return _方向; }
        set { _方向 = value; }
    }
    [DataMember]
    public string 标志 {
        get { return _标志; }
        set { _标志 = value; }
    }
    [DataMember]
    public string 行政区划 {
        get { return _行政区划; }
        set { _行政区划 = value; }
    }
    [DataMember]
    public string 采集时间 {
        get { return _采集时间; }
        set { _采集时间 = value; }
    }
    [DataMember]
    public string 平整度 {
        get { return _平整度; }
        set { _平整度 = value; }
    }
    [DataMember]
    public string 路面类型 {
        get { return _路面类型; }
        set { _路面类型 = value; }
    }
    [DataMember]
    public string 检测长度 {
        get { return _检测长度; }
        set { _检测长度 = value; }
    }
    [DataMember]
    public string 路面等级 {
        get { return _路面等级; }
        set { _路面等级 = value; }
    }
    [DataMember]
    public string 行政编码 {
        get { return _行政编码; }
        set { _行政编码 = value; }
    }
    [DataMember]
    public string 行政区名称 {
        get { return _行政区名称; }
        set { _行政区名称 = value; }
    }
    [DataMember]
    public string 市级 {
        get { return _市级; }
        set { _市级 = value; }
    }
    [DataMember]
    public string 省级 {
        get { return _省级; }
        set { _省级 = value; }
    }
    /// <summary>
    /// Needs the 平整度 column and no DR column. As in DRInfo, a DBNull 平整度 becomes an empty string,
    /// so a client cannot tell a NULL reading from an empty one.
    /// </summary>
    public IRIInfo(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.车道 = dr["车道"].ToString();
        this.方向 = dr["方向"].ToString();
        this.标志 = dr["标志"].ToString();
        this.行政区划 = dr["行政区划"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.平整度 = dr["平整度"].ToString();
        this.路面类型 = dr["路面类型"].ToString();
        this.检测长度 = dr["检测长度"].ToString();
        this.路面等级 = dr["路面等级"].ToString();
        this.行政编码 = dr["行政编码"].ToString();
        this.行政区名称 = dr["行政区名称"].ToString();
        this.市级 = dr["市级"].ToString();
        this.省级 = dr["省级"].ToString();
    }
    /// <summary>
    /// Indices 1 to 5 line up with the DRInfo feature constructor, but 平整度 comes from index 9.
    /// Indices 6 to 8 are therefore skipped, and the layer must have at least ten fields for this
    /// read to reach a value.
    /// </summary>
    public IRIInfo(ref IFeature pFeature) {
        this.路线代码 = pFeature.get_Value(1).ToString();
        this.起点桩号 = pFeature.get_Value(2).ToString();
        this.止点桩号 = pFeature.get_Value(3).ToString();
        this.方向 = pFeature.get_Value(5).ToString();
        this.车道 = pFeature.get_Value(4).ToString();
        this.平整度 = pFeature.get_Value(9).ToString();
    }
}
/// <summary>
/// Carries one row of 养护性质, YEAR, PSSI, RQI and PCI keyed by ID. It has no IFeature constructor, so
/// it can only be built from a DataRow or by deserialization.
/// </summary>
[DataContract]
public class Conservation {
    /// <summary>
    /// The field is named 标识码, but it is exposed and serialized as ID, and the DataRow constructor
    /// reads it from a column named ID rather than 标识码.
    /// </summary>
    string 标识码;
    string _养护性质;
    string yEAR;
    string pSSI;
    string rQI;
    string pCI;
    [DataMember]
    public string ID{
        get { return 标识码; }
        set { 标识码 = value; }
    }
    [DataMember]
    public string 养护性质 {
        get { return _养护性质; }
        set { _养护性质 = value; }
    }
    [DataMember]
    public string YEAR {
        get { return yEAR; }
        set { yEAR = value; }
    }
    [DataMember]
    public string PSSI {
        get { return pSSI; }
        set { pSSI = value; }
    }
    [DataMember]
    public string RQI {
        get { return rQI; }
        set { rQI = value; }
    }
    [DataMember]
    public string PCI {
        get { return pCI; }
        set { pCI = value; }
    }
    /// <summary>
    /// Expects the columns ID, 养护性质, YEAR, PSSI, RQI and PCI. Extra columns are ignored, and a
    /// missing one throws. Numeric values are formatted by the current culture, so a decimal 2.5
    /// may arrive as "2,5".
    /// </summary>
    public Conservation(DataRow dr) {
        this.ID = dr["ID"].ToString();
        this.养护性质 = dr["养护性质"].ToString();
        this.YEAR = dr["YEAR"].ToString();
        this.PSSI = dr["PSSI"].ToString();
        this.RQI = dr["RQI"].ToString();
        this.PCI = dr["PCI"].ToString();
    }
}
/// <summary>
/// Describes a stretch of road between a start and an end stake value, keyed by both OBJECTID and
/// ID.
/// </summary>
[DataContract]
public class Civilization {
    string oBJECTID;
    string 标识码;
    string gBM及文明样板路代码;
    string gBM及文明样板路;
    string _路线代码;
    string _起点桩号;
    string _止点桩号;
    string _建成日期;
    string _导入时间;
    [DataMember]
    public string OBJECTID {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    [DataMember]
    public string ID {
        get { return 标识码; }
        set { 标识码 = value; }
    }
    [DataMember]
    public string GBM及文明样板路代码 {
        get { return gBM及文明样板路代码; }
        set { gBM及文明样板路代码 = value; }
    }
    [DataMember]
    public string GBM及文明样板路 {
        get { return gBM及文明样板路; }
        set { gBM及文明样板路 = value; }
    }
    [DataMember]
    public string 路线代码 {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起点桩号 {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号 {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 建成日期 {
        get { return _建成日期; }
        set { _建成日期 = value; }
    }
    [DataMember]
    public string 导入时间 {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    /// <summary>
    /// Reads nine named columns. If 建成日期 or 导入时间 holds a DateTime, ToString formats it with the
    /// server's current culture and includes the time part.
    /// </summary>
    public Civilization(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.GBM及文明样板路代码 = dr["GBM及文明样板路代码"].ToString();
        this.GBM及文明样板路 = dr["GBM及文明样板路"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.建成日期 = dr["建成日期"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Takes indices 3 to 7 of the feature: 3 feeds GBM及文明样板路, 4 to 6 feed the route and stake
    /// fields, and 7 feeds 建成日期. OBJECTID, ID, GBM及文明样板路代码 and 导入时间 stay null.
    /// </summary>
    public Civilization(ref IFeature pFeature) {
        this.路线代码 = pFeature.get_Value(4).ToString();
        this.起点桩号 = pFeature.get_Value(5).ToString();
        this.止点桩号 = pFeature.get_Value(6).ToString();
        this.GBM及文明样板路 = pFeature.get_Value(3).ToString();
        this.建成日期 = pFeature.get_Value(7).ToString();
    }
}
/// <summary>
/// Pairs 车道分类代码 with 车道分类 over a route's stake range, keyed by OBJECTID and ID.
/// </summary>
[DataContract]
public class Features {
    string oBJECTID;
    string 标识码;
    string _车道分类代码;
    string _车道分类;
    string _路线代码;
    string _起点桩号;
    string _止点桩号;
    string _导入时间;
    [DataMember]
    public string OBJECTID {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    [DataMember]
    public string ID {
        get { return 标识码; }
        set { 标识码 = value; }
    }
    [DataMember]
    public string 车道分类代码 {
        get { return _车道分类代码; }
        set { _车道分类代码 = value; }
    }
    [DataMember]
    public string 车道分类 {
        get { return _车道分类; }
        set { _车道分类 = value; }
    }
    [DataMember]
    public string 路线代码 {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起点桩号 {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号 {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 导入时间 {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    /// <summary>
    /// All eight columns are required by name, and a DBNull in any of them becomes an empty string.
    /// </summary>
    public Features(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.车道分类代码 = dr["车道分类代码"].ToString();
        this.车道分类 = dr["车道分类"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Sets only three properties, from indices 3, 5 and 6. The other five stay null, including
    /// 路线代码, so objects built this way carry no route code.
    /// </summary>
    public Features(ref IFeature pFeature) {
        this.起点桩号 = pFeature.get_Value(5).ToString();
        this.止点桩号 = pFeature.get_Value(6).ToString();
        this.车道分类 = pFeature.get_Value(3).ToString();
    }
}
/// <summary>
/// Follows the same DataRow pattern, with route, city, stake range and 管养单位 columns.
/// </summary>
[DataContract]
public class Sections {
    string oBJECTID;
    string 标识码;
    string _路线代码;
    string _城市名称;
    string _起点桩号;
    string _止点桩号;
    string _管养单位代码;
    string _管养单位;
    string _导入时间;
    [DataMember]
    public string OBJECTID {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    [DataMember]
    public string ID {
        get { return 标识码; }
        set { 标识码 = value; }
    }
    [DataMember]
    public string 路线代码 {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 城市名称 {
        get { return _城市名称; }
        set { _城市名称 = value; }
    }
    [DataMember]
    public string 起点桩号 {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号 {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 管养单位代码 {
        get { return _管养单位代码; }
        set { _管养单位代码 = value; }
    }
    [DataMember]
    public string 管养单位 {
        get { return _管养单位; }
        set { _管养单位 = value; }
    }
    [DataMember]
    public string 导入时间 {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    public Sections(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.城市名称 = dr["城市名称"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.管养单位代码 = dr["管养单位代码"].ToString();
        this.管养单位 = dr["管养单位"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Reads indices 2, 4, 5 and 7, so indices 3 and 6 go unread here. 城市名称, 管养单位代码, OBJECTID, ID
    /// and 导入时间 stay null.
    /// </summary>
    public Sections(ref IFeature pFeature) {
        this.路线代码 = pFeature.get_Value(2).ToString();
        this.起点桩号 = pFeature.get_Value(4).ToString();
        this.止点桩号 = pFeature.get_Value(5).ToString();
        this.管养单位 = pFeature.get_Value(7).ToString();
    }
}
/// <summary>
/// Like Conservation, it can only be built from a DataRow. VC值 and both speeds are passed on as
/// text, so any ordering or comparison a client performs is string-based unless it parses them
/// first; for example, "80" sorts after "120".
/// </summary>
[DataContract]
public class Services {
    string oBJECTID;
    string 标识码;
    string _公路等级;
    string _服务水平等级;
    string _设计速度;
    string _速度;
    string vC值;
    string _导入时间;
    [DataMember]
    public string OBJECTID {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    [DataMember]
    public string ID {
        get { return 标识码; }
        set { 标识码 = value; }
    }
    [DataMember]
    public string 公路等级 {
        get { return _公路等级; }
        set { _公路等级 = value; }
    }
    [DataMember]
    public string 服务水平等级 {
        get { return _服务水平等级; }
        set { _服务水平等级 = value; }
    }
    [DataMember]
    public string 设计速度 {
        get { return _设计速度; }
        set { _设计速度 = value; }
    }
    [DataMember]
    public string 速度 {
        get { return _速度; }
        set { _速度 = value; }
    }
    [DataMember]
    public string VC值 {
        get { return vC值; }
        set { vC值 = value; }
    }
    [DataMember]
    public string 导入时间 {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    /// <summary>
    /// Needs all eight columns by name. A DBNull in any column becomes an empty string, so a NULL
    /// 设计速度 is indistinguishable from an empty one.
    /// </summary>
    public Services(DataRow dr) {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.公路等级 = dr["公路等级"].ToString();
        this.服务水平等级 = dr["服务水平等级"].ToString();
        this.设计速度 = dr["设计速度"].ToString();
        this.速度 = dr["速度"].ToString();
        this.VC值 = dr["VC值"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
}
