/*
 * Holds the distress survey for one cement concrete pavement section as a WCF data contract,
 * located by route code and by start and end stake numbers. Most distresses are split by severity
 * into light, medium and heavy. Some have only light and heavy, and a few have a single value.
 * Each severity is its own string property. The constructor copies every column of a DataRow into
 * these properties by name without parsing, so values reach the client exactly as ToString
 * produced them.
 */
using System.Data;
using System.Runtime.Serialization;
using System.Data.OracleClient;
using System.ServiceModel.Web;
using System.ServiceModel;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
/// <summary>
/// 水泥砼路面病害数据的信息
/// </summary>
[DataContract]
public class RoadDiseaseSN
{
    #region 字段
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
    /// <summary>
    /// 轻纵横斜裂缝
    /// </summary>
    private string _轻纵横斜裂缝;

    [DataMember]
    public string 轻纵横斜裂缝
    {
        get { return _轻纵横斜裂缝; }
        set { _轻纵横斜裂缝 = value; }
    }
    /// <summary>
    /// 中纵横斜裂缝
    /// </summary>
    private string _中纵横斜裂缝;

    [DataMember]
    public string 中纵横斜裂缝
    {
        get { return _中纵横斜裂缝; }
        set { _中纵横斜裂缝 = value; }
    }
    /// <summary>
    /// 重纵横斜裂缝
    /// </summary>
    private string _重纵横斜裂缝;

    [DataMember]
    public string 重纵横斜裂缝
    {
        get { return _重纵横斜裂缝; }
        set { _重纵横斜裂缝 = value; }
    }
    /// <summary>
    /// This distress has only light and heavy levels, with no medium property. A consumer that
    /// expects three severities per distress must handle the absent one.
    /// </summary>
    private string _轻破碎板或交叉裂缝;

    [DataMember]
    public string 轻破碎板或交叉裂缝
    {
        get { return _轻破碎板或交叉裂缝; }
        set { _轻破碎板或交叉裂缝 = value; }
    }
    private string _重破碎板或交叉裂缝;

    [DataMember]
    public string 重破碎板或交叉裂缝
    {
        get { return _重破碎板或交叉裂缝; }
        set { _重破碎板或交叉裂缝 = value; }
    }
    /// <summary>
    /// 轻板角断裂
    /// </summary>
    private string _轻板角断裂;

    [DataMember]
    public string 轻板角断裂
    {
        get { return _轻板角断裂; }
        set { _轻板角断裂 = value; }
    }
    /// <summary>
    /// 中板角断裂
    /// </summary>
    private string _中板角断裂;

    [DataMember]
    public string 中板角断裂
    {
        get { return _中板角断裂; }
        set { _中板角断裂 = value; }
    }
    /// <summary>
    /// 重板角断裂
    /// </summary>
    private string _重板角断裂;

    [DataMember]
    public string 重板角断裂
    {
        get { return _重板角断裂; }
        set { _重板角断裂 = value; }
    }
    private string _轻错台;

    [DataMember]
    public string 轻错台
    {
        get { return _轻错台; }
        set { _轻错台 = value; }
    }
    private string _重错台;

    [DataMember]
    public string 重错台
    {
        get { return _重错台; }
        set { _重错台 = value; }
    }
    /// <summary>
    /// A single-level distress: one property, with no light, medium or heavy variants.
    /// </summary>
    private string _唧泥;

    [DataMember]
    public string 唧泥
    {
        get { return _唧泥; }
        set { _唧泥 = value; }
    }
    /// <summary>
    /// 轻边角剥落
    /// </summary>
    private string _轻边角剥落;

    [DataMember]
    public string 轻边角剥落
    {
        get { return _轻边角剥落; }
        set { _轻边角剥落 = value; }
    }
    /// <summary>
    /// 中边角剥落
    /// </summary>
    private string _中边角剥落;

    [DataMember]
    public string 中边角剥落
    {
        get { return _中边角剥落; }
        set { _中边角剥落 = value; }
    }
    /// <summary>
    /// 重边角剥落
    /// </summary>
    private string _重边角剥落;

    [DataMember]
    public string 重边角剥落
    {
        get { return _重边角剥落; }
        set { _重边角剥落 = value; }
    }
    /// <summary>
    /// 轻接逢材料破损
    /// </summary>
    private string _轻接逢材料破损;

    /// <summary>
    /// The property name and the column string in the constructor are typed separately. Changing
    /// one without the other either renames the wire member or makes the column lookup throw.
    /// </summary>
    [DataMember]
    public string 轻接逢材料破损
    {
        get { return _轻接逢材料破损; }
        set { _轻接逢材料破损 = value; }
    }
    /// <summary>
    /// 重接逢材料破损
    /// </summary>
    private string _重接逢材料破损;

    [DataMember]
    public string 重接逢材料破损
    {
        get { return _重接逢材料破损; }
        set { _重接逢材料破损 = value; }
    }
    private string _坑洞;

    [DataMember]
    public string 坑洞
    {
        get { return _坑洞; }
        set { _坑洞 = value; }
    }
    /// <summary>
    /// 轻修补损坏
    /// </summary>
    private string _轻修补损坏;

    [DataMember]
    public string 轻修补损坏
    {
        get { return _轻修补损坏; }
        set { _轻修补损坏 = value; }
    }
    /// <summary>
    /// 中修补损坏
    /// </summary>
    private string _中修补损坏;

    [DataMember]
    public string 中修补损坏
    {
        get { return _中修补损坏; }
        set { _中修补损坏 = value; }
    }
    /// <summary>
    /// 重修补损坏
    /// </summary>
    private string _重修补损坏;

    [DataMember]
    public string 重修补损坏
    {
        get { return _重修补损坏; }
        set { _重修补损坏 = value; }
    }
    /// <summary>
    /// 路线代码
    /// </summary>
    private string _路线代码;

    [DataMember]
    public string 路线代码
    {
        get { return _路线代码; }
        set { _路线代码 = value; }
    }
    /// <summary>
    /// The start and end stake numbers are strings, so a range or overlap test between sections
    /// needs parsing first. The class does not check that the start comes before the end.
    /// </summary>
    private string _起点桩号;

    [DataMember]
    public string 起点桩号
    {
        get { return _起点桩号; }
        set { _起点桩号 = value; }
    }
    private string _止点桩号;

    [DataMember]
    public string 止点桩号
    {
        get { return _止点桩号; }
        set { _止点桩号 = value; }
    }
    private string _拱起;

    [DataMember]
    public string 拱起
    {
        get { return _拱起; }
        set { _拱起 = value; }
    }
    /// <summary>
    /// 轻表面裂纹与层状剥落
    /// </summary>
    private string _轻表面裂纹与层状剥落;

    [DataMember]
    public string 轻表面裂纹与层状剥落
    {
        get { return _轻表面裂纹与层状剥落; }
        set { _轻表面裂纹与层状剥落 = value; }
    }
    /// <summary>
    /// 重表面裂纹与层状剥落
    /// </summary>
    private string _重表面裂纹与层状剥落;

    [DataMember]
    public string 重表面裂纹与层状剥落
    {
        get { return _重表面裂纹与层状剥落; }
        set { _重表面裂纹与层状剥落 = value; }
    }
    /// <summary>
    /// 时间
    /// </summary>
    private string _导入时间;

    /// <summary>
    /// Filled from the 导入时间 column like the rest. Its text comes from the cell type's ToString, so
    /// a date column gives culture-dependent text.
    /// </summary>
    [DataMember]
    public string 导入时间
    {
        get { return _导入时间; }
        set { _导入时间 = value; }
    }
    #endregion

    /// <summary>
    /// Reads twenty-nine named columns in order. If the row's table lacks any of them, the indexer
    /// throws ArgumentException at that line and no instance is produced. The query feeding this
    /// must therefore select every column, not just the distresses of interest.
    /// </summary>
    public RoadDiseaseSN(DataRow dr)
    {

        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        // A DBNull cell becomes an empty string through ToString, so a null distress and a stored
        // empty value look the same to the client.
        this.轻纵横斜裂缝 = dr["轻纵横斜裂缝"].ToString();
        this.中纵横斜裂缝 = dr["中纵横斜裂缝"].ToString();
        this.重纵横斜裂缝 = dr["重纵横斜裂缝"].ToString();
        this.轻破碎板或交叉裂缝 = dr["轻破碎板或交叉裂缝"].ToString();
        this.重破碎板或交叉裂缝 = dr["重破碎板或交叉裂缝"].ToString();
        this.轻板角断裂 = dr["轻板角断裂"].ToString();
        this.中板角断裂 = dr["中板角断裂"].ToString();
        this.重板角断裂 = dr["重板角断裂"].ToString();
        this.轻错台 = dr["轻错台"].ToString();
        this.重错台 = dr["重错台"].ToString();
        this.唧泥 = dr["唧泥"].ToString();
        this.轻边角剥落 = dr["轻边角剥落"].ToString();
        this.中边角剥落 = dr["中边角剥落"].ToString();
        this.重边角剥落 = dr["重边角剥落"].ToString();
        this.轻接逢材料破损 = dr["轻接逢材料破损"].ToString();
        this.重接逢材料破损 = dr["重接逢材料破损"].ToString();
        this.坑洞 = dr["坑洞"].ToString();
        this.轻修补损坏 = dr["轻修补损坏"].ToString();
        this.中修补损坏 = dr["中修补损坏"].ToString();
        this.重修补损坏 = dr["重修补损坏"].ToString();
        // The location fields are read among the distress columns. Their place in the sequence has
        // no effect, since each lookup is by name.
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.拱起 = dr["拱起"].ToString();
        this.轻表面裂纹与层状剥落 = dr["轻表面裂纹与层状剥落"].ToString();
        this.重表面裂纹与层状剥落 = dr["重表面裂纹与层状剥落"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
}
