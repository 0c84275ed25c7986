/*
 * Holds one 列养情况 record over a stake range, with 资金来源 and 养护时间 values and their codes, as thirteen
 * serializable string properties. Unlike the other record classes, its IFeature constructor reads
 * every data property, using consecutive field positions 0 through 11. It also stamps
 * Geom_LayerName with a fixed literal. The DataRow constructor never sets Geom_LayerName, so that
 * property tells whether an instance came from a feature or from a row, unless a caller sets it
 * afterwards.
 */
using System.Runtime.Serialization;

[DataContract]
public class Situation
{
    private string _OBJECTID;
    private string _ID;
    private string _路线代码;
    private string _起点桩号;
    private string _止点桩号;
    private string _列养情况代码;
    private string _列养情况;
    private string _资金来源代码;
    private string _资金来源;
    private string _养护时间代码;
    private string _养护时间;
    private string _导入时间;
    /// <summary>
    /// Set only by the IFeature constructor or by a caller through the public setter. It stays null
    /// for rows.
    /// </summary>
    private string _Geom_LayerName;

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
    public string 列养情况代码
    {
        get { return _列养情况代码; }
        set { _列养情况代码 = value; }
    }
    [DataMember]
    public string 列养情况
    {
        get { return _列养情况; }
        set { _列养情况 = value; }
    }
    [DataMember]
    public string 资金来源代码
    {
        get { return _资金来源代码; }
        set { _资金来源代码 = value; }
    }
    [DataMember]
    public string 资金来源
    {
        get { return _资金来源; }
        set { _资金来源 = value; }
    }
    [DataMember]
    public string 养护时间代码
    {
        get { return _养护时间代码; }
        set { _养护时间代码 = value; }
    }
    [DataMember]
    public string 养护时间
    {
        get { return _养护时间; }
        set { _养护时间 = value; }
    }
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    [DataMember]
    public string Geom_LayerName
    {
        get { return _Geom_LayerName; }
        set { _Geom_LayerName = value; }
    }

    /// <summary>
    /// Reads twelve columns by name. A missing column throws ArgumentException, and DBNull cells
    /// become empty strings. Geom_LayerName is not touched here.
    /// </summary>
    public Situation(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        列养情况代码 = dr["列养情况代码"].ToString();
        列养情况 = dr["列养情况"].ToString();
        资金来源代码 = dr["资金来源代码"].ToString();
        资金来源 = dr["资金来源"].ToString();
        养护时间代码 = dr["养护时间代码"].ToString();
        养护时间 = dr["养护时间"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// The layer name is a literal rather than a value read from the feature. The twelve reads
    /// assume the field list holds OBJECTID, ID, 路线代码 and the rest in exactly this order at
    /// positions 0 to 11. For example, inserting a field at position 5 would put its value in
    /// 列养情况代码 and shift every later property by one.
    /// </summary>
    public Situation(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        Geom_LayerName = "公路列养情况";
        OBJECTID = pFeature.get_Value(0).ToString();
        ID = pFeature.get_Value(1).ToString();
        路线代码 = pFeature.get_Value(2).ToString();
        起点桩号 = pFeature.get_Value(3).ToString();
        止点桩号 = pFeature.get_Value(4).ToString();
        列养情况代码 = pFeature.get_Value(5).ToString();
        列养情况 = pFeature.get_Value(6).ToString();
        资金来源代码 = pFeature.get_Value(7).ToString();
        资金来源 = pFeature.get_Value(8).ToString();
        养护时间代码 = pFeature.get_Value(9).ToString();
        养护时间 = pFeature.get_Value(10).ToString();
        导入时间 = pFeature.get_Value(11).ToString();
    }
}
