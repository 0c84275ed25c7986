/*
 * Holds one conservation range record as a data contract of string properties: route code, start
 * and end stake, management unit and its code, opening and acceptance dates, import time and row
 * identifiers. Instances come either from a DataRow, read by column name, or from a geodatabase
 * IFeature, read by field position, and the two paths fill different subsets of the properties.
 * Every property is a DataMember serialized under its own name.
 */
#region

using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;

#endregion

/// <summary>
///     A ConservationRange model
/// </summary>
[DataContract]
public class ConservationRange
{
    /// <summary>
    /// Fields start null and change only through the constructors or setters; no value is parsed or
    /// checked.
    /// </summary>
    private string _objectId;
    private string _id;
    private string _routeCode;
    private string _startStake;
    private string _endStake;
    private string _managementUnitCode;
    private string _managementUnit;
    private string _openingDate;
    private string _acceptanceDate;
    private string _importTime;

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

    [DataMember]
    public string 路线代码
    {
        get { return _routeCode; }
        set { _routeCode = value; }
    }

    [DataMember]
    public string 起点桩号
    {
        get { return _startStake; }
        set { _startStake = value; }
    }

    [DataMember]
    public string 止点桩号
    {
        get { return _endStake; }
        set { _endStake = value; }
    }

    [DataMember]
    public string 管养单位代码
    {
        get { return _managementUnitCode; }
        set { _managementUnitCode = value; }
    }

    [DataMember]
    public string 管养单位
    {
        get { return _managementUnit; }
        set { _managementUnit = value; }
    }

    [DataMember]
    public string 通车日期
    {
        get { return _openingDate; }
        set { _openingDate = value; }
    }

    [DataMember]
    public string 验收日期
    {
        get { return _acceptanceDate; }
        set { _acceptanceDate = value; }
    }

    [DataMember]
    public string 导入时间
    {
        get { return _importTime; }
        set { _importTime = value; }
    }

    /// <summary>
    ///     New Conservation instance creation
    /// </summary>
    /// <param name="dr">A DataRow row</param>
    public ConservationRange(System.Data.DataRow dr)
    {
        // Column lookups are by name, so a missing column throws ArgumentException, and DBNull
        // cells become empty strings.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        管养单位代码 = dr["管养单位代码"].ToString();
        管养单位 =  dr["管养单位"].ToString();
        通车日期 = dr["通车日期"].ToString();
        验收日期 = dr["验收日期"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }


    /// <summary>
    ///     New Conservation instance creation
    /// </summary>
    /// <param name="pFeature">A IFeature instance</param>
    public ConservationRange(ref IFeature pFeature)
    {
        // Field indexes 2, 3, 4, 6 and 7 are fixed positions in the feature class, so reordering
        // its fields shifts values into the wrong properties without error; index 5 is skipped,
        // and OBJECTID, ID, 管养单位代码, 验收日期 and 导入时间 stay null on this path.
        路线代码 =  pFeature.get_Value(2).ToString();
        起点桩号 =  pFeature.get_Value(3).ToString();
        止点桩号 =  pFeature.get_Value(4).ToString();
        管养单位 =  pFeature.get_Value(6).ToString();
        通车日期 =  pFeature.get_Value(7).ToString();
    }
}
