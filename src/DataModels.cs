/*
 * Defines two data-contract classes whose members are all strings, so each record crosses the
 * serialization boundary as text. LeftGreen can be filled either from a System.Data.DataRow, by
 * column name, or from an ArcGIS IFeature, by field position. BHInfo is filled only from a
 * DataRow. Each constructor copies every value once through ToString, and no constructor checks
 * that a column or field exists.
 */
using System.Web;

using System.Runtime.Serialization;//引入引用 
using ESRI.ArcGIS.Geodatabase;

/// <summary>
/// Only members marked DataMember are serialized, and the private backing fields are not. A DataRow
/// source fills all eleven properties, while a feature source fills six.
/// </summary>
[DataContract]
public class LeftGreen
{

    #region 字段与属性
    //编号
    string _OBJECTID;
    string _ID;
    //路线代码
    string _路线代码;
    //起止桩号
    string _起点桩号;
    string _止点桩号;
    //左侧绿化种类
    string _左侧绿化种类;
    string _左侧绿化种类代码;
    //种植日期
    string _种植日期;
    //管养单位
    string _管养单位代码;
    string _管养单位;
    /// <summary>
    /// This field is set only by the DataRow constructor. An instance built from an IFeature keeps
    /// it null.
    /// </summary>
    string _导入时间;
    [DataMember]
    public string OBJECTID
    {
        get { return _OBJECTID; }
        set { _OBJECTID = value; }
    }
    [DataMember]
    public string ID
    {
        get { return _ID; }
        set { _ID = value; }
    }
    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起点桩号
    {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 止点桩号
    {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 左侧绿化种类
    {
        get { return _左侧绿化种类; }
        set { _左侧绿化种类 = value; }
    }
    [DataMember]
    public string 左侧绿化种类代码
    {
        get { return _左侧绿化种类代码; }
        set { _左侧绿化种类代码 = value; }
    }
    [DataMember]
    public string 种植日期
    {
        get { return _种植日期; }
        set { _种植日期 = value; }
    }
    [DataMember]
    public string 管养单位代码
    {
        get { return _管养单位代码; }
        set { _管养单位代码 = value; }
    }
    [DataMember]
    public string 管养单位
    {
        get { return _管养单位; }
        set { _管养单位 = value; }
    }
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    #endregion

    #region 构造函数
    /// <summary>
    /// Each indexer lookup throws ArgumentException if the table lacks that column name, so the
    /// source table must contain all eleven columns. A database null arrives as DBNull.Value, whose
    /// ToString gives an empty string. Missing values therefore appear as "" here, never as null.
    /// </summary>
    public LeftGreen(System.Data.DataRow dr)
    {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.左侧绿化种类 = dr["左侧绿化种类"].ToString();
        this.左侧绿化种类代码 = dr["左侧绿化种类代码"].ToString();
        this.种植日期 = dr["种植日期"].ToString();
        this.管养单位代码 = dr["管养单位代码"].ToString();
        this.管养单位 = dr["管养单位"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
     
    }

    /// <summary>
    /// Values are read by field index, so the feature class must keep its field order. That order
    /// is: 2 路线代码, 3 and 4 the start and end 桩号, 6 左侧绿化种类, 7 种植日期, 9 管养单位. Indexes 5 and 8 are not
    /// read. OBJECTID, ID, both 代码 properties and 导入时间 stay null rather than empty, unlike records
    /// built from a DataRow.
    /// </summary>
    public LeftGreen(ref IFeature pFeature)
    {
        this.路线代码 = pFeature.get_Value(2).ToString();
        this.起点桩号 = pFeature.get_Value(3).ToString();
        this.止点桩号 = pFeature.get_Value(4).ToString();
        this.左侧绿化种类 = pFeature.get_Value(6).ToString();
        this.管养单位 = pFeature.get_Value(9).ToString();
        this.种植日期 = pFeature.get_Value(7).ToString();
    }
    #endregion
}

/// <summary>
/// BHInfo has no IFeature constructor, so it can only be built from a DataRow. Its string-only
/// members mean values such as 检测长度 and 病害面积 keep the text form the source gave them.
/// </summary>
[DataContract]
public class BHInfo
{
    #region 字段与属性
    string _OBJECTID;
    string _路线代码;
    string _起桩号;
    string _止桩号;
    string _车道;
    string _方向;
    string _PROID;
    string _标志;
    string _行政区划;
    string _采集时间;

    string _路面类型;
    string _检测长度;
    string _病害类型;
    string _病害面积;
    string _程度;
    [DataMember]
    public string OBJECTID
    {
        get { return _OBJECTID; }
        set { _OBJECTID = value;}
    }
    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 起桩号
    {
        get { return _起桩号; }
        set { _起桩号 = value; }
    }
    [DataMember]
    public string 止桩号
    {
        get { return _止桩号; }
        set { _止桩号 = value; }
    }
    [DataMember]
    public string 车道
    {
        get { return _车道; }
        set { _车道 = value; }
    }
    [DataMember]
    public string 方向
    {
        get { return _方向; }
        set { _方向 = value; }
    }
    [DataMember]
    public string PROID
    {
        get { return _PROID; }
        set { _PROID = value; }
    }
    [DataMember]
    public string 标志
    {
        get { return _标志; }
        set { _标志 = value; }
    }
    [DataMember]
    public string 行政区划
    {
        get { return _行政区划; }
        set { _行政区划 = value; }
    }
    [DataMember]
    public string 采集时间
    {
        get { return _采集时间; }
        set { _采集时间 = value; }
    }
    [DataMember]
    public string 路面类型
    {
        get { return _路面类型; }
        set { _路面类型 = value; }
    }
    [DataMember]
    public string 检测长度
    {
        get { return _检测长度; }
        set { _检测长度 = value; }
    }
    [DataMember]
    public string 病害类型
    {
        get { return _病害类型; }
        set { _病害类型 = value; }
    }
    [DataMember]
    public string 病害面积
    {
        get { return _病害面积; }
        set { _病害面积 = value; }
    }
    [DataMember]
    public string 程度
    {
        get { return _程度; }
        set { _程度 = value; }
    }
    #endregion

    #region 构造函数
    /// <summary>
    /// All fifteen column names must exist in the row's table, or the lookup throws
    /// ArgumentException. Null cells become empty strings through DBNull's ToString.
    /// </summary>
    public BHInfo(System.Data.DataRow dr)
    {
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起桩号 = dr["起桩号"].ToString();
        this.止桩号 = dr["止桩号"].ToString();
        this.车道 = dr["车道"].ToString();
        this.方向 = dr["方向"].ToString();
        this.PROID = dr["PROID"].ToString();
        this.标志 = dr["标志"].ToString();
        this.行政区划 = dr["行政区划"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.路面类型 = dr["路面类型"].ToString();
        this.检测长度 = dr["检测长度"].ToString();
        this.病害类型 = dr["病害类型"].ToString();
        this.病害面积 = dr["病害面积"].ToString();
        this.程度 = dr["程度"].ToString();

    }
    #endregion
}
