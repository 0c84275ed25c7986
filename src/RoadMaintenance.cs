/*
 * Turns one DataRow into a serializable record of 44 string values. The constructor reads each
 * named column, converts it with ToString and stores it through a property whose setter only
 * writes the backing field. DataContractSerializer later writes those properties because each
 * carries DataMember. The first three members and the last one, 导入时间, are read the same way as in
 * RoadLoss, and every column in between follows the same one-column-per-property rule, with no
 * parsing, validation or defaults. The only requirement on call order is that the row's table
 * defines every column before the constructor runs.
 */
using System.Runtime.Serialization;
using System.Data;

/// <summary>
/// Serialization follows the same rules as RoadLoss. Only DataMember properties are written, each
/// named after itself and ordered alphabetically by ordinal comparison. Deserialization bypasses
/// the DataRow constructor entirely.
/// </summary>
[DataContract]
public class RoadMaintenance
{
    #region 属性
    /// <summary>
    /// None of the 44 backing fields has an initializer. A field stays null until the constructor
    /// or a deserializer sets it, and a member missing from incoming serialized data stays null.
    /// </summary>
    private string m_OBJECTID;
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
    /// The property and the constructor's key string are spelled alike but are independent.
    /// Renaming the property changes only the serialized element name, while editing the key string
    /// changes which column is read.
    /// </summary>
    private string m_行政区划代码;
    [DataMember]
    public string 行政区划代码
    {
        get { return m_行政区划代码; }
        set { m_行政区划代码 = value; }
    }
    /// <summary>
    /// Every member from here down is a string rather than a number. Summing across rows needs
    /// parsing first, and an empty string produced from a DBNull cell must be handled before any
    /// arithmetic.
    /// </summary>
    private string m_推土机;
    [DataMember]
    public string 推土机
    {
        get { return m_推土机; }
        set { m_推土机 = value; }
    }

    private string m_挖掘机;
    [DataMember]
    public string 挖掘机
    {
        get { return m_挖掘机; }
        set { m_挖掘机 = value; }
    }

    private string m_铲运机;
    [DataMember]
    public string 铲运机
    {
        get { return m_铲运机; }
        set { m_铲运机 = value; }
    }

    private string m_中重型压路机;
    [DataMember]
    public string 中重型压路机
    {
        get { return m_中重型压路机; }
        set { m_中重型压路机 = value; }
    }

    private string m_轻型压路机;
    [DataMember]
    public string 轻型压路机
    {
        get { return m_轻型压路机; }
        set { m_轻型压路机 = value; }
    }

    private string m_空压机;
    [DataMember]
    public string 空压机
    {
        get { return m_空压机; }
        set { m_空压机 = value; }
    }

    private string m_凿岩机;
    [DataMember]
    public string 凿岩机
    {
        get { return m_凿岩机; }
        set { m_凿岩机 = value; }
    }

    private string m_履带式起重机;
    [DataMember]
    public string 履带式起重机
    {
        get { return m_履带式起重机; }
        set { m_履带式起重机 = value; }
    }

    private string m_轮胎式起重机;
    [DataMember]
    public string 轮胎式起重机
    {
        get { return m_轮胎式起重机; }
        set { m_轮胎式起重机 = value; }
    }

    private string m_汽车式起重机;
    [DataMember]
    public string 汽车式起重机
    {
        get { return m_汽车式起重机; }
        set { m_汽车式起重机 = value; }
    }

    private string m_卷扬机;
    [DataMember]
    public string 卷扬机
    {
        get { return m_卷扬机; }
        set { m_卷扬机 = value; }
    }
    private string m_载重汽车;
    [DataMember]
    public string 载重汽车
    {
        get { return m_载重汽车; }
        set { m_载重汽车 = value; }
    }

    private string m_自卸汽车;
    [DataMember]
    public string 自卸汽车
    {
        get { return m_自卸汽车; }
        set { m_自卸汽车 = value; }
    }

    private string m_大中型拖拉机;
    [DataMember]
    public string 大中型拖拉机
    {
        get { return m_大中型拖拉机; }
        set { m_大中型拖拉机 = value; }
    }

    private string m_小型拖拉机;
    [DataMember]
    public string 小型拖拉机
    {
        get { return m_小型拖拉机; }
        set { m_小型拖拉机 = value; }
    }

    private string m_碎石机;
    [DataMember]
    public string 碎石机
    {
        get { return m_碎石机; }
        set { m_碎石机 = value; }
    }

    private string m_抽水机;
    [DataMember]
    public string 抽水机
    {
        get { return m_抽水机; }
        set { m_抽水机 = value; }
    }

    private string m_水泥砼搅拌机;
    [DataMember]
    public string 水泥砼搅拌机
    {
        get { return m_水泥砼搅拌机; }
        set { m_水泥砼搅拌机 = value; }
    }

    private string m_水泥砼摊铺机;
    [DataMember]
    public string 水泥砼摊铺机
    {
        get { return m_水泥砼摊铺机; }
        set { m_水泥砼摊铺机 = value; }
    }
    private string m_沥青砼搅拌机;
    [DataMember]
    public string 沥青砼搅拌机
    {
        get { return m_沥青砼搅拌机; }
        set { m_沥青砼搅拌机 = value; }
    }

    private string m_沥青砼摊铺机;
    [DataMember]
    public string 沥青砼摊铺机
    {
        get { return m_沥青砼摊铺机; }
        set { m_沥青砼摊铺机 = value; }
    }

    private string m_沥青洒布机;
    [DataMember]
    public string 沥青洒布机
    {
        get { return m_沥青洒布机; }
        set { m_沥青洒布机 = value; }
    }

    private string m_沥青洒布车;
    [DataMember]
    public string 沥青洒布车
    {
        get { return m_沥青洒布车; }
        set { m_沥青洒布车 = value; }
    }

    private string m_装载机;
    [DataMember]
    public string 装载机
    {
        get { return m_装载机; }
        set { m_装载机 = value; }
    }

    private string m_铣刨机;
    [DataMember]
    public string 铣刨机
    {
        get { return m_铣刨机; }
        set { m_铣刨机 = value; }
    }

    private string m_钻机;
    [DataMember]
    public string 钻机
    {
        get { return m_钻机; }
        set { m_钻机 = value; }
    }

    private string m_洒水车;
    [DataMember]
    public string 洒水车
    {
        get { return m_洒水车; }
        set { m_洒水车 = value; }
    }

    private string m_万能工程车;
    [DataMember]
    public string 万能工程车
    {
        get { return m_万能工程车; }
        set { m_万能工程车 = value; }
    }

    private string m_综合养护车;
    [DataMember]
    public string 综合养护车
    {
        get { return m_综合养护车; }
        set { m_综合养护车 = value; }
    }

    private string m_清扫车;
    [DataMember]
    public string 清扫车
    {
        get { return m_清扫车; }
        set { m_清扫车 = value; }
    }

    private string m_排障车;
    [DataMember]
    public string 排障车
    {
        get { return m_排障车; }
        set { m_排障车 = value; }
    }

    private string m_桥梁检测车;
    [DataMember]
    public string 桥梁检测车
    {
        get { return m_桥梁检测车; }
        set { m_桥梁检测车 = value; }
    }

    private string m_混凝土切缝机;
    [DataMember]
    public string 混凝土切缝机
    {
        get { return m_混凝土切缝机; }
        set { m_混凝土切缝机 = value; }
    }

    private string m_灰土拌台机;
    [DataMember]
    public string 灰土拌台机
    {
        get { return m_灰土拌台机; }
        set { m_灰土拌台机 = value; }
    }
    private string m_平地机;
    [DataMember]
    public string 平地机
    {
        get { return m_平地机; }
        set { m_平地机 = value; }
    }

    private string m_标志车;
    [DataMember]
    public string 标志车
    {
        get { return m_标志车; }
        set { m_标志车 = value; }
    }

    private string m_划线机;
    [DataMember]
    public string 划线机
    {
        get { return m_划线机; }
        set { m_划线机 = value; }
    }

    /// <summary>
    /// 发电机数量 and 发电机功率 are two separate columns and properties that share a prefix. Each keeps its
    /// own text, and nothing in this class relates one to the other.
    /// </summary>
    private string m_发电机数量;
    [DataMember]
    public string 发电机数量
    {
        get { return m_发电机数量; }
        set { m_发电机数量 = value; }
    }

    private string m_发电机功率;
    [DataMember]
    public string 发电机功率
    {
        get { return m_发电机功率; }
        set { m_发电机功率 = value; }
    }

    private string m_维修机床;
    [DataMember]
    public string 维修机床
    {
        get { return m_维修机床; }
        set { m_维修机床 = value; }
    }

    /// <summary>
    /// If the source column is a DateTime, its text here depends on the current culture's date
    /// format, exactly as in RoadLoss.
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
    /// The DataRow string indexer throws ArgumentException for any column name the row's table
    /// lacks, so all 44 columns must exist, or construction fails and no instance is returned. A
    /// null dr fails at the first read with NullReferenceException. A DBNull cell becomes an empty
    /// string, which makes a database null indistinguishable from an empty value.
    /// </summary>
    public RoadMaintenance(DataRow dr)
    {
        // Identifiers are copied verbatim, with no check for empty, duplicate or malformed values.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        行政区划代码 = dr["行政区划代码"].ToString();
        推土机 = dr["推土机"].ToString();
        挖掘机 = dr["挖掘机"].ToString();
        铲运机 = dr["铲运机"].ToString();
        中重型压路机 = dr["中重型压路机"].ToString();
        轻型压路机 = dr["轻型压路机"].ToString();
        空压机 = dr["空压机"].ToString();
        凿岩机 = dr["凿岩机"].ToString();
        履带式起重机 = dr["履带式起重机"].ToString();
        轮胎式起重机 = dr["轮胎式起重机"].ToString();
        汽车式起重机 = dr["汽车式起重机"].ToString();
        卷扬机 = dr["卷扬机"].ToString();
        载重汽车 = dr["载重汽车"].ToString();
        自卸汽车 = dr["自卸汽车"].ToString();
        大中型拖拉机 = dr["大中型拖拉机"].ToString();
        小型拖拉机 = dr["小型拖拉机"].ToString();
        碎石机 = dr["碎石机"].ToString();
        抽水机 = dr["抽水机"].ToString();
        水泥砼搅拌机 = dr["水泥砼搅拌机"].ToString();
        水泥砼摊铺机 = dr["水泥砼摊铺机"].ToString();
        沥青砼搅拌机 = dr["沥青砼搅拌机"].ToString();
        沥青砼摊铺机 = dr["沥青砼摊铺机"].ToString();
        // 沥青洒布机 and 沥青洒布车 differ by a single character. Because both columns exist, swapping the
        // keys here would still run and silently put each column's value into the other property.
        沥青洒布机 = dr["沥青洒布机"].ToString();
        沥青洒布车 = dr["沥青洒布车"].ToString();
        装载机 = dr["装载机"].ToString();
        铣刨机 = dr["铣刨机"].ToString();
        钻机 = dr["钻机"].ToString();
        洒水车 = dr["洒水车"].ToString();
        万能工程车 = dr["万能工程车"].ToString();
        综合养护车 = dr["综合养护车"].ToString();
        清扫车 = dr["清扫车"].ToString();
        排障车 = dr["排障车"].ToString();
        桥梁检测车 = dr["桥梁检测车"].ToString();
        混凝土切缝机 = dr["混凝土切缝机"].ToString();
        灰土拌台机 = dr["灰土拌台机"].ToString();
        平地机 = dr["平地机"].ToString();
        标志车 = dr["标志车"].ToString();
        划线机 = dr["划线机"].ToString();
        // Numeric cells are formatted by their own ToString. For example, a decimal 75.0 keeps its
        // scale as "75.0", and under a comma-decimal culture it becomes "75,0", so a parser must
        // use the same culture.
        发电机数量 = dr["发电机数量"].ToString();
        发电机功率 = dr["发电机功率"].ToString();
        维修机床 = dr["维修机床"].ToString();
        // This is the last read. A missing column anywhere above throws before this point, so the
        // caller never receives a partly filled instance.
        导入时间 = dr["导入时间"].ToString();
    }
}
