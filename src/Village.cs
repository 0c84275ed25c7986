/*
 * Holds one village record as a string-only data contract: route code, start and end stake,
 * village name, location code and text, plus row identifiers and an import time. The DataRow
 * constructor fills all nine properties by column name. The IFeature constructor fills six of them
 * from consecutive field positions 2 to 7, leaving the rest null.
 */
#region

using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;

#endregion

/// <summary>
///     村镇
/// </summary>
[DataContract]
public class Village
{
    private string _objectId;
    private string _id;
    private string _routeCode;
    private string _startStake;
    private string _endStake;
    private string _villageName;
    private string _locationCode;
    private string _location;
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
    public string 村镇名称
    {
        get { return _villageName; }
        set { _villageName = value; }
    }

    [DataMember]
    public string 村镇位置代码
    {
        get { return _locationCode; }
        set { _locationCode = value; }
    }

    [DataMember]
    public string 村镇位置
    {
        get { return _location; }
        set { _location = value; }
    }

    /// <summary>
    /// 导入时间 has no feature counterpart and is set only from the DataRow column of the same name.
    /// </summary>
    [DataMember]
    public string 导入时间
    {
        get { return _importTime; }
        set { _importTime = value; }
    }
    /// <summary>
    ///     New village instance creation
    /// </summary>
    /// <param name="dr">A DataRow row</param>
    public Village(System.Data.DataRow dr)
    {
        // A missing column throws ArgumentException, and DBNull cells turn into empty strings, so
        // an empty 村镇名称 can mean the table held no value.
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        村镇名称 = dr["村镇名称"].ToString();
        村镇位置代码 = dr["村镇位置代码"].ToString();
        村镇位置 = dr["村镇位置"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }


    /// <summary>
    ///     New village instance creation
    /// </summary>
    /// <param name="pFeature">A IFeature instance</param>
    public Village(ref IFeature pFeature)
    {
        // Positional reads tie this to the field order of the village feature class. OBJECTID, ID
        // and 导入时间 remain null for feature-built instances.
        路线代码 =  pFeature.get_Value(2).ToString();
        // Indexes run 2 through 7 without gaps, so an extra field inserted anywhere from position
        // 2 onward moves every later value into the wrong property.
        起点桩号 =  pFeature.get_Value(3).ToString();
        止点桩号 =  pFeature.get_Value(4).ToString();
        村镇名称 =  pFeature.get_Value(5).ToString();
        村镇位置代码 =  pFeature.get_Value(6).ToString();
        村镇位置 =  pFeature.get_Value(7).ToString();
    }
}
