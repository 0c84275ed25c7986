/*
 * Holds one 地貌 record over a 起点桩号 to 止点桩号 range as eight string properties marked for
 * data-contract serialization. It can be built from a DataRow, where all eight are read by name,
 * or from an IFeature, where four are read by position. Unread properties remain null.
 */
using System.Runtime.Serialization;
[DataContract]
public class Terrain
{
    private string _OBJECTID;
    private string _ID;
    private string _路线代码;
    private string _起点桩号;
    private string _止点桩号;
    private string _地貌代码;
    private string _地貌;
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
    public string 地貌代码
    {
        get { return _地貌代码; }
        set { _地貌代码 = value; }
    }
    [DataMember]
    public string 地貌
    {
        get { return _地貌; }
        set { _地貌 = value; }
    }
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    /// <summary>
    /// An absent column name throws ArgumentException. A DBNull cell is stored as an empty string.
    /// </summary>
    public Terrain(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        地貌代码 = dr["地貌代码"].ToString();
        地貌 = dr["地貌"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Relies on fields 2, 3, 4 and 6 holding these values. A changed field order silently
    /// misassigns them, and OBJECTID, ID, 地貌代码 and 导入时间 stay null.
    /// </summary>
    public Terrain(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        路线代码 = pFeature.get_Value(2).ToString();
        起点桩号 = pFeature.get_Value(3).ToString();
        止点桩号 = pFeature.get_Value(4).ToString();
        地貌 = pFeature.get_Value(6).ToString();
    }
}
