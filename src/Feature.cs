/*
 * Holds one 地物 record over a 起点桩号 to 止点桩号 range as eight serializable string properties. A DataRow
 * constructor reads every property by column name, and an IFeature constructor reads four by field
 * position. Unset properties stay null and serialize that way.
 */
using System.Runtime.Serialization;
[DataContract]
public class Feature
{
    private string _OBJECTID;
    private string _ID;
    private string _路线代码;
    private string _起点桩号;
    private string _止点桩号;
    private string _地物代码;
    private string _地物;
    private string _导入时间;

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
    public string 地物代码
    {
        get { return _地物代码; }
        set { _地物代码 = value; }
    }
    [DataMember]
    public string 地物
    {
        get { return _地物; }
        set { _地物 = value; }
    }
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }

    /// <summary>
    /// Throws ArgumentException if any named column is missing. DBNull cells become empty strings.
    /// </summary>
    public Feature(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        地物代码 = dr["地物代码"].ToString();
        地物 = dr["地物"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Positions 2, 3, 4 and 6 are fixed, so this depends on the feature class keeping that field
    /// order. OBJECTID, ID, 地物代码 and 导入时间 are left null.
    /// </summary>
    public Feature(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        路线代码 = pFeature.get_Value(2).ToString();
        起点桩号 = pFeature.get_Value(3).ToString();
        止点桩号 = pFeature.get_Value(4).ToString();
        地物 = pFeature.get_Value(6).ToString();
    }
}
