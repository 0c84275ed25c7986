/*
 * Holds one route segment record of text values for DataContract serialization, filled either from
 * a DataRow by column name or from an ArcObjects IFeature by field position. Both constructors
 * pass every value through ToString, so numbers and codes arrive as strings.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Data;
using System.Runtime.Serialization;

[DataContract]
public class PavementLevel
{
    private string objectId;
    private string id;
    private string routeCode;
    private string startStake;
    private string endStake;
    private string pavementLevelCode;
    private string pavementLevel;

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
    public string 路面等级代码
    {
        get { return pavementLevelCode; }
        set { pavementLevelCode = value; }
    }

    [DataMember]
    public string 路面等级
    {
        get { return pavementLevel; }
        set { pavementLevel = value; }
    }

    /// <summary>
    /// Each column name must exist in the row's table or the DataRow indexer throws; a DBNull cell
    /// becomes an empty string.
    /// </summary>
    public PavementLevel(DataRow dr)
    {
        OBJECTID = dr["OBJECTID"].ToString();
        ID = dr["ID"].ToString();
        路线代码 = dr["路线代码"].ToString();
        起点桩号 = dr["起点桩号"].ToString();
        止点桩号 = dr["止点桩号"].ToString();
        路面等级代码 = dr["路面等级代码"].ToString();
        路面等级 = dr["路面等级"].ToString();
    }

    /// <summary>
    /// Reads fields 1, 2, 3 and 5 by position, so it depends on the feature class keeping that
    /// field order; index 4 is skipped and OBJECTID, ID and 路面等级代码 stay null.
    /// </summary>
    public PavementLevel(ref IFeature pFeature)
    {
       路线代码 = pFeature.get_Value(1).ToString();
       起点桩号 = pFeature.get_Value(2).ToString();
       止点桩号 = pFeature.get_Value(3).ToString();
       路面等级= pFeature.get_Value(5).ToString();
    }
}//end PavementLevel
