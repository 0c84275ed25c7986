/*
 * Turns one DataRow into a serializable record of thirty string values. The constructor reads each
 * column by name, converts it with ToString and stores it through a property whose setter only
 * writes the private backing field. The DataContract and DataMember attributes then let a
 * DataContractSerializer write every property under its own name. No property parses, checks or
 * recomputes its value, so all conversion happens in the constructor, and consumers receive text
 * they must parse themselves.
 */
using System.Runtime.Serialization;
using System.Data;

/// <summary>
/// Only members marked DataMember are serialized. Because no Name or Order is set, each element
/// takes its property's name, and members are written in ordinal alphabetical order rather than
/// declaration order. DataContractSerializer builds deserialized instances without running a
/// constructor, so the DataRow constructor runs only when code calls it directly, and a
/// deserialized instance holds only what the incoming data carried.
/// </summary>
[DataContract]
public class RoadLoss
{

    #region 属性
    /// <summary>
    /// The backing fields carry no attribute, so serialization reads and writes through the public
    /// properties.
    /// </summary>
    private string m_OBJECTID;
    /// <summary>
    /// The property name doubles as the serialized element name, so renaming a property changes the
    /// wire format for anything that reads this contract.
    /// </summary>
    [DataMember]
    public string OBJECTID
    {
        get { return m_OBJECTID; }
        set { m_OBJECTID = value; }
    }

    private string m_ID;
    [DataMember]
    public string ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }

    /// <summary>
    /// The constructor's string key is spelled the same as this property, but the two are
    /// independent. Renaming the property changes only the wire name, and editing the key string
    /// changes only which column is read.
    /// </summary>
    private string m_行政区划代码;
    [DataMember]
    public string 行政区划代码
    {
        get { return m_行政区划代码; }
        set { m_行政区划代码 = value; }
    }

    private string m_路基水毁数量;
    [DataMember]
    public string 路基水毁数量
    {
        get { return m_路基水毁数量; }
        set { m_路基水毁数量 = value; }
    }
    private string m_路基水毁里程;
    [DataMember]
    public string 路基水毁里程
    {
        get { return m_路基水毁里程; }
        set { m_路基水毁里程 = value; }
    }
    private string m_路基水毁损失金额;
    [DataMember]
    public string 路基水毁损失金额
    {
        get { return m_路基水毁损失金额; }
        set { m_路基水毁损失金额 = value; }
    }
    private string m_沥青路面水毁数量;
    [DataMember]
    public string 沥青路面水毁数量
    {
        get { return m_沥青路面水毁数量; }
        set { m_沥青路面水毁数量 = value; }
    }
    private string m_沥青路面水毁里程;
    [DataMember]
    public string 沥青路面水毁里程
    {
        get { return m_沥青路面水毁里程; }
        set { m_沥青路面水毁里程 = value; }
    }

    private string m_沥青路面水毁损失金额;
    [DataMember]
    public string 沥青路面水毁损失金额
    {
        get { return m_沥青路面水毁损失金额; }
        set { m_沥青路面水毁损失金额 = value; }
    }
    private string m_水泥路面水毁数量;
    [DataMember]
    public string 水泥路面水毁数量
    {
        get { return m_水泥路面水毁数量; }
        set { m_水泥路面水毁数量 = value; }
    }
    private string m_水泥路面水毁里程;
    [DataMember]
    public string 水泥路面水毁里程
    {
        get { return m_水泥路面水毁里程; }
        set { m_水泥路面水毁里程 = value; }
    }
    private string m_水泥路面水毁损失金额;
    [DataMember]
    public string 水泥路面水毁损失金额
    {
        get { return m_水泥路面水毁损失金额; }
        set { m_水泥路面水毁损失金额 = value; }
    }
    private string m_砂石路面水毁数量;
    [DataMember]
    public string 砂石路面水毁数量
    {
        get { return m_砂石路面水毁数量; }
        set { m_砂石路面水毁数量 = value; }
    }
    private string m_砂石路面水毁里程;
    [DataMember]
    public string 砂石路面水毁里程
    {
        get { return m_砂石路面水毁里程; }
        set { m_砂石路面水毁里程 = value; }
    }
    private string m_砂石路面水毁损失金额;
    [DataMember]
    public string 砂石路面水毁损失金额
    {
        get { return m_砂石路面水毁损失金额; }
        set { m_砂石路面水毁损失金额 = value; }
    }
    private string m_桥梁水毁长度;
    [DataMember]
    public string 桥梁水毁长度
    {
        get { return m_桥梁水毁长度; }
        set { m_桥梁水毁长度 = value; }
    }
    private string m_桥梁水毁数量;
    [DataMember]
    public string 桥梁水毁数量
    {
        get { return m_桥梁水毁数量; }
        set { m_桥梁水毁数量 = value; }
    }
    private string m_桥梁水毁损失金额;
    [DataMember]
    public string 桥梁水毁损失金额
    {
        get { return m_桥梁水毁损失金额; }
        set { m_桥梁水毁损失金额 = value; }
    }
    private string m_涵洞水毁数量;
    [DataMember]
    public string 涵洞水毁数量
    {
        get { return m_涵洞水毁数量; }
        set { m_涵洞水毁数量 = value; }
    }
    private string m_涵洞水毁损失金额;
    [DataMember]
    public string 涵洞水毁损失金额
    {
        get { return m_涵洞水毁损失金额; }
        set { m_涵洞水毁损失金额 = value; }
    }
    private string m_防护工程水毁总量;
    [DataMember]
    public string 防护工程水毁总量
    {
        get { return m_防护工程水毁总量; }
        set { m_防护工程水毁总量 = value; }
    }
    private string m_驳岸挡墙水毁数量;
    [DataMember]
    public string 驳岸挡墙水毁数量
    {
        get { return m_驳岸挡墙水毁数量; }
        set { m_驳岸挡墙水毁数量 = value; }
    }
    private string m_防护工程水毁损失金额;
    [DataMember]
    public string 防护工程水毁损失金额
    {
        get { return m_防护工程水毁损失金额; }
        set { m_防护工程水毁损失金额 = value; }
    }
    private string m_水毁坍塌方总量;
    [DataMember]
    public string 水毁坍塌方总量
    {
        get { return m_水毁坍塌方总量; }
        set { m_水毁坍塌方总量 = value; }
    }
    private string m_水毁坍塌方发生数;
    [DataMember]
    public string 水毁坍塌方发生数
    {
        get { return m_水毁坍塌方发生数; }
        set { m_水毁坍塌方发生数 = value; }
    }
    private string m_水毁坍塌方损失金额;
    [DataMember]
    public string 水毁坍塌方损失金额
    {
        get { return m_水毁坍塌方损失金额; }
        set { m_水毁坍塌方损失金额 = value; }
    }

    private string m_其它水毁损失金额;
    [DataMember]
    public string 其它水毁损失金额
    {
        get { return m_其它水毁损失金额; }
        set { m_其它水毁损失金额 = value; }
    }
    private string m_国家财政补助资金;
    [DataMember]
    public string 国家财政补助资金
    {
        get { return m_国家财政补助资金; }
        set { m_国家财政补助资金 = value; }
    }
    private string m_交通部补助资金;
    [DataMember]
    public string 交通部补助资金
    {
        get { return m_交通部补助资金; }
        set { m_交通部补助资金 = value; }
    }

    /// <summary>
    /// Like every other member, this is kept as text. If the column holds a DateTime, ToString
    /// formats it with the current culture, so the same instant can yield different strings on
    /// machines with different regional settings.
    /// </summary>
    private string m_导入时间;
    [DataMember]
    public string 导入时间
    {
        get { return m_导入时间; }
        set { m_导入时间 = value; }
    }
    #endregion

    /// <summary>
    /// Each column is read through the DataRow string indexer, which throws ArgumentException when
    /// the row's table has no column of that name. The table must therefore define all thirty
    /// columns, or no instance is produced. A null dr throws NullReferenceException at the first
    /// read. A DBNull cell becomes an empty string through DBNull.ToString, so a database null and
    /// an empty value look the same afterwards.
    /// </summary>
    public RoadLoss(DataRow dr)
    {
     // OBJECTID and ID are copied as given, and neither is checked for emptiness or uniqueness.
     OBJECTID = dr["OBJECTID"].ToString();
     ID = dr["ID"].ToString();
     行政区划代码 = dr["行政区划代码"].ToString();
     路基水毁数量 = dr["路基水毁数量"].ToString();
     路基水毁里程 = dr["路基水毁里程"].ToString();
     路基水毁损失金额 = dr["路基水毁损失金额"].ToString();
     沥青路面水毁数量 = dr["沥青路面水毁数量"].ToString();
     沥青路面水毁里程 = dr["沥青路面水毁里程"].ToString();
     沥青路面水毁损失金额 = dr["沥青路面水毁损失金额"].ToString();
     水泥路面水毁数量 = dr["水泥路面水毁数量"].ToString();
     水泥路面水毁里程 = dr["水泥路面水毁里程"].ToString();
     水泥路面水毁损失金额 = dr["水泥路面水毁损失金额"].ToString();
     砂石路面水毁数量 = dr["砂石路面水毁数量"].ToString();
     砂石路面水毁里程 = dr["砂石路面水毁里程"].ToString();
     砂石路面水毁损失金额 = dr["砂石路面水毁损失金额"].ToString();
     // Each cell's boxed value is turned into text by its own ToString under the current culture.
     // For example, an int 3 becomes "3", and a decimal 12.50 keeps its scale as "12.50", or
     // "12,50" where the culture uses a comma as the decimal separator.
     桥梁水毁长度 = dr["桥梁水毁长度"].ToString();
     桥梁水毁数量 = dr["桥梁水毁数量"].ToString();
     桥梁水毁损失金额 = dr["桥梁水毁损失金额"].ToString();
     涵洞水毁数量 = dr["涵洞水毁数量"].ToString();
     涵洞水毁损失金额 = dr["涵洞水毁损失金额"].ToString();
     防护工程水毁总量 = dr["防护工程水毁总量"].ToString();
     驳岸挡墙水毁数量 = dr["驳岸挡墙水毁数量"].ToString();
     防护工程水毁损失金额 = dr["防护工程水毁损失金额"].ToString();
     水毁坍塌方总量 = dr["水毁坍塌方总量"].ToString();
     水毁坍塌方发生数 = dr["水毁坍塌方发生数"].ToString();
     水毁坍塌方损失金额 = dr["水毁坍塌方损失金额"].ToString();
     其它水毁损失金额 = dr["其它水毁损失金额"].ToString();
     国家财政补助资金 = dr["国家财政补助资金"].ToString();
     交通部补助资金 = dr["交通部补助资金"].ToString();
     导入时间 = dr["导入时间"].ToString();
    }
}
