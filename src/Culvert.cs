/*
 * Holds one culvert record as eleven string properties marked for data-contract serialization,
 * filled either from a System.Data.DataRow by column name or from an ArcObjects IFeature by field
 * position. Every value goes through ToString, so numeric or date columns end up as text. The two
 * constructors fill different subsets: the row path sets all eleven properties, while the feature
 * path sets five and leaves the rest null. DataContractSerializer does not run either constructor
 * when it deserializes.
 */
using System.Runtime.Serialization;
[DataContract]
public class Culvert
{
    private string _涵洞编号;
    private string _涵洞类型;
    private string _涵洞净高;
    private string _涵洞跨径;
    private string _ID;
    private string _中心桩号;
    private string _涵洞类型代码;
    private string _涵洞长度;
    private string _修建年月;
    private string _导入时间;
    private string _OBJECTID;

    [DataMember]
    public string 涵洞编号
    {
        get { return _涵洞编号; }
        set { _涵洞编号 = value; }
    }
    [DataMember]
    public string 涵洞类型
    {
        get { return _涵洞类型; }
        set { _涵洞类型 = value; }
    }
    [DataMember]
    public string 涵洞净高
    {
        get { return _涵洞净高; }
        set { _涵洞净高 = value; }
    }
    [DataMember]
    public string 涵洞跨径
    {
        get { return _涵洞跨径; }
        set { _涵洞跨径 = value; }
    }
    [DataMember]
    public string ID
    {
        get { return _ID; }
        set { _ID = value; }
    }
    [DataMember]
    public string 中心桩号
    {
        get { return _中心桩号; }
        set { _中心桩号 = value; }
    }
    [DataMember]
    public string 涵洞类型代码
    {
        get { return _涵洞类型代码; }
        set { _涵洞类型代码 = value; }
    }
    [DataMember]
    public string 涵洞长度
    {
        get { return _涵洞长度; }
        set { _涵洞长度 = value; }
    }
    [DataMember]
    public string 修建年月
    {
        get { return _修建年月; }
        set { _修建年月 = value; }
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
    /// Each column is looked up by name, so a row that lacks any of these eleven columns throws
    /// ArgumentException. A DBNull cell becomes an empty string.
    /// </summary>
    public Culvert(System.Data.DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        涵洞编号 = dr["涵洞编号"].ToString();
        涵洞类型 = dr["涵洞类型"].ToString();
        涵洞净高 = dr["涵洞净高"].ToString();
        涵洞跨径 = dr["涵洞跨径"].ToString();
        ID = dr["ID"].ToString();
        中心桩号 = dr["中心桩号"].ToString();
        涵洞类型代码 = dr["涵洞类型代码"].ToString();
        涵洞长度 = dr["涵洞长度"].ToString();
        修建年月 = dr["修建年月"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Fields 2, 3, 5, 6 and 7 are read by position, so a reordered field list silently shifts
    /// values into the wrong properties. OBJECTID, ID, 涵洞类型代码, 涵洞长度, 修建年月 and 导入时间 stay null.
    /// </summary>
    public Culvert(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
    {
        涵洞编号 = pFeature.get_Value(2).ToString();
        中心桩号 = pFeature.get_Value(3).ToString();
        涵洞类型 = pFeature.get_Value(5).ToString();
        涵洞跨径 = pFeature.get_Value(6).ToString();
        涵洞净高 = pFeature.get_Value(7).ToString();
    }
}
