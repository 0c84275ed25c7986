using System.Data;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;

/// <summary>
/// 公路路面结构
/// </summary>
[DataContract]
public class RoadStruct
{    
    /// <summary>
    /// 编号
    /// </summary>
    [DataMember]
    public string OBJECTID { get; set; }

    /// <summary>
    /// id
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    /// <summary>
    /// 路线代码
    /// </summary>
    [DataMember]
    public string 路线代码 { get; set; }
    /// <summary>
    /// 起点桩号
    /// </summary>
    [DataMember]
    public string 起点桩号 { get; set; }
    /// <summary>
    /// 终点桩号
    /// </summary>
    [DataMember]
    public string 止点桩号 { get; set; }
    /// <summary>
    /// 上面层材料
    /// </summary>
    [DataMember]
    public string 上面层材料 { get; set; }
    /// <summary>
    /// 中面层材料
    /// </summary>
    [DataMember]
    public string 中面层材料 { get; set; }
    /// <summary>
    /// 下面层材料
    /// </summary>
    [DataMember]
    public string 下面层材料 { get; set; }
    /// <summary>
    /// 上面层材料代码
    /// </summary>
    [DataMember]
    public string 上面层材料代码 { get; set; }
    /// <summary>
    /// 上面层厚度
    /// </summary>
    [DataMember]
    public string 上面层厚度 { get; set; }
    /// <summary>
    /// 中面层材料代码
    /// </summary>
    [DataMember]
    public string 中面层材料代码 { get; set; }
    /// <summary>
    /// 中面层厚度
    /// </summary>
    [DataMember]
    public string 中面层厚度 { get; set; }
    /// <summary>
    /// 下面层材料代码
    /// </summary>
    [DataMember]
    public string 下面层材料代码 { get; set; }
    /// <summary>
    /// 下面层厚度
    /// </summary>
    [DataMember]
    public string 下面层厚度 { get; set; }
    /// <summary>
    /// 基层材料代码
    /// </summary>
    [DataMember]
    public string 基层材料代码 { get; set; }
    /// <summary>
    /// 基层厚度
    /// </summary>
    [DataMember]
    public string 基层厚度 { get; set; }
    /// <summary>
    /// 底基层材料代码
    /// </summary>
    [DataMember]
    public string 底基层材料代码 { get; set; }
    /// <summary>
    /// 底基层厚度
    /// </summary>
    [DataMember]
    public string 底基层厚度 { get; set; }
    /// <summary>
    /// 垫层材料代码
    /// </summary>
    [DataMember]
    public string 垫层材料代码 { get; set; }
    /// <summary>
    /// 垫层厚度
    /// </summary>
    [DataMember]
    public string 垫层厚度 { get; set; }
    /// <summary>
    /// 修建年月
    /// </summary>
    [DataMember]
    public string 修建年月 { get; set; }
    /// <summary>
    /// 基层材料
    /// </summary>
    [DataMember]
    public string 基层材料 { get; set; }
    /// <summary>
    /// 底基层材料
    /// </summary>
    [DataMember]
    public string 底基层材料 { get; set; }
    /// <summary>
    /// 垫层材料
    /// </summary>
    [DataMember]
    public string 垫层材料 { get; set; }
    /// <summary>
    /// 导入时间
    /// </summary>
    [DataMember]
    public string 导入时间 { get; set; }
    /// <summary>
    /// Column names must match the table schema exactly, including the Chinese names. A missing
    /// column makes the DataRow indexer throw ArgumentException. A database NULL arrives as DBNull,
    /// which turns into an empty string, so callers see "" rather than null.
    /// </summary>
    public RoadStruct(System.Data.DataRow dr)
    {
        // Every value is kept as text. Numeric thicknesses and dates are formatted by ToString
        // under the current culture, so clients must parse them with that same format.
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.ID = dr["ID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.上面层材料 = dr["上面层材料"].ToString();
        this.中面层材料 = dr["中面层材料"].ToString();
        this.下面层材料 = dr["下面层材料"].ToString();
        this.上面层材料代码 = dr["上面层材料代码"].ToString();
        this.上面层厚度 = dr["上面层厚度"].ToString();
        this.中面层材料代码 = dr["中面层材料代码"].ToString();
        this.中面层厚度 = dr["中面层厚度"].ToString();
        this.下面层材料代码 = dr["下面层材料代码"].ToString();
        this.下面层厚度 = dr["下面层厚度"].ToString();
        this.基层材料代码 = dr["基层材料代码"].ToString();
        this.基层厚度 = dr["基层厚度"].ToString();
        this.底基层材料代码 = dr["底基层材料代码"].ToString();
        this.底基层厚度 = dr["底基层厚度"].ToString();
        this.垫层材料代码 = dr["垫层材料代码"].ToString();
        this.垫层厚度 = dr["垫层厚度"].ToString();
        // If this column is a date type, its text form depends on the server culture, for example
        // with the day before or after the month.
        this.修建年月 = dr["修建年月"].ToString();
        this.基层材料 = dr["基层材料"].ToString();
        // The assignment order differs from the declaration order (垫层 comes before 底基层). Each
        // column still maps to its like-named property, so the order has no effect.
        this.垫层材料 = dr["垫层材料"].ToString();
        this.底基层材料 = dr["底基层材料"].ToString();
        this.导入时间 = dr["导入时间"].ToString();
    }
    /// <summary>
    /// Reads fields by ordinal position, so the order of fields in the feature class must match
    /// these indexes exactly. Adding, removing or reordering a field shifts every later value into
    /// the wrong property without any error.
    /// </summary>
    public RoadStruct(ref IFeature pFeature)
    {
        // Ordinals 5, 8, 11, 14, 17 and 20 are skipped. The material-code properties, OBJECTID, ID
        // and 导入时间 therefore stay null on this path, while the DataRow constructor fills them all.
        this.路线代码 = pFeature.get_Value(2).ToString();
        this.起点桩号 = pFeature.get_Value(3).ToString();
        this.止点桩号 = pFeature.get_Value(4).ToString();
        this.上面层材料 = pFeature.get_Value(6).ToString();
        this.上面层厚度 = pFeature.get_Value(7).ToString();
        this.中面层材料 = pFeature.get_Value(9).ToString();
        this.中面层厚度 = pFeature.get_Value(10).ToString();
        this.下面层材料 = pFeature.get_Value(12).ToString();
        this.下面层厚度 = pFeature.get_Value(13).ToString();
        this.基层材料 = pFeature.get_Value(15).ToString();
        this.基层厚度 = pFeature.get_Value(16).ToString();
        this.底基层材料 = pFeature.get_Value(18).ToString();
        this.底基层厚度 = pFeature.get_Value(19).ToString();
        this.垫层材料 = pFeature.get_Value(21).ToString();
        this.垫层厚度 = pFeature.get_Value(22).ToString();
        // Ordinal 23 is the last field read. A feature with fewer fields makes get_Value throw
        // before the object is complete.
        this.修建年月 = pFeature.get_Value(23).ToString();
    }
}

/// <summary>
/// 路面宽度
/// </summary>
[DataContract]
public class RoadWidth
{
    /// <summary>
    /// id
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    /// <summary>
    /// 路线代码
    /// </summary>
    [DataMember]
    public string 路线代码 { get; set; }
    /// <summary>
    /// 起点桩号
    /// </summary>
    [DataMember]
    public string 起点桩号 { get; set; }
    /// <summary>
    /// 止点桩号
    /// </summary>
    [DataMember]
    public string 止点桩号 { get; set; }
    /// <summary>
    /// 路面宽度
    /// </summary>
    [DataMember]
    public string 路面宽度 { get; set; }

    /// <summary>
    /// This is the same rule as the other DataRow constructors: the columns ID, 路线代码, 起点桩号, 止点桩号
    /// and 路面宽度 must all exist, and NULL values become "".
    /// </summary>
    public RoadWidth(System.Data.DataRow dr)
    {
        this.ID = dr["ID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号 = dr["起点桩号"].ToString();
        this.止点桩号 = dr["止点桩号"].ToString();
        this.路面宽度 = dr["路面宽度"].ToString();
    }
    /// <summary>
    /// The fields are positional here as well, starting at ordinal 1. ID is never assigned on this
    /// path and stays null.
    /// </summary>
    public RoadWidth(ref IFeature pFeature)
    {
        this.路线代码 = pFeature.get_Value(1).ToString();
        this.起点桩号 = pFeature.get_Value(2).ToString();
        this.止点桩号 = pFeature.get_Value(3).ToString();
        this.路面宽度 = pFeature.get_Value(4).ToString();
    }
}
/// <summary>
/// 路面场景图
/// </summary>
[DataContract]
public class LandscapeImage
{
    /// <summary>
    /// 路线代码
    /// </summary>
    [DataMember]
    public string 路线代码 { get; set; }
    /// <summary>
    /// 车道
    /// </summary>
    [DataMember]
    public string 车道 { get; set; }
    /// <summary>
    /// 方向
    /// </summary>
    [DataMember]
    public string 方向 { get; set; }
    /// <summary>
    /// 图片名称2
    /// </summary>
    [DataMember]
    public string 图片名称2 { get; set; }
    /// <summary>
    /// 图片名称1
    /// </summary>
    [DataMember]
    public string 图片名称1 { get; set; }
    /// <summary>
    /// 采集时间
    /// </summary>
    [DataMember]
    public string 采集时间 { get; set; }
    /// <summary>
    /// id
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    /// <summary>
    /// PROID
    /// </summary>
    [DataMember]
    public string PROID { get; set; }
    /// <summary>
    /// 桩号
    /// </summary>
    [DataMember]
    public string 桩号 { get; set; }
    /// <summary>
    /// 年份
    /// </summary>
    [DataMember]
    public string 年份 { get; set; }
    /// <summary>
    /// 检测次数
    /// </summary>
    [DataMember]
    public string 检测次数 { get; set; }

    /// <summary>
    /// A parameterless constructor lets callers build an instance and fill it field by field,
    /// unlike the classes that only accept a row.
    /// </summary>
    public LandscapeImage()
    { }
    /// <summary>
    /// The two picture-name columns are stored separately and copied as given. 图片名称2 is read before
    /// 图片名称1, but each goes to its own property.
    /// </summary>
    public LandscapeImage(System.Data.DataRow dr)
    {
        this.路线代码 = dr["路线代码"].ToString();
        this.车道 = dr["车道"].ToString();
        this.方向 = dr["方向"].ToString();
        this.图片名称2 = dr["图片名称2"].ToString();
        this.图片名称1 = dr["图片名称1"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.ID = dr["ID"].ToString();
        this.PROID = dr["PROID"].ToString();
        this.桩号 = dr["桩号"].ToString();
        this.年份 = dr["年份"].ToString();
        this.检测次数 = dr["检测次数"].ToString();
    }
}
/// <summary>
/// 病害类型
/// </summary>
[DataContract]
public class Disease
{
    /// <summary>
    /// 病害名称
    /// </summary>
    [DataMember]
    public string 病害名称 { get; set; }
    /// <summary>
    /// 损坏程度
    /// </summary>
    [DataMember]
    public string 损坏程度 { get; set; }
    /// <summary>
    /// 权重
    /// </summary>
    [DataMember]
    public string 权重 { get; set; }
    /// <summary>
    /// 影响宽度
    /// </summary>
    [DataMember]
    public string 影响宽度 { get; set; }
    /// <summary>
    /// id
    /// </summary>
    [DataMember]
    public string ID { get; set; }

    /// <summary>
    /// 权重 and 影响宽度 are passed on as text, so any arithmetic on them needs parsing on the receiving
    /// side.
    /// </summary>
    public Disease(System.Data.DataRow dr)
    {
        this.病害名称 = dr["病害名称"].ToString();
        this.损坏程度 = dr["损坏程度"].ToString();
        this.权重 = dr["权重"].ToString();
        this.影响宽度 = dr["影响宽度"].ToString();
        this.ID = dr["ID"].ToString();
    }
}
/// <summary>
/// 行政区绿化信息
/// </summary>
[DataContract]
public class AdministrationGreen
{
    /// <summary>
    /// 行政编码
    /// </summary>
    [DataMember]
    public string 行政编码 { get; set; }
    /// <summary>
    /// 行政区名称
    /// </summary>
    [DataMember]
    public string 行政区名称 { get; set; }
    /// <summary>
    /// 市级
    /// </summary>
    [DataMember]
    public string 市级 { get; set; }
    /// <summary>
    /// 省级
    /// </summary>
    [DataMember]
    public string 省级 { get; set; }

    /// <summary>
    /// The four columns are copied without checking. 市级 and 省级 are strings, so an empty value means
    /// the column held NULL or was blank.
    /// </summary>
    public AdministrationGreen(System.Data.DataRow dr)
    {
        this.行政编码 = dr["行政编码"].ToString();
        this.行政区名称 = dr["行政区名称"].ToString();
        this.市级 = dr["市级"].ToString();
        this.省级 = dr["省级"].ToString();
    }
}

/// <summary>
/// 路面场景图
/// </summary>
[DataContract]
public class RoadImage
{
    /// <summary>
    /// 路线代码
    /// </summary>
    [DataMember]
    public string 路线代码 { get; set; }
    /// <summary>
    /// 车道
    /// </summary>
    [DataMember]
    public string 车道 { get; set; }
    /// <summary>
    /// 方向
    /// </summary>
    [DataMember]
    public string 方向 { get; set; }
    /// <summary>
    /// 图片序号
    /// </summary>
    [DataMember]
    public string 图片序号 { get; set; }
    /// <summary>
    /// 图片名称
    /// </summary>
    [DataMember]
    public string 图片名称 { get; set; }
    /// <summary>
    /// 采集时间
    /// </summary>
    [DataMember]
    public string 采集时间 { get; set; }
    /// <summary>
    /// id
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    /// <summary>
    /// PROID
    /// </summary>
    [DataMember]
    public string PROID { get; set; }
    /// <summary>
    /// 桩号
    /// </summary>
    [DataMember]
    public string 桩号 { get; set; }
    /// <summary>
    /// 年份
    /// </summary>
    [DataMember]
    public string 年份 { get; set; }
    /// <summary>
    /// 检测次数
    /// </summary>
    [DataMember]
    public string 检测次数 { get; set; }

    /// <summary>
    /// A parameterless constructor, kept for the same reason as LandscapeImage's. Fields stay null
    /// until set.
    /// </summary>
    public RoadImage()
    { }
    /// <summary>
    /// This mirrors LandscapeImage, except that it has a single 图片名称 plus 图片序号. A row built for the
    /// other class would fail here on the missing 图片序号 column.
    /// </summary>
    public RoadImage(System.Data.DataRow dr)
    {
        this.路线代码 = dr["路线代码"].ToString();
        this.车道 = dr["车道"].ToString();
        this.方向 = dr["方向"].ToString();
        this.图片序号 = dr["图片序号"].ToString();
        this.图片名称 = dr["图片名称"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.ID = dr["ID"].ToString();
        this.PROID = dr["PROID"].ToString();
        this.桩号 = dr["桩号"].ToString();
        this.年份 = dr["年份"].ToString();
        this.检测次数 = dr["检测次数"].ToString();
    }
}

/// <summary>
/// PQI参数表
/// </summary>
[DataContract]
public class PQIParameterInfo
{
    /// <summary>
    /// ID
    /// </summary>
    [DataMember]
    public string ID { get; set; }
    /// <summary>
    /// 路面类型
    /// </summary>
    [DataMember]
    public string 路面类型 { get; set; }
    /// <summary>
    /// 参数名
    /// </summary>
    [DataMember]
    public string 参数名 { get; set; }
    /// <summary>
    /// 路面等级
    /// </summary>
    [DataMember]
    public string 路面等级 { get; set; }
    /// <summary>
    /// 权重值
    /// </summary>
    [DataMember]
    public string 权重值 { get; set; }

    /// <summary>
    /// One instance holds one weighting parameter for a given 路面类型 and 路面等级. 权重值 stays as text, and
    /// any summing or checking of weights is left to the consumer.
    /// </summary>
    public PQIParameterInfo(System.Data.DataRow dr)
    {
        this.ID = dr["ID"].ToString();
        this.路面类型 = dr["路面类型"].ToString();
        this.参数名 = dr["参数名"].ToString();
        this.路面等级 = dr["路面等级"].ToString();
        this.权重值 = dr["权重值"].ToString();
    }
}
