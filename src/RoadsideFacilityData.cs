/*
 * Defines six serializable record classes, each of which copies one row of a DataTable into string
 * properties, one property per column, so the row can be sent through a DataContract serializer.
 * Every class works the same way: a caller that already has the row passes it to the constructor,
 * which reads each column by its exact name and stores that cell's ToString() text. The classes
 * share no state, and none keeps a reference to the row once it is built. A row can only be turned
 * into one of these objects if its table has every column that the chosen class reads.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Runtime.Serialization;
using System.Data;

/// <summary>
/// A DataContract serializer writes only the members marked DataMember. No Name is given, so each
/// member is written under its property name, and renaming a property changes the field name that
/// serialized output carries.
/// </summary>
[System.Runtime.Serialization.DataContract]
public class CheckStation
{
    /// <summary>
    /// Kept as text even when the source column is numeric, because the constructor stores the
    /// cell's ToString() result; for example, an integer 42 arrives as "42".
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string 超限运输检测站名称
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 超限运输检测站编码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在位置代码
    {
        get;
        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在位置
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 负责人
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 备注
    {
        get;

        set;
    }
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public CheckStation(DataRow dr)
    {
        // Each string indexer call throws ArgumentException when the row's table has no column of
        // that name, so one missing column stops the whole object from being built. A DBNull cell
        // becomes an empty string through ToString(), so a null value and an empty value cannot be
        // told apart afterwards.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        超限运输检测站名称 = dr["超限运输检测站名称"].ToString();
        超限运输检测站编码 = dr["超限运输检测站编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        所在位置代码 = dr["所在位置代码"].ToString();
        所在位置 = dr["所在位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // 所属管理单位 is filled from the column named 塌方属性, not from a column of its own name. The row
        // must therefore contain 塌方属性, and a column named 所属管理单位, if the table has one, is not
        // read.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        // If this column holds a DateTime, ToString() formats it with the current culture, so the
        // stored text can differ between machines with different regional settings.
        导入时间 = dr["导入时间"].ToString();
    }
}

/// <summary>
/// Same shape and construction as CheckStation; only the name, code and location properties carry
/// different names, and those names are also what the serialized output uses.
/// </summary>
[System.Runtime.Serialization.DataContract]
public class RoadGasStation
{
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string 公路加油站名称
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 公路加油站编码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 加油站位置代码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 加油站位置
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 负责人
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 备注
    {
        get;

        set;
    }
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }
    /// <summary>
    /// 构造函数
    /// </summary>
    public RoadGasStation(DataRow dr)
    {
        // Needs the same shared columns as CheckStation. The name, code and location pairs are
        // read from columns named exactly like this class's own properties.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        公路加油站名称 = dr["公路加油站名称"].ToString();
        公路加油站编码 = dr["公路加油站编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        加油站位置代码 = dr["加油站位置代码"].ToString();
        加油站位置 = dr["加油站位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // As in every class here, this reads 塌方属性, so a table used for this type must carry that
        // column too.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
}

/// <summary>
/// There is no parameterless constructor. DataContractSerializer can still deserialize this type
/// because it creates the object without running a constructor, so any property absent from the
/// input stays null rather than becoming an empty string.
/// </summary>
[System.Runtime.Serialization.DataContract]
public class PassengerStation
{
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string 客运站点名称
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 客运站点编码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 客运站位置代码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 客运站位置
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 负责人
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 备注
    {
        get;

        set;
    }
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }


    /// <summary>
    /// 构造函数
    /// </summary>
    public PassengerStation(DataRow dr)
    {
        // If any read below throws, the exception leaves the constructor and no instance is
        // returned, so callers never receive a partly filled object.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        客运站点名称 = dr["客运站点名称"].ToString();
        客运站点编码 = dr["客运站点编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        客运站位置代码 = dr["客运站位置代码"].ToString();
        客运站位置 = dr["客运站位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // Filled from 塌方属性, the same source column the other classes use for this property.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }
}

/// <summary>
/// Built the same way as the other classes. Its XML summaries only restate the property names, so
/// the constructor is where to see which column feeds each property.
/// </summary>
[System.Runtime.Serialization.DataContract]
public class CoalStation
{
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    /// <summary>
    /// 煤检站点名称
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 煤检站点名称
    { get; set; }

    /// <summary>
    /// 煤检站点编码
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 煤检站点编码
    { get; set; }

    /// <summary>
    /// 所在桩号
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    { get; set; }

    /// <summary>
    /// 建成年份
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    { get; set; }
    /// <summary>
    /// 煤检站位置代码
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 煤检站位置代码
    { get; set; }
    /// <summary>
    /// 煤检站位置
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 煤检站位置
    { get; set; }

    /// <summary>
    /// 联系电话
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    { get; set; }
    /// <summary>
    /// 负责人
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 负责人
    { get; set; }
    /// <summary>
    /// 所属管理单位
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 备注
    { get; set; }
    /// <summary>
    /// Unlike the members above, this property has no summary, but it is serialized and filled in
    /// the same way.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public CoalStation(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        煤检站点名称 = dr["煤检站点名称"].ToString();
        煤检站点编码 = dr["煤检站点编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        // The location code and location text come from two separate columns, and both must exist
        // in the table.
        煤检站位置代码 = dr["煤检站位置代码"].ToString();
        煤检站位置 = dr["煤检站位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // Read from 塌方属性, like the matching line in every other class in this file.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        // Stored as whatever text the cell produces; no parsing or validation of the value takes
        // place here.
        导入时间 = dr["导入时间"].ToString();
    }

}

/// <summary>
/// Same construction pattern: one DataRow in, one string per column out, with no link kept to the
/// row afterwards.
/// </summary>
[System.Runtime.Serialization.DataContract]
public class EpidemicStation
{
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    /// <summary>
    /// 疫情检测站名称
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 疫情检测站名称
    { get; set; }

    /// <summary>
    /// 疫情检测站编码
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 疫情检测站编码
    { get; set; }

    /// <summary>
    /// 所在桩号
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    { get; set; }

    /// <summary>
    /// 建成年份
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    { get; set; }

    /// <summary>
    /// 疫情检测站位置代码
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 疫情检测站位置代码
    { get; set; }

    /// <summary>
    /// 疫情检测站位置
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 疫情检测站位置
    { get; set; }

    /// <summary>
    /// 联系电话
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    { get; set; }

    /// <summary>
    /// 负责人
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 负责人
    { get; set; }

    /// <summary>
    /// 所属管理单位
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    public string 备注
    { get; set; }
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public EpidemicStation(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        // The name and code columns are specific to this class, so a table prepared for another
        // class here cannot be used to build it.
        疫情检测站名称 = dr["疫情检测站名称"].ToString();
        疫情检测站编码 = dr["疫情检测站编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        疫情检测站位置代码 = dr["疫情检测站位置代码"].ToString();
        疫情检测站位置 = dr["疫情检测站位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // The management-unit property again takes its value from the 塌方属性 column.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }

}



    /// <summary>
    /// Its first text property holds 公共厕所地址 where the other classes hold a name, and the
    /// constructor reads it from a column of that exact name.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class PublicWC
{
    [System.Runtime.Serialization.DataMember]
    public string OBJECTID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string ID { get; set; }

    [System.Runtime.Serialization.DataMember]
    public string 公共厕所地址
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 公共厕所编码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所在桩号
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 建成年份
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 公共厕所位置代码
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 公共厕所位置
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 联系电话
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 负责人
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 所属管理单位
    {
        get;

        set;
    }

    [System.Runtime.Serialization.DataMember]
    public string 备注
    {
        get;

        set;
    }
    [System.Runtime.Serialization.DataMember]
    public string 导入时间
    {
        get;

        set;
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    public PublicWC(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        // A table used for this type must have 公共厕所地址 instead of a name column. Passing a row
        // built for another class here throws ArgumentException at this line.
        公共厕所地址 = dr["公共厕所地址"].ToString();
        公共厕所编码 = dr["公共厕所编码"].ToString();
        所在桩号 = dr["所在桩号"].ToString();
        建成年份 = dr["建成年份"].ToString();
        公共厕所位置代码 = dr["公共厕所位置代码"].ToString();
        公共厕所位置 = dr["公共厕所位置"].ToString();
        联系电话 = dr["联系电话"].ToString();
        负责人 = dr["负责人"].ToString();
        // Filled from 塌方属性, consistent with the other five constructors.
        所属管理单位 = dr["塌方属性"].ToString();
        备注 = dr["备注"].ToString();
        // The last column read; a failure at any earlier line means this assignment never runs.
        导入时间 = dr["导入时间"].ToString();
    }
}
