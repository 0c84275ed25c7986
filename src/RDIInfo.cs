using System.Data;
using System.Runtime.Serialization;

/// <summary>
/// The data contract member names are the property names, so renaming a property changes the wire
/// name clients read. Deserialization does not run the constructor, so the DataRow constructor is
/// not needed on the receiving side.
/// </summary>
[DataContractAttribute]
public class RDIInfo
{

    string path_name;
    string path_code;
    string s_stake;
    string s_stake_d;
    string d_stake;
    string d_stake_d;
    string lane_number;
    string lane_direction;
    string lane_type;
    string detect_length;
    string push_width;
    string check_number;
    string report_year;
    string report_month;
    string report_day;

    /// <summary>
    /// Each property reads and writes only its own private field. Field names are independent of
    /// the contract and can change without affecting clients.
    /// </summary>
    [DataMemberAttribute]
    public string OBJECTID { get => path_name; set => path_name = value; }
    [DataMemberAttribute]
    public string 路线代码 { get => path_code; set => path_code = value; }
    [DataMemberAttribute]
    public string 起点桩号 { get => s_stake; set => s_stake = value; }
    [DataMemberAttribute]
    public string 止点桩号 { get => s_stake_d; set => s_stake_d = value; }
    [DataMemberAttribute]
    public string 车道 { get => d_stake ; set => d_stake = value ; }
    [DataMemberAttribute]
    public string 方向 { get => d_stake_d; set => d_stake_d = value; }
    [DataMemberAttribute]
    public string RDI { get => lane_number; set => lane_number = value; }
    [DataMemberAttribute]
    public string 标志 { get => lane_direction; set => lane_direction = value; }
    [DataMemberAttribute]
    public string 行政区划 { get => lane_type; set => lane_type = value; }
    [DataMemberAttribute]
    public string 采集时间 { get => detect_length; set => detect_length = value; }
    [DataMemberAttribute]
    public string 路面类型 { get => push_width; set => push_width = value; }
    [DataMemberAttribute]
    public string 检测长度 { get => check_number; set => check_number = value; }
    [DataMemberAttribute]
    public string 路面等级 { get => report_year; set => report_year = value; }
    [DataMemberAttribute]
    public string 年份 { get => report_month; set => report_month = value; }
    [DataMemberAttribute]
    public string 检测次数 { get => report_day; set => report_day = value; }
    /// <summary>
    /// Every column must exist in the row's table, or the indexer throws. A database null becomes
    /// an empty string through DBNull's ToString, so clients see "" rather than null. Numbers and
    /// dates arrive in the current culture's text format.
    /// </summary>
    public RDIInfo(DataRow dr)
    {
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
