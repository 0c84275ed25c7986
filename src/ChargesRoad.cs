/*
 * Carries one toll section of a route as a WCF data contract built from a DataRow: its start and
 * end points, the nature of the charge with its code, and the owning unit with its code.
 */
using System.Data;
using System.Runtime.Serialization;
using System.Data.OracleClient;
using System.ServiceModel.Web;
using System.ServiceModel;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
/// <summary>
/// 按道路取的收费站的位置数据
/// </summary>
[DataContract]
public class ChargesRoad
{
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
    private string _路线代码;

    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    private string _收费起点;

    [DataMember]
    public string 收费起点
    {
        get { return _收费起点; }
        set { _收费起点 = value; }
    }
    private string _收费止点;

    [DataMember]
    public string 收费止点
    {
        get { return _收费止点; }
        set { _收费止点 = value; }
    }
    private string _收费性质;

    [DataMember]
    public string 收费性质
    {
        get { return _收费性质; }
        set { _收费性质 = value; }
    }
    /// <summary>
    /// The code and its text name are read from separate columns and stored side by side. Nothing
    /// here maps one to the other, so they differ whenever the source row's values differ.
    /// </summary>
    private string _收费性质代码;

    [DataMember]
    public string 收费性质代码
    {
        get { return _收费性质代码; }
        set { _收费性质代码 = value; }
    }
    private string _产权单位代码;

    [DataMember]
    public string 产权单位代码
    {
        get { return _产权单位代码; }
        set { _产权单位代码 = value; }
    }
    private string _产权单位;

    [DataMember]
    public string 产权单位
    {
        get { return _产权单位; }
        set { _产权单位 = value; }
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


    /// <summary>
    /// Copies ten named columns into string properties. A missing column throws ArgumentException
    /// at its lookup, and a database null becomes an empty string through DBNull's ToString.
    /// </summary>
    public ChargesRoad(DataRow dr)
    {

        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.收费起点 = dr["收费起点"].ToString();
        this.收费止点 = dr["收费止点"].ToString();
        this.收费性质 = dr["收费性质"].ToString();
        this.收费性质代码 = dr["收费性质代码"].ToString();
        this.产权单位代码 = dr["产权单位代码"].ToString();
        this.产权单位 = dr["产权单位"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
}
