using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Data.OleDb;//OLEDB
using ESRI.ArcGIS.Geometry;//要素类
using ESRI.ArcGIS.Carto;//图层类
using System.Runtime.Serialization;
/// <summary>
/// 用途：桥梁简表的类定义
/// </summary>
[DataContract]
public class Bridge
{
    #region 字段及属性
    /// <summary>
    /// 数据库主键id，唯一id
    /// </summary>
    [DataMember]
    public string OBJECTID { get; set; }
    
    /// <summary>
    /// 唯一编码
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    
    /// <summary>
    /// 桥梁名称
    /// </summary>
    [DataMember]
    public string 桥梁名称 { get; set; }
    
    /// <summary>
    /// 桥梁性质代码
    /// </summary>
    [DataMember]
    public string 桥梁性质代码 { get; set; }
    
    /// <summary>
    /// 弯坡斜特征代码
    /// </summary>
    [DataMember]
    public string 弯坡斜特征代码 { get; set; }
    
    /// <summary>
    /// 桥梁性质
    /// </summary>
    [DataMember]
    public string 桥梁性质 { get; set; }
    
    /// <summary>
    /// 跨越地物类型代码
    /// </summary>
    [DataMember]
    public string 跨越地物类型代码 { get; set; }
    
    /// <summary>
    /// 跨越地物类型
    /// </summary>
    [DataMember]
    public string 跨越地物类型 { get; set; }
    
    /// <summary>
    /// 跨越地物名称
    /// </summary>
    [DataMember]
    public string 跨越地物名称 { get; set; }
    
    /// <summary>
    /// 桥梁分类代码
    /// </summary>
    [DataMember]
    public string 桥梁分类代码 { get; set; }
    
    /// <summary>
    /// 桥梁分类
    /// </summary>
    [DataMember]
    public string 桥梁分类 { get; set; }
    
    /// <summary>
    /// 多跨径总长
    /// </summary>
    [DataMember]
    public string 多跨径总长 { get; set; }
    
    /// <summary>
    /// 桥梁全长
    /// </summary>
    [DataMember]
    public string 桥梁全长 { get; set; }
    
    /// <summary>
    /// 桥梁代码
    /// </summary>
    [DataMember]
    public string 桥梁代码 { get; set; }
    
    /// <summary>
    /// 中心桩号
    /// </summary>
    [DataMember]
    public string 中心桩号 { get; set; }
    
    /// <summary>
    /// 桥面净宽
    /// </summary>
    [DataMember]
    public string 桥面净宽 { get; set; }
    
    /// <summary>
    /// 桥面宽
    /// </summary>
    [DataMember]
    public string 桥面宽 { get; set; }
    
    /// <summary>
    /// 主桥孔数
    /// </summary>
    [DataMember]
    public string 主桥孔数 { get; set; }
    
    /// <summary>
    /// 主桥主跨
    /// </summary>
    [DataMember]
    public string 主桥主跨 { get; set; }
    
    /// <summary>
    /// 主桥边跨
    /// </summary>
    [DataMember]
    public string 主桥边跨 { get; set; }
    
    /// <summary>
    /// 前引桥长
    /// </summary>
    [DataMember]
    public string 前引桥长 { get; set; }
    
    /// <summary>
    /// 后引桥长
    /// </summary>
    [DataMember]
    public string 后引桥长 { get; set; }
    
    /// <summary>
    /// 桥下净空
    /// </summary>
    [DataMember]
    public string 桥下净空 { get; set; }
    
    /// <summary>
    /// 上部结构形式
    /// </summary>
    [DataMember]
    public string 上部结构形式 { get; set; }
    
    /// <summary>
    /// 上部结构形式代码
    /// </summary>
    [DataMember]
    public string 上部结构形式代码 { get; set; }
    
    /// <summary>
    /// 桥墩类型代码
    /// </summary>
    [DataMember]
    public string 桥墩类型代码 { get; set; }
    
    /// <summary>
    /// 桥墩类型
    /// </summary>
    [DataMember]
    public string 桥墩类型 { get; set; }
    
    /// <summary>
    /// 桥台类型代码
    /// </summary>
    [DataMember]
    public string 桥台类型代码 { get; set; }
    
    /// <summary>
    /// 桥台类型
    /// </summary>
    [DataMember]
    public string 桥台类型 { get; set; }
    
    /// <summary>
    /// 桥面铺装类型代码
    /// </summary>
    [DataMember]
    public string 桥面铺装类型代码 { get; set; }
    
    /// <summary>
    /// 桥面铺装类型
    /// </summary>
    [DataMember]
    public string 桥面铺装类型 { get; set; }
    
    /// <summary>
    /// 伸缩缝类型代码
    /// </summary>
    [DataMember]
    public string 伸缩缝类型代码 { get; set; }
    
    /// <summary>
    /// 伸缩缝类型
    /// </summary>
    [DataMember]
    public string 伸缩缝类型 { get; set; }
    
    /// <summary>
    /// 支座类型代码
    /// </summary>
    [DataMember]
    public string 支座类型代码 { get; set; }
    
    /// <summary>
    /// 支座类型
    /// </summary>
    [DataMember]
    public string 支座类型 { get; set; }
    
    /// <summary>
    /// 设计荷载等级代码
    /// </summary>
    [DataMember]
    public string 设计荷载等级代码 { get; set; }
    
    /// <summary>
    /// 设计荷载等级
    /// </summary>
    [DataMember]
    public string 设计荷载等级 { get; set; }
    
    /// <summary>
    /// 抗震等级代码
    /// </summary>
    [DataMember]
    public string 抗震等级代码 { get; set; }
    
    /// <summary>
    /// 抗震等级
    /// </summary>
    [DataMember]
    public string 抗震等级 { get; set; }
    
    /// <summary>
    /// 通航等级代码
    /// </summary>
    [DataMember]
    public string 通航等级代码 { get; set; }
    
    /// <summary>
    /// 通航等级
    /// </summary>
    [DataMember]
    public string 通航等级 { get; set; }
    
    /// <summary>
    /// 弯坡斜特征
    /// </summary>
    [DataMember]
    public string 弯坡斜特征 { get; set; }
    
    /// <summary>
    /// 竣工日期
    /// </summary>
    [DataMember]
    public string 竣工日期 { get; set; }
    
    /// <summary>
    /// 管养单位代码
    /// </summary>
    [DataMember]
    public string 管养单位代码 { get; set; }
    
    /// <summary>
    /// 管养单位
    /// </summary>
    [DataMember]
    public string 管养单位 { get; set; }
    
    /// <summary>
    /// 技术状况评定代码
    /// </summary>
    [DataMember]
    public string 技术状况评定代码 { get; set; }
    
    /// <summary>
    /// 技术状况评定
    /// </summary>
    [DataMember]
    public string 技术状况评定 { get; set; }
    
    /// <summary>
    /// 总造价
    /// </summary>
    [DataMember]
    public string 总造价 { get; set; }
    
    /// <summary>
    /// 设计单位名称
    /// </summary>
    [DataMember]
    public string 设计单位名称 { get; set; }
    
    /// <summary>
    /// 施工单位名称
    /// </summary>
    [DataMember]
    public string 施工单位名称 { get; set; }
    
    /// <summary>
    /// 监理单位名称
    /// </summary>
    [DataMember]
    public string 监理单位名称 { get; set; }
    
    /// <summary>
    /// 是否互通立交
    /// </summary>
    [DataMember]
    public string 是否互通立交 { get; set; }
    
    /// <summary>
    /// 通车日期
    /// </summary>
    [DataMember]
    public string 通车日期 { get; set; }
    
    /// <summary>
    /// 改建日期
    /// </summary>
    [DataMember]
    public string 改建日期 { get; set; }
    
    /// <summary>
    /// 此字段不用填写  
    /// </summary>
    [DataMember]
    public string Is有否 { get; set; }
    
    /// <summary>
    /// 导入时间
    /// </summary>
    [DataMember]
    public string 导入时间 { get; set; }
    
    /// <summary>
    /// 地理字段_图层名称
    /// </summary>
    [DataMember]
    public string Geom_LayerName { get; set; }
    #endregion

    /// <summary>
    /// 构造方法，根据数据库datarow实例化对象
    /// </summary>
    /// <param name="dr"></param>
    public Bridge(DataRow dr)
    {
        // Every column is looked up by name, so the row must come from a table that has all of
        // these columns; a missing one throws ArgumentException and no object is built. A DBNull
        // cell becomes an empty string through ToString, so consumers can't tell a blank value
        // from a missing one.
        OBJECTID=dr["OBJECTID"].ToString();
        ID=dr["ID"].ToString();
        桥梁名称=dr["桥梁名称"].ToString();
        桥梁性质代码=dr["桥梁性质代码"].ToString();
        弯坡斜特征代码=dr["弯坡斜特征代码"].ToString();
        桥梁性质=dr["桥梁性质"].ToString();
        跨越地物类型代码=dr["跨越地物类型代码"].ToString();
        跨越地物类型=dr["跨越地物类型"].ToString();
        跨越地物名称=dr["跨越地物名称"].ToString();
        桥梁分类代码=dr["桥梁分类代码"].ToString();
        桥梁分类=dr["桥梁分类"].ToString();
        多跨径总长=dr["多跨径总长"].ToString();
        桥梁全长=dr["桥梁全长"].ToString();
        桥梁代码=dr["桥梁代码"].ToString();
        中心桩号=dr["中心桩号"].ToString();
        桥面净宽=dr["桥面净宽"].ToString();
        桥面宽=dr["桥面宽"].ToString();
        主桥孔数=dr["主桥孔数"].ToString();
        主桥主跨=dr["主桥主跨"].ToString();
        主桥边跨=dr["主桥边跨"].ToString();
        前引桥长=dr["前引桥长"].ToString();
        后引桥长=dr["后引桥长"].ToString();
        桥下净空=dr["桥下净空"].ToString();
        // Here the code column is read before its text column, unlike the property order above;
        // assignment order does not matter since each line only copies one cell.
        上部结构形式代码=dr["上部结构形式代码"].ToString();
        上部结构形式=dr["上部结构形式"].ToString();
        桥墩类型代码=dr["桥墩类型代码"].ToString();
        桥墩类型=dr["桥墩类型"].ToString();
        桥台类型代码=dr["桥台类型代码"].ToString();
        桥台类型=dr["桥台类型"].ToString();
        桥面铺装类型代码=dr["桥面铺装类型代码"].ToString();
        桥面铺装类型=dr["桥面铺装类型"].ToString();
        伸缩缝类型代码=dr["伸缩缝类型代码"].ToString();
        伸缩缝类型=dr["伸缩缝类型"].ToString();
        支座类型代码=dr["支座类型代码"].ToString();
        支座类型=dr["支座类型"].ToString();
        设计荷载等级代码=dr["设计荷载等级代码"].ToString();
        设计荷载等级=dr["设计荷载等级"].ToString();
        抗震等级代码=dr["抗震等级代码"].ToString();
        抗震等级=dr["抗震等级"].ToString();
        通航等级代码=dr["通航等级代码"].ToString();
        通航等级=dr["通航等级"].ToString();
        弯坡斜特征=dr["弯坡斜特征"].ToString();
        竣工日期=dr["竣工日期"].ToString();
        管养单位代码=dr["管养单位代码"].ToString();
        管养单位=dr["管养单位"].ToString();
        技术状况评定代码=dr["技术状况评定代码"].ToString();
        技术状况评定=dr["技术状况评定"].ToString();
        总造价=dr["总造价"].ToString();
        设计单位名称=dr["设计单位名称"].ToString();
        施工单位名称=dr["施工单位名称"].ToString();
        监理单位名称=dr["监理单位名称"].ToString();
        是否互通立交=dr["是否互通立交"].ToString();
        通车日期=dr["通车日期"].ToString();
        改建日期=dr["改建日期"].ToString();
        // Is有否 is not read from the row and is always set to an empty string, matching its own
        // summary that it is not to be filled.
        Is有否="";
        // 导入时间 is converted with the server's current culture when the column holds a date, so its
        // text form depends on the host settings.
        导入时间=dr["导入时间"].ToString();
    }
    /// <summary>
    /// 构造方法，根据feature对象实例化
    /// </summary>
    /// <param name="pFeature"></param>
    public Bridge(ref IFeature pFeature)
    {
        // Only the feature constructor sets the layer name, so a record built from a DataRow
        // carries a null Geom_LayerName, which lets clients tell the two sources apart. Records
        // from this constructor fill only the ten listed members; the rest stay null rather than
        // empty.
        Geom_LayerName = "桥梁概况";
        // Fields are read by position, not by name: each index assumes the feature class keeps its
        // column order, so adding, removing or reordering a field in the layer silently shifts
        // every value read here. A call with a missing or non-index argument is not made here; an
        // index past the field count throws.
        this.OBJECTID = pFeature.get_Value(0).ToString();
        // Index 1 is skipped, so ID is never set from a feature even though the DataRow
        // constructor reads it; a client matching records on ID gets null for map results.
        this.桥梁名称 = pFeature.get_Value(2).ToString();
        this.中心桩号 = pFeature.get_Value(14).ToString();
        // The reads are not in index order (14 before 13); the order is irrelevant because each
        // get_Value call is independent, but checking a new field means checking its index, not
        // its neighbour.
        this.桥梁代码 = pFeature.get_Value(13).ToString();
        this.桥梁分类 = pFeature.get_Value(10).ToString();
        this.桥梁全长 = pFeature.get_Value(12).ToString();
        this.桥面净宽= pFeature.get_Value(15).ToString();
        this.上部结构形式= pFeature.get_Value(24).ToString();
        // A date or numeric field comes back as whatever get_Value returns, turned to text with
        // the server's culture, so the format of 竣工日期 and 桥梁全长 can differ from the DataRow path
        // for the same bridge.
        this.竣工日期 = pFeature.get_Value(42).ToString();
        this.技术状况评定= pFeature.get_Value(46).ToString();
    }
}
