/*
 * Holds one 护栏分类 record spanning 起点桩号 to 止点桩号 as ten string properties for data-contract
 * serialization. The DataRow constructor copies all ten by column name. The IFeature constructor
 * copies five by field index, and the rest stay null. Every value is converted to text with
 * ToString, so the original column types are lost.
 */
using System.Runtime.Serialization;
[DataContract]
public class Fence
{
    private string _路线代码;
    private string _护栏分类;
    private string _位置;
    private string _ID;
    private string _起点桩号;
    private string _位置代码;
    private string _止点桩号;
    private string _护栏分类代码;
    private string _导入时间;
    private string _OBJECTID;

    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    [DataMember]
    public string 护栏分类
    {
        get { return _护栏分类; }
        set { _护栏分类 = value; }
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
    public string 起点桩号
    {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    [DataMember]
    public string 位置代码
    {
        get { return _位置代码; }
        set { _位置代码 = value; }
    }
    [DataMember]
    public string 止点桩号
    {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    [DataMember]
    public string 护栏分类代码
    {
        get { return _护栏分类代码; }
        set { _护栏分类代码 = value; }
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
    /// Any of these ten column names missing from the row's table throws ArgumentException. A
    /// DBNull value becomes an empty string.
    /// </summary>
    public Fence(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        护栏分类 = dr["护栏分类"].ToString();
        位置 = dr["位置"].ToString();
        ID = dr["ID"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        位置代码 = dr["位置代码"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        护栏分类代码 = dr["护栏分类代码"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Indices run 2, 3, 6, 4, 8, not in property order. Each assignment stands alone, so only the
    /// index paired with each property matters. A field list shorter than nine fields, or a null
    /// value, makes this constructor throw. OBJECTID, ID, 位置代码, 护栏分类代码 and 导入时间 remain null.
    /// </summary>
    public Fence(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        路线代码 = pFeature.get_Value(2).ToString();
        起点桩号 = pFeature.get_Value(3).ToString();
        止点桩号 = pFeature.get_Value(6).ToString();
        护栏分类 = pFeature.get_Value(4).ToString();
        位置 = pFeature.get_Value(8).ToString();
    }
}
