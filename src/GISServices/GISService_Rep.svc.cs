/*
 * Exposes a WCF service that reads and writes Oracle tables for inspection reports, traffic
 * accidents, personal tasks, violations, construction records and a display cache, and defines the
 * data contracts it returns. Each read builds SQL text, passes it to GetDataTable, and wraps every
 * resulting DataRow in a contract object whose constructor copies columns by name. Each write goes
 * through ExtSQL, which binds values made by CreateParam and reports success as the string "1" or
 * failure as the exception message. Both helpers open a new connection per call from the
 * connection string loaded in the constructor, so no two statements share a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data;
using System.Data.OracleClient;
using System.Web.Configuration;
using System.IO;

namespace GISServices
{
    /// <summary>
    /// SOAP-style service class; ASP.NET compatibility is allowed, not required, so the service
    /// runs whether or not the host turns that mode on.
    /// </summary>
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class GISService_Rep
    {
        /// <summary>
        /// Connection string loaded by the constructor and used by GetDataTable and ExtSQL to open
        /// a fresh OracleConnection for every call.
        /// </summary>
        string m_Conn_Str;
        [OperationContract]
        public void DoWork()
        {
            return;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public GISService_Rep()
        {
            // If the OraConnStr key is absent, this stays null and every later query fails when
            // its connection is opened.
            m_Conn_Str = System.Web.Configuration.WebConfigurationManager.AppSettings["OraConnStr"];
        }
        /// <summary>
        /// 获得上报附件处理
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>报表附件处理</returns>
        [OperationContract]
        public List<InspAtta> GetInspAtta(string whereJT)
        {
            // The caller's condition is appended after "where 1=1 and", so it must be a non-empty
            // predicate; an empty string leaves a trailing "and" and Oracle rejects the statement.
            string sql = "select * from GS_巡检上报附件 where 1=1 and " + whereJT;
            List<InspAtta> iAttas = new List<InspAtta>();
            DataTable dt = GetDataTable(sql);
            // Rows are wrapped in the order the table returns them; an empty result gives an empty
            // list, never null.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                InspAtta iAtta = new InspAtta(dt.Rows[i]);
                iAttas.Add(iAtta);
            }
            return iAttas;
        }
        /// <summary>
        /// 获得巡检上报
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>巡检上报</returns>
        [OperationContract]
        public List<InspectionReport> GetInspectionReport(string whereJT)
        {
            // The inner join on LUDUANID drops reports whose segment has no GIS_ROADINFO row, and
            // it supplies the route columns that InspectionReport's constructor reads by name. The
            // single-argument to_date converts REQUSTTIME with the session's default date format.
            string sql = "select GS_巡检上报.*,路线名称,起点地名,止点地名,路线代码,起点桩号,止点桩号 from GS_巡检上报 ,GIS_ROADINFO where LUDUANID=GIS_ROADINFO.ID and " + whereJT + " order by to_date(REQUSTTIME)";
            List<InspectionReport> iRepos = new List<InspectionReport>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                InspectionReport iRepo = new InspectionReport(dt.Rows[i]);
                iRepos.Add(iRepo);
            }
            return iRepos;
        }
        /// <summary>
        /// 获得缺陷类别
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>缺陷类别</returns>
        [OperationContract]
        public List<DefectType> GetDefectType(string whereJT)
        {
            // No ORDER BY, so defect types come back in whatever order Oracle returns them;
            // FATHERID and SORTX are copied as strings.
            string sql = "select * from GS_缺陷类别 where 1=1 and " + whereJT;
            List<DefectType> dts = new List<DefectType>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DefectType dType = new DefectType(dt.Rows[i]);
                dts.Add(dType);
            }
            return dts;
        }
        /// <summary>
        /// 获得交通事故信息
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>交通事故信息</returns>
        [OperationContract]
        public List<TrafficAccident> GetTrafficAccident(string whereJT)
        {
            // Same join and ordering as GetInspectionReport; TrafficAccident rows need the joined
            // route columns.
            string sql = "select GS_交通事故.*,路线名称,起点地名,止点地名,路线代码,起点桩号,止点桩号 from GS_交通事故 ,GIS_ROADINFO where LUDUANID=GIS_ROADINFO.ID and " + whereJT + " order by to_date(REQUSTTIME)";
            List<TrafficAccident> tas = new List<TrafficAccident>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TrafficAccident ta = new TrafficAccident(dt.Rows[i]);
                tas.Add(ta);
            }
            return tas;
        }
        /// <summary>
        /// 获得交通事故信息  五分钟
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>交通事故信息</returns>
        [OperationContract]
        public List<TrafficAccident> GetTrafficAccidentSecond(string whereJT)
        {
            // Oracle date arithmetic counts in days, so 5/24/60 is about 0.00347 of a day, which
            // is five minutes. At SYSDATE 10:00:00, a row stamped 09:56 is kept and one at 09:54
            // is not. The window is measured against the database clock, not against
            // GetServerTime.
            string sql = "select GS_交通事故.*,路线名称,起点地名,止点地名,路线代码,起点桩号,止点桩号 from GS_交通事故 ,GIS_ROADINFO where LUDUANID=GIS_ROADINFO.ID and " + whereJT + 
                "  and (SYSDATE - 5 / 24 / 60) <REQUSTTIME order by to_date(REQUSTTIME)  ";
            List<TrafficAccident> tas = new List<TrafficAccident>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TrafficAccident ta = new TrafficAccident(dt.Rows[i]);
                tas.Add(ta);
            }
            return tas;
        }
        /// <summary>
        /// 获得交通事故附件
        /// </summary>
        /// <param name="whereJT">条件</param>
        /// <returns>交通事故附件</returns>
        [OperationContract]
        public List<TrafficAccidentAtta> GetTrafficAccidentAtta(string whereJT)
        {
            // Same "where 1=1 and" rule as GetInspAtta: whereJT must be a non-empty predicate.
            string sql = "select * from GS_交通事故附件 where 1=1 and " + whereJT;
            List<TrafficAccidentAtta> tAttas = new List<TrafficAccidentAtta>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TrafficAccidentAtta tAtta = new TrafficAccidentAtta(dt.Rows[i]);
                tAttas.Add(tAtta);
            }
            return tAttas;
        }
        /// <summary>
        /// 增加个人任务
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        [OperationContract]
        public string AddPersonalTask(PersonalTask pt)
        {
            // The row ID is a new GUID string created here, so any ID on pt is ignored. The caller
            // gets back only "1" or an error message, not the new ID.
            Guid g = Guid.NewGuid();
            // The embedded line break and spaces only split the statement text; Oracle treats them
            // as whitespace.
            string sql = "insert into GS_个人任务(ID,TITLE,BODY,ISSEND,SENDTIME,IMEI,ISREQUEST,LUDUANID,TYPE) \r\n                                           values(:p_id,:p_title,:p_body,:p_issend,:p_sendtime,:p_imei,:p_isrequest,:p_luduanid,:p_type)";
            return ExtSQL(sql,
                CreateParam("p_id", g.ToString()),
                CreateParam("p_title", pt.TITLE),
                CreateParam("p_body", pt.BODY),
                CreateParam("p_issend", pt.ISSEND),
                CreateParam("p_sendtime", pt.SENDTIME),
                CreateParam("p_imei", pt.IMEI),
                CreateParam("p_isrequest", pt.ISREQUEST),
                CreateParam("p_luduanid", pt.LUDUANID),
                CreateParam("p_type", pt.TYPE));
        }
        /// <summary>
        /// 更新个人任务
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpPersonalTask(PersonalTask pt)
        {
            // Only TITLE, BODY and TYPE change. An ID that matches no row still returns "1",
            // because ExtSQL does not check the affected-row count.
            string sql = @"update GS_个人任务 set  TITLE=:p_title,BODY=:p_body,Type=:p_type where id=:p_id";
            return ExtSQL(sql,
                CreateParam("p_title", pt.TITLE),
                CreateParam("p_body", pt.BODY),
                CreateParam("p_type", pt.TYPE),
                CreateParam("p_id", pt.ID));
        }
        /// <summary>
        /// 删除个人任务
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        [OperationContract]
        public string DelPersonalTask(string _ID)
        {
            // Deleting an ID that does not exist also returns "1".
            string sql = @"delete from GS_个人任务 where id=:p_id";
            return ExtSQL(sql, CreateParam("p_id", _ID));
        }
        /// <summary>
        /// 获得个人任务
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<PersonalTask> GetPersonalTask(string whereJT)
        {
            // Unlike the other "1=1" readers, whereJT here follows the join condition directly.
            // The three joined route columns must stay in the select list because the PersonalTask
            // constructor reads them by name.
            string sql = "select GS_个人任务.*,路线名称,起点地名,止点地名 from GS_个人任务,GIS_ROADINFO where LUDUANID=GIS_ROADINFO.ID and " + whereJT;
            List<PersonalTask> pts = new List<PersonalTask>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PersonalTask pt = new PersonalTask(dt.Rows[i]);
                pts.Add(pt);
            }
            return pts;
        }
        /// <summary>
        /// 获得个人任务回复
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<PersonalTaskReply> GetPersonalTaskReply(string whereJT)
        {
            // whereJT must be a non-empty predicate, as in the other "where 1=1 and" readers.
            string sql = "select * from GS_个人任务回复 where 1=1 and " + whereJT;
            List<PersonalTaskReply> pts = new List<PersonalTaskReply>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PersonalTaskReply pt = new PersonalTaskReply(dt.Rows[i]);
                pts.Add(pt);
            }
            return pts;
        }
        /// <summary>
        /// 获得个人任务回复附件处理
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<PersonalTaskReplyAtta> GetPersonalTaskReplyAtta(string whereJT)
        {
            // Same pattern: each row becomes a PersonalTaskReplyAtta, and an empty whereJT makes
            // the statement invalid.
            string sql = "select * from GS_个人任务回复附件 where 1=1 and " + whereJT;
            List<PersonalTaskReplyAtta> pts = new List<PersonalTaskReplyAtta>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PersonalTaskReplyAtta pt = new PersonalTaskReplyAtta(dt.Rows[i]);
                pts.Add(pt);
            }
            return pts;
        }
        /// <summary>
        /// 获得路面图片信息
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<LMTP> GetLMTP(string whereJT)
        {
            // Reads GIS_路面图片 rows matching whereJT, with the same non-empty predicate rule.
            string sql = "select * from GIS_路面图片 where 1=1 and " + whereJT;
            List<LMTP> pts = new List<LMTP>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                LMTP pt = new LMTP(dt.Rows[i]);
                pts.Add(pt);
            }
            return pts;
        }
        /// <summary>
        /// 获得开关信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public Monitor GetMonitor()
        {
            // Expects at least one row; GetMonitor reads only the first one.
            string sql = "select * from GS_监听开关 ";
            DataTable dt = GetDataTable(sql);
            // An empty GS_监听开关 table makes Rows[0] throw IndexOutOfRangeException, which reaches
            // the WCF caller.
            Monitor m = new Monitor(dt.Rows[0]);
            return m;
        }
        /// <summary>
        /// 更新监听开关
        /// </summary>
        /// <param name="IsOff"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpMonitor(string IsOff)
        {
            // There is no WHERE clause, so every row of GS_监听开关 gets the new IsOff value,
            // including whichever row GetMonitor reads first.
            string sql = @"update GS_监听开关 set  IsOff=:p_isoff";
            return ExtSQL(sql, CreateParam("p_isoff", IsOff));
        }
        /// <summary>
        /// 更新巡检上报信息是否已处理
        /// </summary>
        /// <param name="IsOff"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpISHANDLE(string IsOff, string ID)
        {
            // The IsOff argument is written into ISHANDLE of the GS_巡检上报 row whose id matches.
            string sql = @"update GS_巡检上报 set  ISHANDLE=:p_ishandle where id=:p_id";
            return ExtSQL(sql, CreateParam("p_ishandle", IsOff), CreateParam("p_id", ID));
        }
        /// <summary>
        /// 更新交通事故信息是否已处理
        /// </summary>
        /// <param name="IsOff"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpISTri(string IsOff, string ID)
        {
            // Same as UpISHANDLE but for GS_交通事故; a non-matching ID still yields "1".
            string sql = @"update GS_交通事故 set  ISHANDLE=:p_ishandle where id=:p_id";
            return ExtSQL(sql, CreateParam("p_ishandle", IsOff), CreateParam("p_id", ID));
        }
        /// <summary>
        /// 获得服务器时间
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        public DateTime GetServerTime()
        {
            // Returns the web server's local clock, which can differ from the database SYSDATE
            // used by GetTrafficAccidentSecond.
            return DateTime.Now;
        }
        /// <summary>
        /// 获得交通事故罚单
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<TrafficAccidentFD> GetTrafficAccidentFD(string whereJT)
        {
            // whereJT is appended straight after the table name with no WHERE keyword. The caller
            // must pass the whole clause, such as "where ID='x'", or an empty string to get every
            // row.
            string sql = "select * from GS_交通事故罚单 " + whereJT;
            List<TrafficAccidentFD> tafds = new List<TrafficAccidentFD>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TrafficAccidentFD tafd = new TrafficAccidentFD(dt.Rows[i]);
                tafds.Add(tafd);
            }
            return tafds;
        }
        /// <summary>
        /// 获得违法行为
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<WEIFAXINGWEI> GetWEIFAXINGWEI(string whereJT)
        {
            // Same convention as GetTrafficAccidentFD: the full WHERE clause, or nothing, comes
            // from the caller.
            string sql = "select * from GS_违法行为 " + whereJT;
            List<WEIFAXINGWEI> wfs = new List<WEIFAXINGWEI>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WEIFAXINGWEI wf = new WEIFAXINGWEI(dt.Rows[i]);
                wfs.Add(wf);
            }
            return wfs;
        }
        /// <summary>
        /// 获得违法行为计录
        /// </summary>
        /// <param name="whereJT"></param>
        /// <returns></returns>
        [OperationContract]
        public List<WEIFAXINGWEIJILU> GetWEIFAXINGWEIJILU(string whereJT)
        {
            // Each violation record is inner-joined to its GS_违法行为 entry through wfxwid, so
            // records with no matching entry are dropped. The entry's fakuan comes back under the
            // column name W_FAKUAN.
            string sql = @"select GS_违法行为记录.*,wf.Code,wf.xingwei,wf.yiju,wf.jifen,wf.fakuan W_FAKUAN,wf.xingzhengchufa,wf.OTHERS from GS_违法行为记录,GS_违法行为 wf where GS_违法行为记录.wfxwid=wf.id and " + whereJT;
            List<WEIFAXINGWEIJILU> wfs = new List<WEIFAXINGWEIJILU>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                WEIFAXINGWEIJILU wf = new WEIFAXINGWEIJILU(dt.Rows[i]);
                wfs.Add(wf);
            }
            return wfs;
        }
        /// <summary>
        /// 获得施工信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        [OperationContract]
        public List<SHIGONGXINGXI> GetSHIGONGXINGXI(string @where)
        {
            // This join uses ROADID rather than LUDUANID; SHIGONGXINGXI rows need the six joined
            // route columns.
            string sql = @"select GS_施工信息.*,路线名称,起点地名,止点地名,路线代码,起点桩号,止点桩号 from GS_施工信息 ,GIS_ROADINFO where ROADID=GIS_ROADINFO.ID and " + @where+" ";
            List<SHIGONGXINGXI> sgxxs = new List<SHIGONGXINGXI>();
            DataTable dt = GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SHIGONGXINGXI sgxx = new SHIGONGXINGXI(dt.Rows[i]);
                sgxxs.Add(sgxx);
            }
            return sgxxs;
        }
        /// <summary>
        /// 更新移动端显示缓存表
        /// </summary>
        /// <param name="ShowType"></param>
        /// <param name="ClientIP"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpdateShowLayer(string ShowType, string ClientIP,double StartM,double EndM,string RoadCode)
        {
            // First clears this client's earlier rows for the given ShowType. If the delete fails,
            // its error message is returned and nothing is inserted.
            string sql = "delete from gis_show_temp where SHOWTYPE=:p_showtype and CLIENTIP=:p_clientip";
            string str = ExtSQL(sql, CreateParam("p_showtype", ShowType), CreateParam("p_clientip", ClientIP));
            if (str != "1")
                return str;
            // Copies the 路面技术等级 rows of one road whose stake range lies strictly inside StartM and
            // EndM. For StartM 10 and EndM 20, a segment 12–18 is copied, but 10–15 is not,
            // because 10 is not greater than 10. rownum numbers the inserted rows 1, 2, 3 as
            // objectid, and 技术等级代码 and 技术等级 land in NOTE_1 and NOTE_2.
            sql = "insert into gis_show_temp(objectid,ID,路线代码,起点桩号,止点桩号,NOTE_1,NOTE_2,CLIENTIP,SHOWTYPE) (select  rownum objectid,ID,路线代码,起点桩号,止点桩号,技术等级代码,技术等级,:p_clientip,:p_showtype from 路面技术等级 where 路线代码=:p_roadcode and 起点桩号>:p_startm and 止点桩号<:p_endm)";
             // The delete and the insert run on separate connections. A failed insert therefore
             // leaves the old rows already deleted and returns the insert's error message.
             str = ExtSQL(sql,
                 CreateParam("p_clientip", ClientIP),
                 CreateParam("p_showtype", ShowType),
                 CreateParam("p_roadcode", RoadCode),
                 CreateParam("p_startm", StartM),
                 CreateParam("p_endm", EndM));
             return str;
        }
        /// <summary>
        /// 更新缓存表数据
        /// </summary>
        /// <param name="insertSQL"></param>
        /// <param name="deleteSQL"></param>
        /// <returns></returns>
        [OperationContract]
        public string UpdateShowDate(string insertSQL, string deleteSQL)
        {
            string str = "1";
            // Each statement must start, after optional whitespace and in any letter case, with
            // delete from or insert into gis_show_temp, followed by a word boundary, and must
            // contain no semicolon. "DELETE FROM gis_show_temp where CLIENTIP='a'" passes; "delete
            // from gis_show_temp2" fails at \b; any text containing ';' fails.
            if (!Regex.IsMatch(deleteSQL, @"^\s*delete\s+from\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase)
                || !Regex.IsMatch(insertSQL, @"^\s*insert\s+into\s+gis_show_temp\b[^;]*$", RegexOptions.IgnoreCase))
                return "只能删除和插入gis_show_temp的数据";
            // The caller's delete runs first, and the insert runs only if the delete returned "1".
            // Both run without parameters.
            str = ExtSQL(deleteSQL);
            if (str != "1")
                return str;
            return ExtSQL(insertSQL);
        }



        /// <summary>
        /// 获得数据表
        /// </summary>
        /// <param name="SQLCmd"></param>
        /// <returns></returns>
        private DataTable GetDataTable(string SQLCmd)
        {
            // Fills a new DataTable for one statement on its own connection; both using blocks
            // close the connection and adapter even when Fill throws.
            DataTable dt = new DataTable();
            using (OracleConnection conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleDataAdapter OraDA = new OracleDataAdapter(SQLCmd, conn))
                {
                    // Open sits outside the try, so connection failures propagate without being
                    // written to the log file.
                    conn.Open();
                    try
                    {
                        OraDA.Fill(dt);
                        return dt;
                    }
                    catch (Exception e)
                    {
                        // Appends the statement and exception text to a file on drive d: named by
                        // the current long date string. The bare throw then rethrows the original
                        // exception with its stack, so the caller still sees the failure.
                        System.IO.File.AppendAllText(@"d:\" + DateTime.Now.ToLongDateString(), SQLCmd + "====" + e.ToString());
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static OracleParameter CreateParam(string name, object value)
        {
            // A null value becomes DBNull.Value so the parameter binds as SQL NULL; for example, a
            // PersonalTask with a null BODY inserts NULL.
            return new OracleParameter(name, value ?? DBNull.Value);
        }
        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="SQLCmd"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private string ExtSQL(string SQLCmd, params OracleParameter[] parameters)
        {
            // Runs one non-query statement on its own connection and maps the outcome to a string;
            // every caller compares the result with "1".
            using (OracleConnection conn = new OracleConnection(m_Conn_Str))
            {
                using (OracleCommand Orac = new OracleCommand())
                {
                    // Only exceptions from ExecuteNonQuery become a message string; a failure to
                    // open the connection here is thrown to the caller instead.
                    conn.Open();
                    Orac.Connection = conn;
                    Orac.CommandText = SQLCmd;
                    // A call with no parameters, as in UpdateShowDate, receives an empty array
                    // through params, so the loop adds nothing.
                    if (parameters != null)
                    {
                        foreach (OracleParameter p in parameters)
                            Orac.Parameters.Add(p);
                    }
                    try
                    {
                        // Returns "1" whatever the number of affected rows, including zero.
                        Orac.ExecuteNonQuery();
                        return "1";
                    }
                    catch (Exception e)
                    {
                        return e.Message;
                    }

                }
            }
        }
    }
    /// <summary>
    /// 监听开关
    /// </summary>
    [DataContract]
    public class Monitor
    {
        /// <summary>
        /// Carries the single IsOFF value of the listening switch; it is filled from the first
        /// GS_监听开关 row by GetMonitor.
        /// </summary>
        private string _IsOFF;
        [DataMember]
        public string IsOFF
        {
            get { return _IsOFF; }
            set { _IsOFF = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dr"></param>
        public Monitor(DataRow dr)
        {
            // A NULL IsOFF column becomes an empty string, because DBNull.ToString returns "".
            IsOFF = dr["IsOFF"].ToString();
        }
    }
    /// <summary>
    /// 巡按上报附件处理
    /// </summary>
    [DataContract]
    public class InspAtta
    {
        /// <summary>
        /// Attachment contract; FILEBODY carries the raw file bytes in the serialized reply, and
        /// the other values are kept as strings.
        /// </summary>
        private string _ID;
        private string _IERID;
        private string _FILENAME;
        private byte[] _FILEBODY;
        private string _UPDATETIME;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public string IERID
        {
            get { return _IERID; }
            set { _IERID = value; }
        }
        [DataMember]
        public string FILENAME
        {
            get { return _FILENAME; }
            set { _FILENAME = value; }
        }
        [DataMember]
        public byte[] FILEBODY
        {
            get { return _FILEBODY; }
            set { _FILEBODY = value; }
        }
        [DataMember]
        public string UPDATETIME
        {
            get { return _UPDATETIME; }
            set { _UPDATETIME = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dr"></param>
        public InspAtta(DataRow dr)
        {
            // Columns are read by name, so a query that lacks one of them makes the indexer throw
            // ArgumentException.
            ID = dr["ID"].ToString();
            IERID = dr["IERID"].ToString();
            FILENAME = dr["FILENAME"].ToString();
            // The direct cast means a NULL FILEBODY, which arrives as DBNull, throws
            // InvalidCastException instead of giving null.
            FILEBODY = (byte[])dr["FILEBODY"];
            UPDATETIME = dr["UPDATETIME"].ToString();
        }

    }
    /// <summary>
    /// 巡检上报
    /// </summary>
    [DataContract]
    public class InspectionReport
    {
        /// <summary>
        /// Report contract combining GS_巡检上报 columns with the route columns joined from
        /// GIS_ROADINFO; every value, including X, Y and times, is a string.
        /// </summary>
        private string _ID;
        private string _XUANJIANLEIBIE;
        private string _QUEXIANIDS;
        private string _XUNJIANNEIRONG;
        private string _X;
        private string _Y;
        private string _IMEI;
        private string _REQUSTTIME;
        private string _LUDUANID;
        private string _ISHANDLE;
        private string _路线名称;
        private string _起点地名;
        private string _止点地名;
        private string _路线代码;
        private string _起点桩号;
        private string _止点桩号;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public string XUANJIANLEIBIE
        {
            get { return _XUANJIANLEIBIE; }
            set { _XUANJIANLEIBIE = value; }
        }
        [DataMember]
        public string QUEXIANIDS
        {
            get { return _QUEXIANIDS; }
            set { _QUEXIANIDS = value; }
        }
        [DataMember]
        public string XUNJIANNEIRONG
        {
            get { return _XUNJIANNEIRONG; }
            set { _XUNJIANNEIRONG = value; }
        }
        [DataMember]
        public string X
        {
            get { return _X; }
            set { _X = value; }
        }
        [DataMember]
        public string Y
        {
            get { return _Y; }
            set { _Y = value; }
        }
        [DataMember]
        public string IMEI
        {
            get { return _IMEI; }
            set { _IMEI = value; }
        }
        [DataMember]
        public string REQUSTTIME
        {
            get { return _REQUSTTIME; }
            set { _REQUSTTIME = value; }
        }
        [DataMember]
        public string LUDUANID
        {
            get { return _LUDUANID; }
            set { _LUDUANID = value; }
        }
        [DataMember]
        public string ISHANDLE
        {
            get { return _ISHANDLE; }
            set { _ISHANDLE = value; }
        }
        [DataMember]
        public string 路线名称
        {
            get { return _路线名称; }
            set { _路线名称 = value; }
        }
        [DataMember]
        public string 起点地名
        {
            get { return _起点地名; }
            set { _起点地名 = value; }
        }
        [DataMember]
        public string 止点地名
        {
            get { return _止点地名; }
            set { _止点地名 = value; }
        }
        [DataMember]
        public string 路线代码
        {
            get { return _路线代码; }
            set { _路线代码 = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _起点桩号; }
            set { _起点桩号 = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _止点桩号; }
            set { _止点桩号 = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dr"></param>
        public InspectionReport(DataRow dr)
        {
            // NULL columns become empty strings; REQUSTTIME is whatever text DataRow gives for the
            // column, not a parsed date.
            ID = dr["ID"].ToString();
            XUANJIANLEIBIE = dr["XUANJIANLEIBIE"].ToString();
            QUEXIANIDS = dr["QUEXIANIDS"].ToString();
            XUNJIANNEIRONG = dr["XUNJIANNEIRONG"].ToString();
            X = dr["X"].ToString();
            Y = dr["Y"].ToString();
            IMEI = dr["IMEI"].ToString();
            REQUSTTIME = dr["REQUSTTIME"].ToString();
            LUDUANID = dr["LUDUANID"].ToString();
            ISHANDLE = dr["ISHANDLE"].ToString();
            // These six route columns exist only in the joined query of GetInspectionReport, so
            // the constructor cannot read a plain GS_巡检上报 row.
            路线名称 = dr["路线名称"].ToString();
            起点地名 = dr["起点地名"].ToString();
            止点地名 = dr["止点地名"].ToString();
            路线代码 = dr["路线代码"].ToString();
            起点桩号 = dr["起点桩号"].ToString();
            止点桩号 = dr["止点桩号"].ToString();
        }
    }
    /// <summary>
    /// 缺陷类别
    /// </summary>
    [DataContract]
    public class DefectType
    {
        /// <summary>
        /// Defect category contract; FATHERID and SORTX stay strings, so any tree building or
        /// sorting by them is left to the client.
        /// </summary>
        private string _ID;
        private string _NAME;
        private string _FATHERID;
        private string _SORTX;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        [DataMember]
        public string FATHERID
        {
            get { return _FATHERID; }
            set { _FATHERID = value; }
        }
        [DataMember]
        public string SORTX
        {
            get { return _SORTX; }
            set { _SORTX = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dr"></param>
        public DefectType(DataRow dr)
        {
            // NULL columns become empty strings through DBNull.ToString.
            ID = dr["ID"].ToString();
            NAME = dr["NAME"].ToString();
            FATHERID = dr["FATHERID"].ToString();
            SORTX = dr["SORTX"].ToString();
        }
    }
    /// <summary>
    /// 个人任务
    /// </summary>
    [DataContract]
    public class PersonalTask
    {
        /// <summary>
        /// Task contract used both as a query result and as the argument to AddPersonalTask and
        /// UpPersonalTask; the route fields matter only for reads.
        /// </summary>
        private string _ID;
        private string _TITLE;
        private string _BODY;
        private string _ISSEND;
        private string _SENDTIME;
        private string _IMEI;
        private string _ISREQUEST;
        private string _LUDUANID;
        private string _TYPE;
        private string _路线名称;
        private string _起点地名;
        private string _止点地名;
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public string TITLE
        {
            get { return _TITLE; }
            set { _TITLE = value; }
        }
        [DataMember]
        public string BODY
        {
            get { return _BODY; }
            set { _BODY = value; }
        }
        [DataMember]
        public string ISSEND
        {
            get { return _ISSEND; }
            set { _ISSEND = value; }
        }
        [DataMember]
        public string SENDTIME
        {
            get { return _SENDTIME; }
            set { _SENDTIME = value; }
        }
        [DataMember]
        public string IMEI
        {
            get { return _IMEI; }
            set { _IMEI = value; }
        }
        [DataMember]
        public string ISREQUEST
        {
            get { return _ISREQUEST; }
            set { _ISREQUEST = value; }
        }
        [DataMember]
        public string LUDUANID
        {
            get { return _LUDUANID; }
            set { _LUDUANID = value; }
        }
        [DataMember]
        public string TYPE
        {
            get { return _TYPE; }
            set { _TYPE = value; }
        }
        [DataMember]
        public string 路线名称
        {
            get { return _路线名称; }
            set { _路线名称 = value; }
        }
        [DataMember]
        public string 起点地名
        {
            get { return _起点地名; }
            set { _起点地名 = value; }
        }
        [DataMember]
        public string 止点地名
        {
            get { return _止点地名; }
            set { _止点地名 = value; }
        }
        /// <summary>
        /// When a PersonalTask arrives as a service argument, DataContractSerializer fills its
        /// members without running this constructor.
        /// </summary>
        public PersonalTask(DataRow dr)
        {
            ID = dr["ID"].ToString();
            TITLE = dr["TITLE"].ToString();
            BODY = dr["BODY"].ToString();
            ISSEND = dr["ISSEND"].ToString();
            SENDTIME = dr["SENDTIME"].ToString();
            IMEI = dr["IMEI"].ToString();
            ISREQUEST = dr["ISREQUEST"].ToString();
            LUDUANID = dr["LUDUANID"].ToString();
            TYPE = dr["TYPE"].ToString();
            // These columns come only from GetPersonalTask's join with GIS_ROADINFO; a row from
            // GS_个人任务 alone would make these reads throw.
            路线名称 = dr["路线名称"].ToString();
            起点地名 = dr["起点地名"].ToString();
            止点地名 = dr["止点地名"].ToString();
        }
    }
}
