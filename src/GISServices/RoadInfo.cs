/*
 * Builds a serializable road description and fills it from an Oracle database through one of three
 * constructors. The first constructor takes a road code and stake M. With the detailed flag set,
 * it first checks that the stake falls inside a segment of a computed table, then calls a stored
 * procedure that returns a '|'-delimited summary string and thirteen ref cursors, which become
 * per-stake indicator lists. Without the flag, it calls a lighter procedure that returns only a
 * summary string. The second constructor sums the mileage of a road's rows within one
 * administrative area, and the third reads the road's line record. None of them rethrows; a caught
 * exception leaves text in ErrMessage and keeps whatever properties were already set.
 */
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Location;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using CALVAZAWebGIS.Models;
using ESRI.ArcGIS.ADF.Connection.AGS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Xml.XPath;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Server;
namespace GISServices
{
    /// <summary>
    /// road信息
    /// </summary>

    [KnownType(typeof(RoadMInfo))]
    [DataContract]
    public class RoadInfo
    {
        /// <summary>
        /// Backing fields for the data-member properties below; only the properties carry
        /// DataMember attributes, so the serializer sees them and never these fields directly.
        /// </summary>
        private string _code;
        private string _name;
        private string _type;
        /// <summary>
        /// Start and end points; the constructors build these through RoadMInfo, and the first and
        /// third pass the route locator and server context through for them.
        /// </summary>
        private RoadMInfo _startm;
        private RoadMInfo _endm;
        private double _length;
        private RoadMInfo[] _roadmarray;
        /// <summary>
        /// Text descriptions copied verbatim from fields of a stored procedure's '|'-delimited
        /// summary string; they stay null when a constructor does not reach them.
        /// </summary>
        private string _description_roadwidth;
        private string _description_roadbasewidth;
        private string _description_pci;
        private string _description_pqi;
        private string _description_rqi;
        private string _description_rdi;
        private string _description_dr;
        private string _description_iri;
        private string _description_pssi;
        private string _description_addt;
        /// <summary>
        /// Per-stake indicator lists, one RoadMInfo per cursor row; only the detailed path of the
        /// first constructor creates them, so otherwise they are null rather than empty.
        /// </summary>
        private List<RoadMInfo> _pci;
        private List<RoadMInfo> _pqi;
        private List<RoadMInfo> _rqi;
        private List<RoadMInfo> _rdi;
        private List<RoadMInfo> _dr;
        private List<RoadMInfo> _iri;
        private List<RoadMInfo> _pssi;
        private List<RoadMInfo> _addt;
        private List<RoadMInfo> _bh;
        private List<RoadMInfo> _jgpic;
        private List<RoadMInfo> _lmpic;
        private List<RoadMInfo> _struct;
        private List<RoadMInfo> _repair;
        private List<RoadMInfo> _grade;
        private List<RoadMInfo> _width;
        private string _maintenanceenterprise;
        private string _maintenanceenterpriseid;
        private string _city_name;
        private string _city_code;
        /// <summary>
        /// Structure counts parsed from the summary string with Convert.ToInt16, so each holds at
        /// most 32767 and a non-numeric field aborts filling.
        /// </summary>
        private int _bridge;
        private int _biggestbridge;
        private int _bigbridge;
        private int _smallbridge;
        private int _culvert;
        private int _tunnel;
        private int _roadservices;
        private int _roadmaintenance;
        /// <summary>
        /// Non-null only after a caught exception; the detailed path also uses it as a scratch
        /// buffer for call context before clearing it on success.
        /// </summary>
        private string _errmessage;
        /// <summary>
        /// Not a data member, so the connection string is never serialized; each constructor stores
        /// its argument here and opens its own connection from it.
        /// </summary>
        private string StrConn;
        private bool IsClip;
        /// <summary>
        /// IsRequired = false on every member lets a deserializer accept objects where any of these
        /// are absent, which matches constructors that fill only part of the object. CODE is set to
        /// the road code, and it stays null when the detailed path finds the stake outside every
        /// segment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string CODE
        {
            get { return _code; }
            set { _code = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string  Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public RoadMInfo StartM
        {
            get { return _startm; }
            set { _startm = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public RoadMInfo EndM
        {
            get { return _endm; }
            set { _endm = value; }
        }
        /// <summary>
        /// Length is derived differently per constructor: the difference of the end and start M
        /// values in the detailed and line-record paths, a field read from the summary string in
        /// the brief path, and a sum of per-row mileage in the area constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public double Length
        {
            get { return _length; }
            set { _length = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public RoadMInfo[] RoadMArray
        {
            get { return _roadmarray; }
            set { _roadmarray = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_RoadWidth
        {
            get { return _description_roadwidth; }
            set { _description_roadwidth = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_RoadBaseWidth
        {
            get { return _description_roadbasewidth; }
            set { _description_roadbasewidth = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_PCI
        {
            get { return _description_pci; }
            set { _description_pci = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_PQI
        {
            get { return _description_pqi; }
            set { _description_pqi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_RQI
        {
            get { return _description_rqi; }
            set { _description_rqi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_RDI
        {
            get { return _description_rdi; }
            set { _description_rdi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_DR
        {
            get { return _description_dr; }
            set { _description_dr = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_IRI
        {
            get { return _description_iri; }
            set { _description_iri = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_PSSI
        {
            get { return _description_pssi; }
            set { _description_pssi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string Description_ADDT
        {
            get { return _description_addt; }
            set { _description_addt = value; }
        }
        /// <summary>
        /// Filled from the cur_PCI cursor; each entry carries the cursor row's stake and value, and
        /// the list keeps the cursor's row order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> PCI
        {
            get { return _pci; }
            set { _pci = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> PQI
        {
            get { return _pqi; }
            set { _pqi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> RQI
        {
            get { return _rqi; }
            set { _rqi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> RDI
        {
            get { return _rdi; }
            set { _rdi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> DR
        {
            get { return _dr; }
            set { _dr = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> IRI
        {
            get { return _iri; }
            set { _iri = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> PSSI
        {
            get { return _pssi; }
            set { _pssi = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> ADDT
        {
            get { return _addt; }
            set { _addt = value; }
        }
        /// <summary>
        /// Holds exactly one entry after the detailed path, not one per cursor row; see the BH loop
        /// in the constructor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> BH
        {
            get { return _bh; }
            set { _bh = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> JGPIC
        {
            get { return _jgpic; }
            set { _jgpic = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> LMPIC
        {
            get { return _lmpic; }
            set { _lmpic = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> STRUCT
        {
            get { return _struct; }
            set { _struct = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> REPAIR
        {
            get { return _repair; }
            set { _repair = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> GRADE
        {
            get { return _grade; }
            set { _grade = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public List<RoadMInfo> WIDTH
        {
            get { return _width; }
            set { _width = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string MaintenanceEnterprise
        {
            get { return _maintenanceenterprise; }
            set { _maintenanceenterprise = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string MaintenanceEnterpriseID
        {
            get { return _maintenanceenterpriseid; }
            set { _maintenanceenterpriseid = value; }
        }
        /// <summary>
        /// CITY_NAME and CITY_CODE are set only by the brief branch of the first constructor; the
        /// detailed branch's summary string has no city fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string CITY_NAME
        {
            get { return _city_name; }
            set { _city_name = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string CITY_CODE
        {
            get { return _city_code; }
            set { _city_code = value; }
        }
        /// <summary>
        /// Bridge, SmallBridge, BigBridge, BigestBridge, Culvert, Tunnel, RoadServices and
        /// RoadMaintenance are read from adjacent summary fields, but at different indices in the
        /// two branches.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int Bridge
        {
            get { return _bridge; }
            set { _bridge = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int BigestBridge
        {
            get { return _biggestbridge; }
            set { _biggestbridge = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int BigBridge
        {
            get { return _bigbridge; }
            set { _bigbridge = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int SmallBridge
        {
            get { return _smallbridge; }
            set { _smallbridge = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int Culvert
        {
            get { return _culvert; }
            set { _culvert = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int Tunnel
        {
            get { return _tunnel; }
            set { _tunnel = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int RoadServices
        {
            get { return _roadservices; }
            set { _roadservices = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public int RoadMaintenance
        {
            get { return _roadmaintenance; }
            set { _roadmaintenance = value; }
        }
        /// <summary>
        /// Callers should test this before trusting other properties, since a failure partway
        /// through leaves earlier properties filled and later ones at their defaults.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string ErrMessage
        {
            get { return _errmessage; }
            set { _errmessage = value; }
        }

        /// <summary>
        /// 根据M段获取详细的路的信息
        /// </summary>
        /// <param name="IsGetRoadMArray">是否需要路的详细数据</param>
        /// <param name="JCTableName"></param>
        /// <param name="roadm"></param>
        /// <param name="strConn">数据库连接字符串</param>
        /// <param name="_RtLocator"></param>
        /// <param name="_ServerContext"></param>
        public RoadInfo(bool IsGetRoadMArray,string JCTableName,RoadMInfo roadm, string strConn, ref IRouteLocator2 _RtLocator, ref IServerContext _ServerContext)
        {

            // Stored before branching; it is only read within this constructor, when each branch
            // opens its connection.
            StrConn = strConn;
             
            // The flag selects between two stored procedures: the detailed one adds an in-range
            // check and indicator cursors, and the brief one returns only a longer summary string
            // with place names and city.
            if (IsGetRoadMArray)
            {
                try
                {
                    // The using block disposes the connection even when an exception escapes to
                    // the catch below, so no connection stays open after a failure.
                    using (OracleConnection Conn = new OracleConnection(StrConn))
                    {
                        Conn.Open();
                        //判断桩号是否在路线范围内
                        string SegTableName = ("GIS_CALUATE_" + JCTableName).ToUpperInvariant().Replace("\"", "\"\"");
                        // Counts rows of GIS_CALUATE_<table, upper-cased> for this road whose
                        // 起点桩号..止点桩号 range contains M, inclusive at both ends; for a segment from
                        // 10.0 to 20.0, M = 20.0 counts and 20.01 does not. The single MVALUE
                        // parameter is referenced twice by name.
                        string SQLStrSeg = "select count(1) from \"" + SegTableName + "\" where 路线代码=:ROADCODE and 起点桩号<=:MVALUE and 止点桩号>=:MVALUE";
                        OracleCommand cmdseg = new OracleCommand(SQLStrSeg, Conn);
                        // A null road code is bound as DBNull, so the equality matches no row and
                        // the count is 0, which takes the out-of-range branch instead of throwing.
                        cmdseg.Parameters.AddWithValue("ROADCODE", (object)roadm.RoadCode ?? DBNull.Value);
                        cmdseg.Parameters.AddWithValue("MVALUE", roadm.M);

                        // Oracle returns count(1) as a number that is converted to Int16; a count
                        // above 32767 would throw OverflowException and be recorded by the catch.
                        int numseg = Convert.ToInt16(cmdseg.ExecuteScalar());
                        if (numseg == 0)
                        {
                            // Out of range: only CODE is set, to null, and ErrMessage stays
                            // untouched (null for a new object), so callers tell this case from a
                            // failure by CODE being null while ErrMessage is null.
                            CODE = null;
                        }
                        else
                        {
                            OracleCommand Command = new OracleCommand();
                            // Four scalar parameters come first: road code, M and table name as
                            // inputs, and the summary string as output, sized to 1000 characters.
                            // The thirteen cursor outputs follow, and their order must match the
                            // table mappings below.
                            OracleParameter[] _parms =
                            {
                            new OracleParameter("ROADCODE",OracleType.VarChar,10),
                            new OracleParameter("MVALUE",OracleType.Number,10),
                            new OracleParameter("JCTABLENAME",OracleType.VarChar,10),
                            new OracleParameter("ROADINFO",OracleType.VarChar,1000),


                            new OracleParameter("cur_PCI", OracleType.Cursor),
                            new OracleParameter("cur_PQI", OracleType.Cursor),
                            new OracleParameter("cur_RQI", OracleType.Cursor),
                            new OracleParameter("cur_RDI", OracleType.Cursor),
                            new OracleParameter("cur_DR", OracleType.Cursor),
                            new OracleParameter("cur_IRI", OracleType.Cursor),
                            new OracleParameter("cur_PSSI", OracleType.Cursor),
                            new OracleParameter("cur_ADDT", OracleType.Cursor),
                            new OracleParameter("cur_BH", OracleType.Cursor),
                            new OracleParameter("CUR_STRUCT", OracleType.Cursor),
                            new OracleParameter("CUR_REPAIR", OracleType.Cursor),
                            new OracleParameter("CUR_GRADE", OracleType.Cursor),
                            new OracleParameter("CUR_WIDTH", OracleType.Cursor)
                            };
                            // Only the first three parameters get values; the rest default to
                            // Input direction until the lines below mark them Output.
                            _parms[0].Value = roadm.RoadCode;
                            _parms[1].Value = roadm.M;
                            _parms[2].Value = JCTableName;
                            // Index 3 is the summary string, and 4 through 16 are the thirteen
                            // cursors, all outputs filled by the procedure.
                            _parms[3].Direction = ParameterDirection.Output;

                            _parms[4].Direction = ParameterDirection.Output;
                            _parms[5].Direction = ParameterDirection.Output;
                            _parms[6].Direction = ParameterDirection.Output;
                            _parms[7].Direction = ParameterDirection.Output;
                            _parms[8].Direction = ParameterDirection.Output;
                            _parms[9].Direction = ParameterDirection.Output;
                            _parms[10].Direction = ParameterDirection.Output;
                            _parms[11].Direction = ParameterDirection.Output;
                            _parms[12].Direction = ParameterDirection.Output;
                            _parms[13].Direction = ParameterDirection.Output;
                            _parms[14].Direction = ParameterDirection.Output;
                            _parms[15].Direction = ParameterDirection.Output;
                            _parms[16].Direction = ParameterDirection.Output;

                            // The command runs on the connection already opened for the range
                            // check, so both queries share one connection.
                            Command.Connection = Conn;
                            Command.CommandText = "RENVOTOR.GET_ROAD_CLIP_JC_INFO";
                            Command.CommandType = CommandType.StoredProcedure;
                            // Parameters are added in array order, so the cursor parameters keep
                            // the positions that the adapter's Table, Table1, ... names follow.
                            Command.Parameters.Add(_parms[0]);
                            Command.Parameters.Add(_parms[1]);
                            Command.Parameters.Add(_parms[2]);
                            Command.Parameters.Add(_parms[3]);
                            Command.Parameters.Add(_parms[4]);
                            Command.Parameters.Add(_parms[5]);
                            Command.Parameters.Add(_parms[6]);
                            Command.Parameters.Add(_parms[7]);
                            Command.Parameters.Add(_parms[8]);
                            Command.Parameters.Add(_parms[9]);
                            Command.Parameters.Add(_parms[10]);
                            Command.Parameters.Add(_parms[11]);
                            Command.Parameters.Add(_parms[12]);
                            Command.Parameters.Add(_parms[13]);
                            Command.Parameters.Add(_parms[14]);
                            Command.Parameters.Add(_parms[15]);
                            Command.Parameters.Add(_parms[16]);


                            // ErrMessage gathers call context while the call runs. A later
                            // exception message is appended after it, so the failing road, stake
                            // and table are visible; on success it is cleared again.
                            ErrMessage = ErrMessage + "【" + roadm.RoadCode + "】【" + roadm.M + "】【" + JCTableName + "】";

                            // Fill executes the procedure itself; no separate Execute call is
                            // needed, and the ROADINFO output is readable afterwards. The adapter
                            // names each returned cursor table Table, Table1, ... in cursor order,
                            // and these mappings rename them so the loops can look them up by
                            // cursor name. Adding or reordering a cursor means changing the
                            // parameter position and the mapping suffix together, or a loop reads
                            // the wrong table.
                            OracleDataAdapter ODA = new OracleDataAdapter(Command);
                            ODA.TableMappings.Add("Table", "cur_PCI");
                            ODA.TableMappings.Add("Table1", "cur_PQI");
                            ODA.TableMappings.Add("Table2", "cur_RQI");
                            ODA.TableMappings.Add("Table3", "cur_RDI");
                            ODA.TableMappings.Add("Table4", "cur_DR");
                            ODA.TableMappings.Add("Table5", "cur_IRI");
                            ODA.TableMappings.Add("Table6", "cur_PSSI");
                            ODA.TableMappings.Add("Table7", "cur_ADDT");
                            ODA.TableMappings.Add("Table8", "cur_BH");
                            ODA.TableMappings.Add("Table9", "CUR_STRUCT");
                            ODA.TableMappings.Add("Table10", "CUR_REPAIR");
                            ODA.TableMappings.Add("Table11", "CUR_GRADE");
                            ODA.TableMappings.Add("Table12", "CUR_WIDTH");
                            DataSet DS = new DataSet();
                            ODA.Fill(DS);
                            // The summary string is split on '|'. This branch reads fields 0 to
                            // 22: name, start stake, end stake, enterprise id, enterprise, six
                            // descriptions, eight counts and four more descriptions. A DBNull
                            // output becomes "" and splits into one element, so reading index 1
                            // throws IndexOutOfRangeException, which is caught.
                            string[] RoadInfo = Command.Parameters["ROADINFO"].Value.ToString().Split(new char[] { '|' });
                            // A progress marker: an error text containing 【2】 shows the failure
                            // came after Fill and the split, while parsing the fields or cursors.
                            ErrMessage = ErrMessage + "【2】";
                            CODE = roadm.RoadCode;
                            Name = RoadInfo[0];
                            RoadMInfo r = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(RoadInfo[1]), ref _RtLocator, ref _ServerContext);
                            StartM = r;
                            Type = "";
                            RoadMInfo r1 = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(RoadInfo[2]), ref _RtLocator, ref _ServerContext);
                            EndM = r1;
                            // Computed from the two endpoints rather than read from the string; M
                            // values of 3.2 and 15.7 give a Length of 12.5.
                            Length = EndM.M - StartM.M;
                            MaintenanceEnterpriseID = RoadInfo[3];
                            MaintenanceEnterprise = RoadInfo[4];

                            Description_RoadWidth = RoadInfo[5];
                            Description_RoadBaseWidth = RoadInfo[6];
                            Description_ADDT = RoadInfo[7];
                            Description_PQI = RoadInfo[8];
                            Description_PCI = RoadInfo[9];
                            Description_PSSI = RoadInfo[10];
                            // Each Convert.ToInt16 throws on an empty or non-numeric field
                            // (FormatException) or on a value beyond ±32767 (OverflowException);
                            // either way the catch runs and later properties stay unset.
                            Bridge = Convert.ToInt16(RoadInfo[11]);
                            SmallBridge = Convert.ToInt16(RoadInfo[12]);
                            BigBridge = Convert.ToInt16(RoadInfo[13]);
                            BigestBridge = Convert.ToInt16(RoadInfo[14]);
                            Culvert = Convert.ToInt16(RoadInfo[15]);
                            Tunnel = Convert.ToInt16(RoadInfo[16]);
                            RoadServices = Convert.ToInt16(RoadInfo[17]);
                            RoadMaintenance = Convert.ToInt16(RoadInfo[18]);
                            Description_RQI = RoadInfo[19];
                            Description_RDI = RoadInfo[20];
                            Description_DR = RoadInfo[21];
                            Description_IRI = RoadInfo[22];
                            #region 公共字段
                            PCI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_PCI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.PCI = Convert.ToDouble(dr[2]);
                                PCI.Add(roadminfo);
                            }
                            PQI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_PQI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.PQI = Convert.ToDouble(dr[2]);
                                PQI.Add(roadminfo);
                            }
                            // RQI, RDI, DR, IRI and PSSI repeat the PCI pattern, each writing
                            // column 2 into its own property of the entry.
                            RQI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_RQI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.RQI = Convert.ToDouble(dr[2]);
                                RQI.Add(roadminfo);
                            }
                            RDI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_RDI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.RDI = Convert.ToDouble(dr[2]);
                                RDI.Add(roadminfo);
                            }
                            DR = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_DR"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.DR = Convert.ToDouble(dr[2]);
                                DR.Add(roadminfo);
                            }
                            //IRI数据
                            IRI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_IRI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.IRI = Convert.ToDouble(dr[2]);
                                IRI.Add(roadminfo);
                            }
                            PSSI = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_PSSI"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.PSSI = Convert.ToDouble(dr[2]);
                                PSSI.Add(roadminfo);
                            }
                            ADDT = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["cur_ADDT"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                // ADDT is a whole number of vehicles a day, unlike the other
                                // indicators, which are read as double.
                                roadminfo.ADDT = Convert.ToInt32(dr[2]);
                                ADDT.Add(roadminfo);
                            }
                            BH = new List<RoadMInfo>();
                            // i counts how many codes have been appended, so only the first three
                            // rows contribute: rows A, B, C and D give "[A][B][C]". The loop still
                            // visits the remaining rows without using them, and it reads column 0
                            // rather than a stake.
                            int i = 1;
                            // A single entry with M of -1 instead of a cursor stake; it is added
                            // even when the cursor is empty, so BH then holds one entry with no
                            // codes appended.
                            RoadMInfo r2 = new RoadMInfo(CODE, -1);
                            foreach (DataRow dr in DS.Tables["cur_BH"].Rows)
                            {

                                if (i <= 3)
                                {
                                    r2.BH = r2.BH + "[" + dr[0].ToString() + "]";
                                    i++;
                                }

                            }
                            BH.Add(r2);
                            //养护路面等级和路面宽度
                            STRUCT = new List<RoadMInfo>();
                            // STRUCT rows carry a stake in column 1 and six text columns, 2
                            // through 7. These and the REPAIR, GRADE and WIDTH values use
                            // ToString, so a DBNull becomes "" instead of throwing as the numeric
                            // columns would.
                            foreach (DataRow dr in DS.Tables["CUR_STRUCT"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.STRUCT_SMC = dr[2].ToString();
                                roadminfo.STRUCT_ZMC = dr[3].ToString();
                                roadminfo.STRUCT_XMC = dr[4].ToString();
                                roadminfo.STRUCT_JC = dr[5].ToString();
                                roadminfo.STRUCT_DJC = dr[6].ToString();
                                roadminfo.STRUCT_DC = dr[7].ToString();
                                STRUCT.Add(roadminfo);
                            }
                            // REPAIR, GRADE and WIDTH share one layout: column 1 is the stake and
                            // column 2 the text value.
                            REPAIR = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["CUR_REPAIR"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.REPAIR = dr[2].ToString();
                                REPAIR.Add(roadminfo);
                            }
                            GRADE = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["CUR_GRADE"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.GRADE = dr[2].ToString();
                                GRADE.Add(roadminfo);
                            }
                            WIDTH = new List<RoadMInfo>();
                            foreach (DataRow dr in DS.Tables["CUR_WIDTH"].Rows)
                            {
                                RoadMInfo roadminfo = new RoadMInfo(CODE, Convert.ToDouble(dr[1]));
                                roadminfo.WIDTH = dr[2].ToString();
                                WIDTH.Add(roadminfo);
                            }
                            #endregion
                            // Success discards the context prefix and the 【2】 marker, so a
                            // non-null ErrMessage always means this constructor caught an
                            // exception.
                            ErrMessage = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Appends to the context already gathered, producing a text such as
                    // 【code】【M】【table】 followed by the marker (if reached) and the exception
                    // message; a failure before the context line leaves only the message.
                    ErrMessage = ErrMessage + "  road clip JC" + e.Message;
                }
            }
            else 
            {
                try
                {
                    // The brief branch skips the range check, so a stake outside the road leaves
                    // it to the procedure, and any resulting parse failure lands in the catch.
                    using (OracleConnection Conn = new OracleConnection(StrConn))
                    {
                        Conn.Open();

                        // A single scalar output and no cursors, so ExecuteNonQuery suffices and
                        // no DataSet is built.
                        OracleCommand Command = new OracleCommand();
                        OracleParameter[] _parms =
                    {
                        new OracleParameter("ROADCODE",OracleType.VarChar,10),
                        new OracleParameter("MValue",OracleType.Number,10),
                        new OracleParameter("ROADINFO",OracleType.VarChar,1000)
                    };
                        _parms[0].Value = roadm.RoadCode;
                        _parms[1].Value = roadm.M;
                        _parms[2].Direction = ParameterDirection.Output;
                        Command.Connection = Conn;
                        Command.CommandText = "RENVOTOR.GET_ROAD_CLIP_INFO";
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.Parameters.Add(_parms[0]);
                        Command.Parameters.Add(_parms[1]);
                        Command.Parameters.Add(_parms[2]);
                        Command.ExecuteNonQuery();
                        // This layout has 28 fields: 0 name, 1 start stake, 2 start place name, 3
                        // end stake, 4 end place name, 5 length, 6 and 7 enterprise id and name, 8
                        // and 9 city code and name, 10 to 15 descriptions, 16 to 23 counts, and 24
                        // to 27 descriptions. Shared fields sit five places later than in the
                        // detailed branch; for example, Bridge is at 16 here and 11 there.
                        string[] RoadInfo = Command.Parameters["ROADINFO"].Value.ToString().Split(new char[] { '|' });
                        CODE = roadm.RoadCode;
                        Name = RoadInfo[0];
                        RoadMInfo r = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(RoadInfo[1]), ref _RtLocator, ref _ServerContext);
                        r.MAddressName = RoadInfo[2];
                        StartM = r;
                        Type = "";
                        RoadMInfo r1 = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(RoadInfo[3]), ref _RtLocator, ref _ServerContext);
                        r1.MAddressName = RoadInfo[4];
                        EndM = r1;
                        // Length is taken from the procedure as a number rather than computed from
                        // the two stakes.
                        Length = Convert.ToDouble(RoadInfo[5]);
                        MaintenanceEnterpriseID = RoadInfo[6];
                        MaintenanceEnterprise = RoadInfo[7];
                        CITY_CODE = RoadInfo[8];
                        CITY_NAME = RoadInfo[9];

                        Description_RoadWidth = RoadInfo[10];
                        Description_RoadBaseWidth = RoadInfo[11];
                        Description_ADDT = RoadInfo[12];
                        Description_PQI = RoadInfo[13];
                        Description_PCI = RoadInfo[14];
                        Description_PSSI = RoadInfo[15];
                        Bridge = Convert.ToInt16(RoadInfo[16]);
                        SmallBridge = Convert.ToInt16(RoadInfo[17]);
                        BigBridge = Convert.ToInt16(RoadInfo[18]);
                        BigestBridge = Convert.ToInt16(RoadInfo[19]);
                        Culvert = Convert.ToInt16(RoadInfo[20]);
                        Tunnel = Convert.ToInt16(RoadInfo[21]);
                        RoadServices = Convert.ToInt16(RoadInfo[22]);
                        RoadMaintenance = Convert.ToInt16(RoadInfo[23]);
                        Description_RQI = RoadInfo[24];
                        Description_RDI = RoadInfo[25];
                        Description_DR = RoadInfo[26];
                        Description_IRI = RoadInfo[27];

                    }
                }
                catch (Exception e)
                {
                    // Replaces, rather than appends to, ErrMessage with the road code and M in
                    // brackets followed by the exception message.
                    ErrMessage = "road 管辖区 [roadcode:" + roadm.RoadCode + ";M:" + roadm.M + "]" + e.Message;
                }
            }
        
        }
        /// <summary>
        /// 一个县主要公路总里程
        /// </summary>
        /// <param name="CityCode"></param>
        /// <param name="RoadCode"></param>
        /// <param name="strConn"></param>
        public RoadInfo(string CityCode, string RoadCode, string strConn)
        {
            // Only StartM, EndM, Length and possibly ErrMessage are set; CODE, Name and the other
            // properties keep their defaults.
            StrConn = strConn;
            // Rows for one road within one parent administrative area, sorted by start stake, so
            // the first row holds the lowest 起点桩号 and the last row the highest.
            string SQLStr = @"select 起点桩号,起点地名,止点桩号,止点地名,晴雨通车里程 
                                        from gis_roadinfo 
                                        where 路线代码=:RoadCode and 上级行政区代码=:CityCode order by 起点桩号";
            
            try
            {
                DataTable roadmarray = new DataTable();
                using (OracleConnection cn = new OracleConnection(StrConn))
                {
                    using (OracleDataAdapter ad = new OracleDataAdapter(SQLStr, cn))
                    {
                        // Null codes are bound as DBNull, which matches no row, so the loop never
                        // runs and Length stays 0 with StartM and EndM null.
                        ad.SelectCommand.Parameters.AddWithValue("RoadCode", (object)RoadCode ?? DBNull.Value);
                        ad.SelectCommand.Parameters.AddWithValue("CityCode", (object)CityCode ?? DBNull.Value);
                        cn.Open();
                        ad.Fill(roadmarray);
                        // Writes the row count to the process console output and has no effect on
                        // the result.
                        Console.WriteLine(roadmarray.Rows.Count);
                    }
                }
                Length = 0;
                // A single pass sets StartM from row 0, EndM from the last row and Length as a
                // running sum; with one row, both checks fire on i = 0, so start and end come from
                // the same row.
                for (int i = 0; i < roadmarray.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        StartM = new RoadMInfo(RoadCode, Convert.ToDouble(roadmarray.Rows[0]["起点桩号"].ToString()));
                        StartM.MAddressName = roadmarray.Rows[0]["起点地名"].ToString();
                    }
                    if (i == roadmarray.Rows.Count - 1)
                    {
                        EndM = new RoadMInfo(RoadCode, Convert.ToDouble(roadmarray.Rows[roadmarray.Rows.Count - 1]["止点桩号"].ToString()));
                        EndM.MAddressName = roadmarray.Rows[roadmarray.Rows.Count - 1]["止点地名"].ToString();
                    }
                    // Length is the sum of each row's 晴雨通车里程 rather than the stake difference, so
                    // gaps between rows are not counted: rows of 2.5 and 4.0 give 6.5 even if
                    // their stakes span more.
                    Length = Length + Convert.ToDouble(roadmarray.Rows[i]["晴雨通车里程"].ToString());
                }
            }
            catch (Exception e) 
            {
                ErrMessage = e.Message;
            }
        }
        /// <summary>
        /// 路线基本信息
        /// </summary>
        /// <param name="strConn"></param>
        public RoadInfo(RoadMInfo roadm, string strConn, ref IRouteLocator2 _RtLocator, ref IServerContext _ServerContext)
        {
            StrConn = strConn;
            // Reads the road's line record by code: FMEAS and TMEAS become the start and end
            // stakes, and CLASSNAME becomes Type.
            string SQLStr = "select NAMECODE,NAME,CLASSNAME,FMEAS,TMEAS from Road_Line where NameCode=:RoadCode";
            try
            {
                DataTable roadmarray = new DataTable();
                using (OracleConnection cn = new OracleConnection(StrConn))
                {
                    using (OracleDataAdapter ad = new OracleDataAdapter(SQLStr, cn))
                    {
                        // A null road code is bound as DBNull, which matches nothing, so every
                        // property keeps its default and ErrMessage stays null.
                        ad.SelectCommand.Parameters.AddWithValue("RoadCode", (object)roadm.RoadCode ?? DBNull.Value);
                        cn.Open();
                        ad.Fill(roadmarray);
                        Console.WriteLine(roadmarray.Rows.Count);
                    }
                }
                // Each row overwrites the same properties, so with several rows for one code, the
                // last row read wins.
                foreach (System.Data.DataRow r in roadmarray.Rows)
                {
                    CODE = r["NAMECODE"].ToString();
                    Name = r["NAME"].ToString();
                    Type = r["CLASSNAME"].ToString();
                    // Unlike the other constructors, StartM and EndM use the input road code
                    // rather than the NAMECODE just read, and their MAddressName is set to an
                    // empty string.
                    RoadMInfo tempstartm = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(r["FMEAS"]), ref _RtLocator, ref _ServerContext);
                    tempstartm.MAddressName = "";
                    StartM = tempstartm;
                    RoadMInfo tempendm = new RoadMInfo(roadm.RoadCode, Convert.ToDouble(r["TMEAS"]), ref _RtLocator, ref _ServerContext);
                    tempendm.MAddressName = "";
                    EndM = tempendm;
                    // The stake difference: an FMEAS of 0 and a TMEAS of 48.6 give a Length of
                    // 48.6, computed from the M values of the built RoadMInfo objects.
                    Length = tempendm.M - tempstartm.M;
                    // Enterprise fields are set to empty strings, not left null, whenever at least
                    // one row is found.
                    MaintenanceEnterpriseID = "";
                    MaintenanceEnterprise = "";
                    // Console output of the first column's type for every row; it does not change
                    // the object.
                    Console.WriteLine(roadmarray.Columns[0].DataType.ToString());
                }
            }
            catch (Exception e)
            {
                // ErrMessage receives the SQL text and the exception's message.
                ErrMessage = SQLStr + e.Message;
            }
        }
    }
}
