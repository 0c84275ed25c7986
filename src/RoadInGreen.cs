/*
 * Holds one route segment's greening and upkeep record as eleven strings for DataContract
 * serialization, filled from a DataRow by column name or from an IFeature by field position. The
 * feature path fills only six properties, leaving OBJECTID, ID, both code properties and 导入时间
 * null.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Runtime.Serialization;

[DataContract]
public class RoadInGreen
{
    private string objectId;
    private string id;
    private string routeCode;
    private string startStake;
    private string endStake;
    private string medianGreeningTypeCode;
    private string medianGreeningType;
    private string plantingDate;
    private string maintenanceUnitCode;
    private string maintenanceUnit;
    private string importTime;

    [DataMember]
    public string OBJECTID
    {
        get { return objectId; }
        set { objectId = value; }
    }

    [DataMember]
    public string ID
    {
        get { return id; }
        set { id = value; }
    }

    [DataMember]
    public string 路线代码
    {
        get { return routeCode; }
        set { routeCode = value; }
    }

    [DataMember]
    public string 起点桩号
    {
        get { return startStake; }
        set { startStake = value; }
    }

    [DataMember]
    public string 止点桩号
    {
        get { return endStake; }
        set { endStake = value; }
    }

    [DataMember]
    public string 路中绿化种类代码
    {
        get { return medianGreeningTypeCode; }
        set { medianGreeningTypeCode = value; }
    }

    [DataMember]
    public string 路中绿化种类
    {
        get { return medianGreeningType; }
        set { medianGreeningType = value; }
    }

    [DataMember]
    public string 种植日期
    {
        get { return plantingDate; }
        set { plantingDate = value; }
    }

    [DataMember]
    public string 管养单位代码
    {
        get { return maintenanceUnitCode; }
        set { maintenanceUnitCode = value; }
    }

    [DataMember]
    public string 管养单位
    {
        get { return maintenanceUnit; }
        set { maintenanceUnit = value; }
    }

    [DataMember]
    public string 导入时间
    {
        get { return importTime; }
        set { importTime = value; }
    }

    /// <summary>
    /// Every column named here must exist or the DataRow indexer throws; a DBNull cell becomes an
    /// empty string, and 种植日期 and 导入时间, if stored as dates, become text that depends on the current
    /// culture.
    /// </summary>
    public RoadInGreen(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        路中绿化种类代码 = dr["路中绿化种类代码"].ToString();
        路中绿化种类 = dr["路中绿化种类"].ToString();
        种植日期 = dr["种植日期"].ToString();
        管养单位代码 = dr["管养单位代码"].ToString();
        管养单位 = dr["管养单位"].ToString();
        导入时间 = dr["导入时间"].ToString();
    }

    /// <summary>
    /// Positions are not in property order: 7 and 8 give 路线代码 and 起点桩号 while 2 gives 止点桩号, and 4, 9
    /// and 5 fill 路中绿化种类, 管养单位 and 种植日期. Positions 0, 1, 3 and 6 are never read, so reordering the
    /// feature class fields silently changes which value lands where.
    /// </summary>
    public RoadInGreen(ref IFeature pFeature)
    {
      路线代码 = pFeature.get_Value(7).ToString();
      起点桩号 =  pFeature.get_Value(8).ToString();
      止点桩号 =  pFeature.get_Value(2).ToString();
      路中绿化种类 =  pFeature.get_Value(4).ToString();
      管养单位 =  pFeature.get_Value(9).ToString();
      种植日期 =  pFeature.get_Value(5).ToString();
    }
}//end RoadInGreen
