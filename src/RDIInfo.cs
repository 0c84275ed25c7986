/*
 * Turns one row of a data table into a serializable object whose fifteen string properties mirror
 * the row's columns by name. The constructor copies each column once, and the DataContract
 * attributes then let the object be serialized with those same property names as member names.
 */
using System.Data;
using System.Runtime.Serialization;

[DataContractAttribute]
public class RDIInfo
{

    /// <summary>
    /// These backing fields carry no DataMember attribute, so serialization sees only the
    /// properties that wrap them.
    /// </summary>
    string object_id;
    string path_code;
    string s_stake;
    string e_stake;
    string lane;
    string direction;
    string rdi;
    string flag;
    string region;
    string collect_time;
    string pavement_type;
    string detect_length;
    string pavement_level;
    string year;
    string detect_count;

    [DataMemberAttribute]
    public string OBJECTID { get => object_id; set => object_id = value; }
    [DataMemberAttribute]
    public string 路线代码 { get => path_code; set => path_code = value; }
    [DataMemberAttribute]
    public string 起点桩号 { get => s_stake; set => s_stake = value; }
    [DataMemberAttribute]
    public string 止点桩号 { get => e_stake; set => e_stake = value; }
    [DataMemberAttribute]
    public string 车道 { get => lane; set => lane = value; }
    [DataMemberAttribute]
    public string 方向 { get => direction; set => direction = value; }
    [DataMemberAttribute]
    public string RDI { get => rdi; set => rdi = value; }
    [DataMemberAttribute]
    public string 标志 { get => flag; set => flag = value; }
    [DataMemberAttribute]
    public string 行政区划 { get => region; set => region = value; }
    [DataMemberAttribute]
    public string 采集时间 { get => collect_time; set => collect_time = value; }
    [DataMemberAttribute]
    public string 路面类型 { get => pavement_type; set => pavement_type = value; }
    [DataMemberAttribute]
    public string 检测长度 { get => detect_length; set => detect_length = value; }
    [DataMemberAttribute]
    public string 路面等级 { get => pavement_level; set => pavement_level = value; }
    [DataMemberAttribute]
    public string 年份 { get => year; set => year = value; }
    [DataMemberAttribute]
    public string 检测次数 { get => detect_count; set => detect_count = value; }
    /// <summary>
    /// Every listed column must exist in the row's table, or the indexer throws ArgumentException.
    /// A database null becomes an empty string, because DBNull.ToString returns "".
    /// </summary>
    public RDIInfo(DataRow dr)
    {
        // Each value is stored as text, so numbers and times keep whatever format ToString gives
        // under the current culture.
        this.OBJECTID = dr["OBJECTID"].ToString();
        this.路线代码 = dr["路线代码"].ToString();
        this.起点桩号= dr["起点桩号"].ToString();
        this.止点桩号= dr["止点桩号"].ToString();
        this.车道= dr["车道"].ToString();
        this.方向= dr["方向"].ToString();
        this.RDI= dr["RDI"].ToString();
        this.标志= dr["标志"].ToString();
        this.行政区划= dr["行政区划"].ToString();
        this.采集时间 = dr["采集时间"].ToString();
        this.路面类型 = dr["路面类型"].ToString();
        this.检测长度 = dr["检测长度"].ToString();
        this.路面等级 = dr["路面等级"].ToString();
        this.年份 = dr["年份"].ToString();
        this.检测次数 = dr["检测次数"].ToString();
    }
}
