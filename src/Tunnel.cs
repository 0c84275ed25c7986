/*
 * Holds one tunnel record as a data contract of string properties covering identity, stake
 * position, dimensions, structural and equipment attributes, responsible units and dates. Many
 * attributes come as a code property paired with a text property, such as 隧道分类代码 and 隧道分类. The
 * DataRow constructor fills every property by column name. The IFeature constructor fills only
 * eleven of them by field position, so consumers must expect null in the rest for feature-built
 * instances. All properties are DataMember members serialized under their own names.
 */
#region

using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;

#endregion

/// <summary>
///     A tunnel model
/// </summary>
[DataContract]
public class Tunnel
{
    /// <summary>
    /// Numeric-looking values such as _length, _clearWidth, _clearHeight, _sidewalkWidth and
    /// _safetyPassageCount are kept as strings, so any arithmetic, sorting or comparison needs
    /// parsing by the caller, and the text keeps whatever format the source produced.
    /// </summary>
    private string _objectId;
    private string _id;
    private string _tunnelCode;
    private string _tunnelName;
    private string _entranceStake;
    private string _categoryCode;
    private string _category;
    private string _length;
    private string _clearWidth;
    private string _clearHeight;
    private string _sidewalkWidth;
    private string _portalTypeCode;
    private string _portalType;
    private string _sectionTypeCode;
    private string _sectionType;
    private string _liningMaterialCode;
    private string _openingDate;
    private string _maintenanceUnit;
    private string _liningMaterial;
    private string _pavementTypeCode;
    private string _pavementType;
    private string _drainageTypeCode;
    private string _drainageType;
    private string _safetyPassageCount;
    private string _lightingCode;
    private string _lighting;
    private string _ventilationCode;
    private string _ventilation;
    private string _electronicsCode;
    private string _electronics;
    private string _fireFacilityCode;
    private string _fireFacility;
    private string _constructionDate;
    private string _designUnitName;
    private string _constructionUnitName;
    private string _supervisionUnitName;
    private string _maintenanceUnitCode;
    private string _importTime;

    /// <summary>
    /// OBJECTID and ID are filled only by the DataRow constructor.
    /// </summary>
    [DataMember]
    public string OBJECTID
    {
        get { return _objectId; }
        set { _objectId = value; }
    }

    [DataMember]
    public string ID
    {
        get { return _id; }
        set { _id = value; }
    }

    /// <summary>
    /// The code and text halves of each pair are set independently and nothing checks that they
    /// agree; the feature constructor sets only the text half of the pairs it reads.
    /// </summary>
    [DataMember]
    public string 隧道代码
    {
        get { return _tunnelCode; }
        set { _tunnelCode = value; }
    }

    [DataMember]
    public string 隧道名称
    {
        get { return _tunnelName; }
        set { _tunnelName = value; }
    }

    [DataMember]
    public string 入口桩号
    {
        get { return _entranceStake; }
        set { _entranceStake = value; }
    }

    [DataMember]
    public string 隧道分类代码
    {
        get { return _categoryCode; }
        set { _categoryCode = value; }
    }

    [DataMember]
    public string 隧道分类
    {
        get { return _category; }
        set { _category = value; }
    }

    [DataMember]
    public string 隧道长度
    {
        get { return _length; }
        set { _length = value; }
    }

    [DataMember]
    public string 隧道净宽
    {
        get { return _clearWidth; }
        set { _clearWidth = value; }
    }

    [DataMember]
    public string 隧道净高
    {
        get { return _clearHeight; }
        set { _clearHeight = value; }
    }

    [DataMember]
    public string 人行道宽
    {
        get { return _sidewalkWidth; }
        set { _sidewalkWidth = value; }
    }

    [DataMember]
    public string 洞口形式代码
    {
        get { return _portalTypeCode; }
        set { _portalTypeCode = value; }
    }

    [DataMember]
    public string 洞口形式
    {
        get { return _portalType; }
        set { _portalType = value; }
    }

    [DataMember]
    public string 断面形式代码
    {
        get { return _sectionTypeCode; }
        set { _sectionTypeCode = value; }
    }

    [DataMember]
    public string 断面形式
    {
        get { return _sectionType; }
        set { _sectionType = value; }
    }

    [DataMember]
    public string 砌衬材料代码
    {
        get { return _liningMaterialCode; }
        set { _liningMaterialCode = value; }
    }

    /// <summary>
    /// Both 通车日期 and 隧道修建日期 are plain strings with no date parsing, so their format is whatever
    /// ToString produced from the source value, which for DateTime cells depends on the current
    /// culture.
    /// </summary>
    [DataMember]
    public string 通车日期
    {
        get { return _openingDate; }
        set { _openingDate = value; }
    }

    [DataMember]
    public string 养护单位
    {
        get { return _maintenanceUnit; }
        set { _maintenanceUnit = value; }
    }

    [DataMember]
    public string 砌衬材料
    {
        get { return _liningMaterial; }
        set { _liningMaterial = value; }
    }

    [DataMember]
    public string 路面面层类型代码
    {
        get { return _pavementTypeCode; }
        set { _pavementTypeCode = value; }
    }

    [DataMember]
    public string 路面面层类型
    {
        get { return _pavementType; }
        set { _pavementType = value; }
    }

    [DataMember]
    public string 隧道排水类型代码
    {
        get { return _drainageTypeCode; }
        set { _drainageTypeCode = value; }
    }

    [DataMember]
    public string 隧道排水类型
    {
        get { return _drainageType; }
        set { _drainageType = value; }
    }

    [DataMember]
    public string 安全通道数量
    {
        get { return _safetyPassageCount; }
        set { _safetyPassageCount = value; }
    }

    [DataMember]
    public string 隧道照明代码
    {
        get { return _lightingCode; }
        set { _lightingCode = value; }
    }

    [DataMember]
    public string 隧道照明
    {
        get { return _lighting; }
        set { _lighting = value; }
    }

    [DataMember]
    public string 隧道通风代码
    {
        get { return _ventilationCode; }
        set { _ventilationCode = value; }
    }

    [DataMember]
    public string 隧道通风
    {
        get { return _ventilation; }
        set { _ventilation = value; }
    }

    [DataMember]
    public string 隧道电子设备代码
    {
        get { return _electronicsCode; }
        set { _electronicsCode = value; }
    }

    [DataMember]
    public string 隧道电子设备
    {
        get { return _electronics; }
        set { _electronics = value; }
    }

    [DataMember]
    public string 消防设施代码
    {
        get { return _fireFacilityCode; }
        set { _fireFacilityCode = value; }
    }

    [DataMember]
    public string 消防设施
    {
        get { return _fireFacility; }
        set { _fireFacility = value; }
    }

    [DataMember]
    public string 隧道修建日期
    {
        get { return _constructionDate; }
        set { _constructionDate = value; }
    }

    [DataMember]
    public string 设计单位名称
    {
        get { return _designUnitName; }
        set { _designUnitName = value; }
    }

    [DataMember]
    public string 施工单位名称
    {
        get { return _constructionUnitName; }
        set { _constructionUnitName = value; }
    }

    [DataMember]
    public string 监理单位名称
    {
        get { return _supervisionUnitName; }
        set { _supervisionUnitName = value; }
    }

    [DataMember]
    public string 养护单位代码
    {
        get { return _maintenanceUnitCode; }
        set { _maintenanceUnitCode = value; }
    }

    /// <summary>
    /// DataContractSerializer does not run either constructor when deserializing, so deserialized
    /// instances get values only through these setters.
    /// </summary>
    [DataMember]
    public string 导入时间
    {
        get { return _importTime; }
        set { _importTime = value; }
    }


    /// <summary>
    ///     New tunnel instance creation
    /// </summary>
    /// <param name="dr">A DataRow row</param>
    public Tunnel(System.Data.DataRow dr)
    {
        // Lookups are by column name, so column order in the table does not matter, but any
        // missing column throws ArgumentException and stops construction partway; DBNull cells
        // become empty strings rather than null.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        隧道代码 = dr["隧道代码"].ToString();
        隧道名称 = dr["隧道名称"].ToString();
        入口桩号 = dr["入口桩号"].ToString();
        隧道分类代码 = dr["隧道分类代码"].ToString();
        隧道分类 = dr["隧道分类"].ToString();
        隧道长度 = dr["隧道长度"].ToString();
        隧道净宽 = dr["隧道净宽"].ToString();
        隧道净高 = dr["隧道净高"].ToString();
        人行道宽 = dr["人行道宽"].ToString();
        洞口形式代码 = dr["洞口形式代码"].ToString();
        洞口形式 = dr["洞口形式"].ToString();
        断面形式代码 = dr["断面形式代码"].ToString();
        断面形式 = dr["断面形式"].ToString();
        砌衬材料代码 = dr["砌衬材料代码"].ToString();
        通车日期 = dr["通车日期"].ToString();
        养护单位 = dr["养护单位"].ToString();
        砌衬材料 = dr["砌衬材料"].ToString();
        路面面层类型代码 = dr["路面面层类型代码"].ToString();
        路面面层类型 = dr["路面面层类型"].ToString();
        隧道排水类型代码 = dr["隧道排水类型代码"].ToString();
        隧道排水类型 = dr["隧道排水类型"].ToString();
        // Read as text even though it holds a count; an empty string here can come from a DBNull
        // cell.
        安全通道数量 = dr["安全通道数量"].ToString();
        隧道照明代码 = dr["隧道照明代码"].ToString();
        隧道照明 = dr["隧道照明"].ToString();
        隧道通风代码 = dr["隧道通风代码"].ToString();
        隧道通风 = dr["隧道通风"].ToString();
        隧道电子设备代码 = dr["隧道电子设备代码"].ToString();
        隧道电子设备 = dr["隧道电子设备"].ToString();
        消防设施代码 = dr["消防设施代码"].ToString();
        消防设施 = dr["消防设施"].ToString();
        隧道修建日期 = dr["隧道修建日期"].ToString();
        设计单位名称 = dr["设计单位名称"].ToString();
        施工单位名称 = dr["施工单位名称"].ToString();
        监理单位名称 = dr["监理单位名称"].ToString();
        养护单位代码 = dr["养护单位代码"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }


    /// <summary>
    ///     New tunnel instance creation
    /// </summary>
    /// <param name="pFeature">A IFeature instance</param>
    public Tunnel(ref IFeature pFeature)
    {
        // Values are read by field index, so this depends on the feature class keeping its field
        // order; indexes 2 to 4, 6 to 10, 12, 14 and 18 are read and the positions between them
        // are skipped. pFeature is passed by ref but never reassigned, so the caller's reference
        // is unchanged.
        隧道代码 = pFeature.get_Value(2).ToString();
        隧道名称 = pFeature.get_Value(3).ToString();
        入口桩号 = pFeature.get_Value(4).ToString();
        // Index 5 is skipped and 隧道分类 comes from index 6; 隧道分类代码 is never set on this path.
        隧道分类 = pFeature.get_Value(6).ToString();
        隧道长度 = pFeature.get_Value(7).ToString();
        隧道净宽 = pFeature.get_Value(8).ToString();
        隧道净高 = pFeature.get_Value(9).ToString();
        人行道宽 = pFeature.get_Value(10).ToString();
        // Skipping indexes 11 and 13 leaves 洞口形式代码 and 断面形式代码 null, like OBJECTID, ID and every
        // other property this constructor does not assign.
        洞口形式 = pFeature.get_Value(12).ToString();
        断面形式 = pFeature.get_Value(14).ToString();
        // 砌衬材料 is the last value read; 通车日期, 养护单位, the pavement, drainage, lighting, ventilation,
        // electronics and fire properties, the unit names and 导入时间 all remain null for
        // feature-built tunnels.
        砌衬材料 = pFeature.get_Value(18).ToString();
    }
}
