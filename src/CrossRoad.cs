/*
 * Describes one intersection between two routes as a WCF data contract built from a DataRow. Each
 * route is identified by a route code and a stake number, and the crossing's kind and form are
 * each stored as a code and a name.
 */
using System.ServiceModel;
using System.Data;
using System.Data.OracleClient;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
/// <summary>
/// 按道路取的交叉口的位置数据
/// </summary>
[DataContract]
public class CrossRoad
{
    #region 字段

    private string oBJECTID;

    [DataMember]
    public string OBJECTID
    {
        get { return oBJECTID; }
        set { oBJECTID = value; }
    }
    private string iD;

    [DataMember]
    public string ID
    {
        get { return iD; }
        set { iD = value; }
    }
    /// <summary>
    /// Route 1 and route 2 each mirror their own columns. The class does not compare, sort or pair
    /// them.
    /// </summary>
    private string _路线1代码;

    [DataMember]
    public string 路线1代码
    {
        get { return _路线1代码; }
        set { _路线1代码 = value; }
    }
    /// <summary>
    /// The stake number is kept as text, so any sorting or arithmetic on it needs an explicit parse
    /// by the caller.
    /// </summary>
    private string _路线1桩号;

    [DataMember]
    public string 路线1桩号
    {
        get { return _路线1桩号; }
        set { _路线1桩号 = value; }
    }
    private string _路线2代码;

    [DataMember]
    public string 路线2代码
    {
        get { return _路线2代码; }
        set { _路线2代码 = value; }
    }
    private string _路线2桩号;

    [DataMember]
    public string 路线2桩号
    {
        get { return _路线2桩号; }
        set { _路线2桩号 = value; }
    }
    private string _交叉路口种类代码;

    [DataMember]
    public string 交叉路口种类代码
    {
        get { return _交叉路口种类代码; }
        set { _交叉路口种类代码 = value; }
    }
    private string _交叉路口种类;

    [DataMember]
    public string 交叉路口种类
    {
        get { return _交叉路口种类; }
        set { _交叉路口种类 = value; }
    }
    private string _交叉形式代码;

    [DataMember]
    public string 交叉形式代码
    {
        get { return _交叉形式代码; }
        set { _交叉形式代码 = value; }
    }
    private string _交叉形式;

    [DataMember]
    public string 交叉形式
    {
        get { return _交叉形式; }
        set { _交叉形式 = value; }
    }
    /// <summary>
    /// 时间
    /// </summary>
    private string _导入时间;

    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    #endregion

    /// <summary>
    /// Reads eleven named columns in sequence. The first absent column throws ArgumentException and
    /// stops construction, and a database null becomes an empty string.
    /// </summary>
    public CrossRoad(DataRow dr)
    {

        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.路线1代码 = dr["路线1代码"].ToString();
        this.路线1桩号 = dr["路线1桩号"].ToString();
        this.路线2代码 = dr["路线2代码"].ToString();
        this.路线2桩号 = dr["路线2桩号"].ToString();
        this.交叉路口种类代码 = dr["交叉路口种类代码"].ToString();
        this.交叉路口种类 = dr["交叉路口种类"].ToString();
        this.交叉形式代码 = dr["交叉形式代码"].ToString();
        this.交叉形式 = dr["交叉形式"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
}
