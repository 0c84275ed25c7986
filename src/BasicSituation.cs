/*
 * Carries one row of road mileage statistics as a WCF data contract: mileage by road grade and by
 * pavement type, plus the region code, the summarising unit and the people who filled in the form.
 * The constructor copies each named column of a DataRow into a string property. Every property is
 * both a DataMember and a plain string, so values are serialized exactly as read, with no parsing,
 * rounding or checks. DataContractSerializer does not run the constructor when it deserializes, so
 * a client-side copy gets its values only from the message.
 */
using System.ServiceModel;
using System.Data;
using System.Data.OracleClient;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
/// <summary>
/// 街道或村道路的属性数据
/// </summary>
[DataContract]
public class BasicSituation
{
    /// <summary>
    /// Backing field for OBJECTID. Every property in this class wraps one such private string with
    /// a getter and setter that add no logic, so the value that is set is the value that is
    /// serialized.
    /// </summary>
    private string oBJECTID;

    /// <summary>
    /// No Name is given to the DataMember, so the serialized member name is the property name
    /// itself. Renaming any property in this class, including the Chinese ones, changes the wire
    /// contract that callers read.
    /// </summary>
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
    /// 其中水泥路面里程
    /// </summary>
    private string _其中水泥路面里程;

    [DataMember]
    public string 其中水泥路面里程
    {
        get { return _其中水泥路面里程; }
        set { _其中水泥路面里程 = value; }
    }
    /// <summary>
    /// 次高级路面里程
    /// </summary>
    private string _次高级路面里程;

    [DataMember]
    public string 次高级路面里程
    {
        get { return _次高级路面里程; }
        set { _次高级路面里程 = value; }
    }
    /// <summary>
    /// 中级路面里程
    /// </summary>
    private string _中级路面里程;

    [DataMember]
    public string 中级路面里程
    {
        get { return _中级路面里程; }
        set { _中级路面里程 = value; }
    }
    private string _低级路面里程;

    [DataMember]
    public string 低级路面里程
    {
        get { return _低级路面里程; }
        set { _低级路面里程 = value; }
    }
    /// <summary>
    /// 无路面里程
    /// </summary>
    private string _无路面里程;

    [DataMember]
    public string 无路面里程
    {
        get { return _无路面里程; }
        set { _无路面里程 = value; }
    }
    /// <summary>
    /// 负责人
    /// </summary>
    private string _负责人;

    [DataMember]
    public string 负责人
    {
        get { return _负责人; }
        set { _负责人 = value; }
    }
    /// <summary>
    /// 填表人
    /// </summary>
    private string _填表人;

    [DataMember]
    public string 填表人
    {
        get { return _填表人; }
        set { _填表人 = value; }
    }
    /// <summary>
    /// 填表日期
    /// </summary>
    private string _填表日期;

    [DataMember]
    public string 填表日期
    {
        get { return _填表日期; }
        set { _填表日期 = value; }
    }
    /// <summary>
    /// 汇总单位名称
    /// </summary>
    private string _汇总单位名称;

    [DataMember]
    public string 汇总单位名称
    {
        get { return _汇总单位名称; }
        set { _汇总单位名称 = value; }
    }
    /// <summary>
    /// 行政区划代码
    /// </summary>
    private string _行政区划代码;

    [DataMember]
    public string 行政区划代码
    {
        get { return _行政区划代码; }
        set { _行政区划代码 = value; }
    }
    /// <summary>
    /// 三级公路里程
    /// </summary>
    private string _三级公路里程;

    [DataMember]
    public string 三级公路里程
    {
        get { return _三级公路里程; }
        set { _三级公路里程 = value; }
    }
    /// <summary>
    /// 四级公路里程
    /// </summary>
    private string _四级公路里程;

    [DataMember]
    public string 四级公路里程
    {
        get { return _四级公路里程; }
        set { _四级公路里程 = value; }
    }
    /// <summary>
    /// 等外公路里程
    /// </summary>
    private string _等外公路里程;

    [DataMember]
    public string 等外公路里程
    {
        get { return _等外公路里程; }
        set { _等外公路里程 = value; }
    }
    /// <summary>
    /// 有路面里程
    /// </summary>
    private string _有路面里程;

    /// <summary>
    /// This total is read from its own column. The class does no arithmetic, so the total is
    /// neither recomputed from nor checked against the per-pavement mileages.
    /// </summary>
    [DataMember]
    public string 有路面里程
    {
        get { return _有路面里程; }
        set { _有路面里程 = value; }
    }
    /// <summary>
    /// 高级路面里程
    /// </summary>
    private string _高级路面里程;

    [DataMember]
    public string 高级路面里程
    {
        get { return _高级路面里程; }
        set { _高级路面里程 = value; }
    }
    /// <summary>
    /// 村道里程总计
    /// </summary>
    private string _村道里程总计;

    [DataMember]
    public string 村道里程总计
    {
        get { return _村道里程总计; }
        set { _村道里程总计 = value; }
    }
    /// <summary>
    /// 等级公路里程
    /// </summary>
    private string _等级公路里程;

    /// <summary>
    /// This value is read independently of the per-grade fields that follow. If those columns
    /// disagree with this total, both pass through unchanged.
    /// </summary>
    [DataMember]
    public string 等级公路里程
    {
        get { return _等级公路里程; }
        set { _等级公路里程 = value; }
    }
    /// <summary>
    /// 高速公路里程
    /// </summary>
    private string _高速公路里程;

    [DataMember]
    public string 高速公路里程
    {
        get { return _高速公路里程; }
        set { _高速公路里程 = value; }
    }
    /// <summary>
    /// 一级公路里程
    /// </summary>
    private string _一级公路里程;

    [DataMember]
    public string 一级公路里程
    {
        get { return _一级公路里程; }
        set { _一级公路里程 = value; }
    }
    /// <summary>
    /// 二级公路里程
    /// </summary>
    private string _二级公路里程;

    [DataMember]
    public string 二级公路里程
    {
        get { return _二级公路里程; }
        set { _二级公路里程 = value; }
    }
    /// <summary>
    /// 路基宽度小于4米5的里程
    /// </summary>
    private string _路基宽度小于4米5的里程;

    [DataMember]
    public string 路基宽度小于4米5的里程
    {
        get { return _路基宽度小于4米5的里程; }
        set { _路基宽度小于4米5的里程 = value; }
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
    /// Looks up each value by column name, so the column order in the query does not matter. Each
    /// indexer lookup throws ArgumentException if the row's table lacks that column. Because the
    /// assignments run in sequence, the first missing column stops construction, and a null row
    /// fails at the first lookup.
    /// </summary>
    public BasicSituation(DataRow dr)
    {

        // ToString on a DBNull cell yields an empty string, so a database null arrives as empty
        // text rather than null. Callers cannot tell a stored empty string from a missing value.
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.其中水泥路面里程 = dr["其中水泥路面里程"].ToString();
        this.次高级路面里程 = dr["次高级路面里程"].ToString();
        this.中级路面里程 = dr["中级路面里程"].ToString();
        this.低级路面里程 = dr["低级路面里程"].ToString();
        this.无路面里程 = dr["无路面里程"].ToString();
        this.负责人 = dr["负责人"].ToString();
        this.填表人 = dr["填表人"].ToString();
        // The cell's own ToString formats this value. If the column is a date type, the text
        // follows the server's current culture rather than a fixed format.
        this.填表日期 = dr["填表日期"].ToString();
        this.汇总单位名称 = dr["汇总单位名称"].ToString();
        this.行政区划代码 = dr["行政区划代码"].ToString();
        this.三级公路里程 = dr["三级公路里程"].ToString();
        this.四级公路里程 = dr["四级公路里程"].ToString();
        this.等外公路里程 = dr["等外公路里程"].ToString();
        this.有路面里程 = dr["有路面里程"].ToString();
        this.高级路面里程 = dr["高级路面里程"].ToString();
        this.村道里程总计 = dr["村道里程总计"].ToString();
        this.等级公路里程 = dr["等级公路里程"].ToString();
        this.高速公路里程 = dr["高速公路里程"].ToString();
        this.一级公路里程 = dr["一级公路里程"].ToString();
        this.二级公路里程 = dr["二级公路里程"].ToString();
        this.路基宽度小于4米5的里程 = dr["路基宽度小于4米5的里程"].ToString();
        // This is the last lookup. If any earlier column was missing, this line is never reached
        // and no partial object is returned.
        this.导入时间 = dr["导入时间"].ToString();
    }
}
