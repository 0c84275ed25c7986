/*
 * Holds one 养护设施 record as ten serializable string properties, built either from a DataRow by
 * column name or from an IFeature by field index. Every value is stored as text through ToString.
 * The row constructor fills all ten properties. The feature constructor fills five, so objects
 * from the two sources differ in which properties are null when serialized.
 */
using System.Runtime.Serialization;

[DataContract]
public class Facilities
{
    private string _路线代码;
    private string _养护设施;
    private string _位置;
    private string _ID;
    private string _位置桩号;
    private string _养护设施代码;
    private string _位置代码;
    private string _养护设施名称;
    private string _导入时间;
    private string _OBJECTID;

    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 养护设施
    {
        get { return _养护设施; }
        set { _养护设施 = value; }
    }
    [DataMember]
    public string 位置
    {
        get { return _位置; }
        set { _位置 = value; }
    }
    [DataMember]
    public string ID
    {
        get { return _ID; }
        set { _ID = value; }
    }
    [DataMember]
    public string 位置桩号
    {
        get { return _位置桩号; }
        set { _位置桩号 = value; }
    }
    [DataMember]
    public string 养护设施代码
    {
        get { return _养护设施代码; }
        set { _养护设施代码 = value; }
    }
    [DataMember]
    public string 位置代码
    {
        get { return _位置代码; }
        set { _位置代码 = value; }
    }
    [DataMember]
    public string 养护设施名称
    {
        get { return _养护设施名称; }
        set { _养护设施名称 = value; }
    }
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    [DataMember]
    public string OBJECTID
    {
        get { return _OBJECTID; }
        set { _OBJECTID = value; }
    }

    /// <summary>
    /// Indexing by column name throws ArgumentException if the table lacks any of these ten
    /// columns. A DBNull cell yields an empty string rather than null.
    /// </summary>
    public Facilities(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        养护设施 = dr["养护设施"].ToString();
        位置 = dr["位置"].ToString();
        ID = dr["ID"].ToString();
        位置桩号 = dr["位置桩号"].ToString();
        养护设施代码 = dr["养护设施代码"].ToString();
        位置代码 = dr["位置代码"].ToString();
        养护设施名称 = dr["养护设施名称"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Reads positions 2, 3, 5, 8 and 7. The assignments are independent, so their order does not
    /// matter. OBJECTID, ID, 养护设施代码, 位置代码 and 导入时间 stay null, and a field list with fewer than nine
    /// fields makes get_Value fail.
    /// </summary>
    public Facilities(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        路线代码 = pFeature.get_Value(2).ToString();
        位置桩号 = pFeature.get_Value(3).ToString();
        养护设施 = pFeature.get_Value(5).ToString();
        养护设施名称 = pFeature.get_Value(8).ToString();
        位置 = pFeature.get_Value(7).ToString();
    }
}
