/*
 * Defines six WCF data-contract record types: Cleaning, SnowRoad, FrostRoad, CollapseRoad,
 * RoadExtend and ConserveWork. Each one is built from a single System.Data.DataRow by reading
 * columns whose names match its property names. Every field is a string, so each constructor turns
 * each cell into text with ToString, and a DBNull cell becomes an empty string. The types share no
 * state and never call each other. The only constructor shown for each needs a row whose table
 * carries every column that constructor names.
 */
#region  using引入库

#region  .NET Framework 引用
using System.Data;
using System.Runtime.Serialization;
using System.Web;
#endregion

#region  ArcGIS Server 引用
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Location;
#endregion

#endregion

namespace GISServices
{
    #region 数据属性定义
    /// <summary>
    /// A record of nine string members: OBJECTID and ID, 路线代码, the 起点桩号/止点桩号 pair, a code-and-text
    /// pair for 保洁级别, then 备注说明 and 导入时间. SnowRoad, FrostRoad and CollapseRoad repeat this layout
    /// and differ only in that code-and-text pair.
    /// </summary>
    [DataContract]
    public class Cleaning
    {
        /// <summary>
        /// Backing fields stay null until the DataRow constructor sets them. After that, each holds
        /// the cell's ToString text, which is the empty string for a DBNull cell.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _routecode;
        private string _beginroadbarage;
        private string _endroadbarage;
        private string _clearlvlcode;
        private string _clearlvl;
        private string _remark;
        private string _addtime;

        /// <summary>
        /// No DataMember here sets Name or Order. The wire names are therefore the property names
        /// themselves, Chinese ones included, and DataContractSerializer writes them in
        /// alphabetical ordinal order rather than in declaration order.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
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
            get { return _routecode; }
            set { _routecode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _endroadbarage; }
            set { _endroadbarage = value; }
        }
        [DataMember]
        public string 保洁级别代码
        {
            get { return _clearlvlcode; }
            set { _clearlvlcode = value; }
        }
        [DataMember]
        public string 保洁级别
        {
            get { return _clearlvl; }
            set { _clearlvl = value; }
        }
        [DataMember]
        public string 备注说明
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Looks up nine columns by name. If the row's table lacks any one of them, the indexer
        /// throws ArgumentException at that lookup and no object is produced. A null row fails at
        /// the first lookup with NullReferenceException.
        /// </summary>
        public Cleaning(System.Data.DataRow dr)
        {
            // OBJECTID is kept as text, so comparing or sorting IDs compares strings: "10" sorts
            // before "9".
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.保洁级别代码 = dr["保洁级别代码"].ToString();
            this.保洁级别 = dr["保洁级别"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            // A DateTime column comes out in the current thread culture's format. The same instant
            // can therefore give different 导入时间 text on servers with different cultures.
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Same shape and construction as Cleaning; the level pair here is 冰雪程度代码 and 冰雪程度, read from
    /// columns with exactly those names.
    /// </summary>
    [DataContract]
    public class SnowRoad
    {
        /// <summary>
        /// Each field backs the property in the same position. _snowlvlcode and _snowlvl hold the
        /// code and the text separately, and nothing ties one to the other.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _routecode;
        private string _beginroadbarage;
        private string _endroadbarage;
        private string _snowlvlcode;
        private string _snowlvl;
        private string _remark;
        private string _addtime;

        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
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
            get { return _routecode; }
            set { _routecode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _endroadbarage; }
            set { _endroadbarage = value; }
        }
        [DataMember]
        public string 冰雪程度代码
        {
            get { return _snowlvlcode; }
            set { _snowlvlcode = value; }
        }
        [DataMember]
        public string 冰雪程度
        {
            get { return _snowlvl; }
            set { _snowlvl = value; }
        }
        [DataMember]
        public string 备注说明
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// The first missing column ends construction with ArgumentException. A table shaped for
        /// Cleaning cannot be passed here unless it also has 冰雪程度代码 and 冰雪程度.
        /// </summary>
        public SnowRoad(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            // The code column is copied as text. A numeric cell of 3 becomes "3", and an
            // integer-typed column never keeps leading zeros, whereas a text column does.
            this.冰雪程度代码 = dr["冰雪程度代码"].ToString();
            this.冰雪程度 = dr["冰雪程度"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Same layout again, with 翻浆程度代码 and 翻浆程度 as the level pair. The five leading members and the
    /// two trailing ones keep the same names as in the other span records, so clients see matching
    /// keys across these types.
    /// </summary>
    [DataContract]
    public class FrostRoad
    {
        private string _objectid;
        private string _id;
        private string _routecode;
        private string _beginroadbarage;
        private string _endroadbarage;
        /// <summary>
        /// _frostlvlcode and _frostlvl back 翻浆程度代码 and 翻浆程度.
        /// </summary>
        private string _frostlvlcode;
        private string _frostlvl;
        private string _remark;
        private string _addtime;

        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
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
            get { return _routecode; }
            set { _routecode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _endroadbarage; }
            set { _endroadbarage = value; }
        }
        [DataMember]
        public string 翻浆程度代码
        {
            get { return _frostlvlcode; }
            set { _frostlvlcode = value; }
        }
        [DataMember]
        public string 翻浆程度
        {
            get { return _frostlvl; }
            set { _frostlvl = value; }
        }
        [DataMember]
        public string 备注说明
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Fills all nine members from same-named columns, in the same order as the other span
        /// records. Each setter only stores its value, so the order of these lines has no effect.
        /// </summary>
        public FrostRoad(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.翻浆程度代码 = dr["翻浆程度代码"].ToString();
            this.翻浆程度 = dr["翻浆程度"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Span record whose code-and-text pair is 塌方属性代码 and 塌方属性; otherwise it matches Cleaning
    /// member for member.
    /// </summary>
    [DataContract]
    public class CollapseRoad
    {
        private string _objectid;
        private string _id;
        private string _routecode;
        private string _beginroadbarage;
        private string _endroadbarage;
        /// <summary>
        /// _collapsecode and _collapse back 塌方属性代码 and 塌方属性.
        /// </summary>
        private string _collapsecode;
        private string _collapse;
        private string _remark;
        private string _addtime;

        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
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
            get { return _routecode; }
            set { _routecode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _endroadbarage; }
            set { _endroadbarage = value; }
        }
        [DataMember]
        public string 塌方属性代码
        {
            get { return _collapsecode; }
            set { _collapsecode = value; }
        }
        [DataMember]
        public string 塌方属性
        {
            get { return _collapse; }
            set { _collapse = value; }
        }
        [DataMember]
        public string 备注说明
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Requires the columns 塌方属性代码 and 塌方属性 in addition to the seven shared ones; a missing one
        /// throws ArgumentException.
        /// </summary>
        public CollapseRoad(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.塌方属性代码 = dr["塌方属性代码"].ToString();
            this.塌方属性 = dr["塌方属性"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// The widest record here, with twenty-two string members. Beyond the five shared key members
    /// it holds 改造日期 and 改造前/改造后 pairs for 技术等级, 路面等级 and 路面类型, each split into a code and a text,
    /// plus the two 路面宽度 values, 备注说明 and 导入时间.
    /// </summary>
    [DataContract]
    public class RoadExtend
    {
        private string _objectid;
        private string _id;
        private string _routecode;
        private string _beginroadbarage;
        private string _endroadbarage;
        /// <summary>
        /// Each before/after attribute uses two fields, a code and its text, which are filled from
        /// separate columns independently of each other.
        /// </summary>
        private string _transform_date;
        private string _tchlvlcodebefore;
        private string _tchlvlbefore;
        private string _tchlvlcodeafter;
        private string _tchlvlafter;
        private string _rdsrflvlcodebefore;
        private string _rdsrflvlbefore;
        private string _rdsrflvlcodeafter;
        private string _rdsrflvlafter;
        private string _rdsrftypecodebefore;
        private string _rdsrftypebefore;
        private string _rdsrftypecodeafter;
        private string _rdsrftypeafter;
        private string _remark;
        private string _rdsrfwidth_after;
        private string _rdsrfwidth_before;
        private string _addtime;
        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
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
            get { return _routecode; }
            set { _routecode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return _endroadbarage; }
            set { _endroadbarage = value; }
        }
        /// <summary>
        /// Kept as text. A DateTime column yields culture-formatted text, so reading it back as a
        /// date needs the same culture it was written with.
        /// </summary>
        [DataMember]
        public string 改造日期
        {
            get { return _transform_date; }
            set { _transform_date = value; }
        }
        [DataMember]
        public string 改造前技术等级代码
        {
            get { return _tchlvlcodebefore; }
            set { _tchlvlcodebefore = value; }
        }
        [DataMember]
        public string 改造前技术等级
        {
            get { return _tchlvlbefore; }
            set { _tchlvlbefore = value; }
        }
        [DataMember]
        public string 改造后技术等级代码
        {
            get { return _tchlvlcodeafter; }
            set { _tchlvlcodeafter = value; }
        }
        [DataMember]
        public string 改造后技术等级
        {
            get { return _tchlvlafter; }
            set { _tchlvlafter = value; }
        }
        [DataMember]
        public string 改造前路面等级代码
        {
            get { return _rdsrflvlcodebefore; }
            set { _rdsrflvlcodebefore = value; }
        }
        [DataMember]
        public string 改造前路面等级
        {
            get { return _rdsrflvlbefore; }
            set { _rdsrflvlbefore = value; }
        }
        [DataMember]
        public string 改造后路面等级代码
        {
            get { return _rdsrflvlcodeafter; }
            set { _rdsrflvlcodeafter = value; }
        }
        [DataMember]
        public string 改造后路面等级
        {
            get { return _rdsrflvlafter; }
            set { _rdsrflvlafter = value; }
        }
        [DataMember]
        public string 改造前路面类型代码
        {
            get { return _rdsrftypecodebefore; }
            set { _rdsrftypecodebefore = value; }
        }
        [DataMember]
        public string 改造前路面类型
        {
            get { return _rdsrftypebefore; }
            set { _rdsrftypebefore = value; }
        }
        [DataMember]
        public string 改造后路面类型代码
        {
            get { return _rdsrftypecodeafter; }
            set { _rdsrftypecodeafter = value; }
        }
        [DataMember]
        public string 改造后路面类型
        {
            get { return _rdsrftypeafter; }
            set { _rdsrftypeafter = value; }
        }
        [DataMember]
        public string 备注说明
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 路面宽度 is a string. A decimal cell such as 7.5 becomes "7.5" under a culture using a dot,
        /// or "7,5" under one using a comma.
        /// </summary>
        [DataMember]
        public string 改造后路面宽度
        {
            get { return _rdsrfwidth_after; }
            set { _rdsrfwidth_after = value; }
        }
        [DataMember]
        public string 改造前路面宽度
        {
            get { return _rdsrfwidth_before; }
            set { _rdsrfwidth_before = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Reads twenty-two columns, every one of which must exist in the row's table.
        /// </summary>
        public RoadExtend(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.改造日期 = dr["改造日期"].ToString();
            this.改造前技术等级代码 = dr["改造前技术等级代码"].ToString();
            this.改造前技术等级 = dr["改造前技术等级"].ToString();
            this.改造后技术等级代码 = dr["改造后技术等级代码"].ToString();
            this.改造后技术等级 = dr["改造后技术等级"].ToString();
            this.改造前路面等级代码 = dr["改造前路面等级代码"].ToString();
            this.改造前路面等级 = dr["改造前路面等级"].ToString();
            this.改造后路面等级代码 = dr["改造后路面等级代码"].ToString();
            this.改造后路面等级 = dr["改造后路面等级"].ToString();
            this.改造前路面类型代码 = dr["改造前路面类型代码"].ToString();
            this.改造前路面类型 = dr["改造前路面类型"].ToString();
            this.改造后路面类型代码 = dr["改造后路面类型代码"].ToString();
            this.改造后路面类型 = dr["改造后路面类型"].ToString();
            // These two assignments and 备注说明 come in a different order from the declarations. Each
            // setter only stores its value, so reordering them changes nothing.
            this.改造后路面宽度 = dr["改造后路面宽度"].ToString();
            this.改造前路面宽度 = dr["改造前路面宽度"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    /// <summary>
    /// Describes a single site rather than a span. It has one 所在桩号 instead of the 起点/止点 pair, no
    /// 路线代码, plus count, area and contact members, sixteen strings in all.
    /// </summary>
    [DataContract]
    public class ConserveWork
    {
        private string _objectid;
        private string _id;
        private string _repairdepname;
        private string _repairdepcode;
        /// <summary>
        /// When tracing a column, go by the property rather than the field name. _beginroadbarage
        /// backs 所在桩号, and _maintresno backs 所属管理单位.
        /// </summary>
        private string _beginroadbarage;
        private string _builddate;
        private string _locationcode;
        private string _location;
        private string _humanamount;
        private string _floorspace;
        private string _buildspace;
        private string _telephone;
        private string _principal;
        private string _maintresno;
        private string _remark;
        private string _addtime;
        [DataMember]
        public string OBJECTID
        {
            get { return _objectid; }
            set { _objectid = value; }
        }
        [DataMember]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        [DataMember]
        public string 养护工区道班名称
        {
            get { return _repairdepname; }
            set { _repairdepname = value; }
        }
        [DataMember]
        public string 养护工区道班编码
        {
            get { return _repairdepcode; }
            set { _repairdepcode = value; }
        }
        [DataMember]
        public string 所在桩号
        {
            get { return _beginroadbarage; }
            set { _beginroadbarage = value; }
        }
        [DataMember]
        public string 建成年份
        {
            get { return _builddate; }
            set { _builddate = value; }
        }
        [DataMember]
        public string 所在位置代码
        {
            get { return _locationcode; }
            set { _locationcode = value; }
        }
        [DataMember]
        public string 所在位置
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Counts and areas are strings. A numeric cell of 12 arrives as "12" and a DBNull as "",
        /// so code that needs numbers must parse them and handle the empty case.
        /// </summary>
        [DataMember]
        public string 人员数目
        {
            get { return _humanamount; }
            set { _humanamount = value; }
        }
        [DataMember]
        public string 占地面积
        {
            get { return _floorspace; }
            set { _floorspace = value; }
        }
        [DataMember]
        public string 建筑面积
        {
            get { return _buildspace; }
            set { _buildspace = value; }
        }
        [DataMember]
        public string 联系电话
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
        [DataMember]
        public string 负责人
        {
            get { return _principal; }
            set { _principal = value; }
        }
        [DataMember]
        public string 所属管理单位
        {
            get { return _maintresno; }
            set { _maintresno = value; }
        }
        /// <summary>
        /// The remark member here is 备注, not the 备注说明 used by the span records, and it serializes
        /// under that name.
        /// </summary>
        [DataMember]
        public string 备注
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Needs a column named 备注 rather than 备注说明, so a table shaped for the span records does
        /// not fit. 备注 is read before 所属管理单位, but the order of these independent setters has no
        /// effect.
        /// </summary>
        public ConserveWork(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.养护工区道班名称 = dr["养护工区道班名称"].ToString();
            this.养护工区道班编码 = dr["养护工区道班编码"].ToString();
            this.所在桩号 = dr["所在桩号"].ToString();
            this.建成年份 = dr["建成年份"].ToString();
            this.所在位置代码 = dr["所在位置代码"].ToString();
            this.所在位置 = dr["所在位置"].ToString();
            this.人员数目 = dr["人员数目"].ToString();
            this.占地面积 = dr["占地面积"].ToString();
            this.建筑面积 = dr["建筑面积"].ToString();
            this.联系电话 = dr["联系电话"].ToString();
            this.负责人 = dr["负责人"].ToString();
            this.备注 = dr["备注"].ToString();
            this.所属管理单位 = dr["所属管理单位"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
    #endregion
}
