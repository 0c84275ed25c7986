/*
 * Builds a text-only snapshot of one DataRow and exposes it as a data contract, in the same way as
 * GSRoadHighway but with a different set of columns. The row must supply five key columns, then
 * five groups, each made of one 列养总里程 column followed by 优, 良, 次 and 差 grade columns, then 导入时间:
 * thirty-one names in all. Unlike GSRoadHighway, the groups here have no 中等 column, so a row
 * shaped for one class cannot build the other. The constructor fills every property once, and
 * afterwards the object is independent of the row.
 */
using System.Data;
using System.Runtime.Serialization;


namespace GISServices
{
    /// <summary>
    /// With no Namespace given, the contract namespace comes from the CLR namespace GISServices.
    /// This type and GSRoadHighway therefore share a namespace and differ only by class name, and
    /// renaming the class changes the contract name.
    /// </summary>
    [DataContract]
    public class PTRoadHighway
    {
        #region 字段

        string _OBJECTID;

        string _ID;

        string _行政区划代码;

        string _月份代码;

        string _月份;

        /// <summary>
        /// Each of the five prefixes has one total field followed by four grade fields. Nothing in
        /// the class checks that the grade values add up to the total, and because all of them are
        /// strings no arithmetic happens here.
        /// </summary>
        string _国道列养总里程;

        string _国道优等路;

        string _国道良等路;

        string _国道次等路;

        string _国道差等路;

        string _省道列养总里程;

        string _省道优等路;

        string _省道良等路;

        string _省道次等路;

        string _省道差等路;

        string _县道列养总里程;

        string _县道优等路;

        string _县道良等路;

        string _县道次等路;

        string _县道差等路;

        string _乡道列养总里程;

        string _乡道优等路;

        string _乡道良等路;

        string _乡道次等路;

        string _乡道差等路;

        string _专用道列养总里程;

        string _专用道优等路;

        string _专用道良等路;

        string _专用道次等路;

        string _专用道差等路;

        string _导入时间;


        #endregion

        #region 属性

        /// <summary>
        /// OBJECTID
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            // Properties pass values straight through. Numeric-looking values stay strings, so
            // consumers must parse them, and an empty string from a DBNull cell makes int.Parse or
            // double.Parse throw FormatException.
            get { return _OBJECTID; }
            set { _OBJECTID = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 行政区划代码
        /// </summary>
        [DataMember]
        public string 行政区划代码
        {
            get { return _行政区划代码; }
            set { _行政区划代码 = value; }
        }

        /// <summary>
        /// 月份代码
        /// </summary>
        [DataMember]
        public string 月份代码
        {
            get { return _月份代码; }
            set { _月份代码 = value; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        [DataMember]
        public string 月份
        {
            get { return _月份; }
            set { _月份 = value; }
        }

        /// <summary>
        /// 国道列养总里程
        /// </summary>
        [DataMember]
        public string 国道列养总里程
        {
            get { return _国道列养总里程; }
            set { _国道列养总里程 = value; }
        }

        /// <summary>
        /// 国道优等路
        /// </summary>
        [DataMember]
        public string 国道优等路
        {
            get { return _国道优等路; }
            set { _国道优等路 = value; }
        }

        /// <summary>
        /// 国道良等路
        /// </summary>
        [DataMember]
        public string 国道良等路
        {
            get { return _国道良等路; }
            set { _国道良等路 = value; }
        }

        /// <summary>
        /// 国道次等路
        /// </summary>
        [DataMember]
        public string 国道次等路
        {
            get { return _国道次等路; }
            set { _国道次等路 = value; }
        }

        /// <summary>
        /// 国道差等路
        /// </summary>
        [DataMember]
        public string 国道差等路
        {
            get { return _国道差等路; }
            set { _国道差等路 = value; }
        }

        /// <summary>
        /// 省道列养总里程
        /// </summary>
        [DataMember]
        public string 省道列养总里程
        {
            get { return _省道列养总里程; }
            set { _省道列养总里程 = value; }
        }

        /// <summary>
        /// 省道优等路
        /// </summary>
        [DataMember]
        public string 省道优等路
        {
            get { return _省道优等路; }
            set { _省道优等路 = value; }
        }

        /// <summary>
        /// 省道良等路
        /// </summary>
        [DataMember]
        public string 省道良等路
        {
            get { return _省道良等路; }
            set { _省道良等路 = value; }
        }

        /// <summary>
        /// 省道次等路
        /// </summary>
        [DataMember]
        public string 省道次等路
        {
            get { return _省道次等路; }
            set { _省道次等路 = value; }
        }

        /// <summary>
        /// 省道差等路
        /// </summary>
        [DataMember]
        public string 省道差等路
        {
            get { return _省道差等路; }
            set { _省道差等路 = value; }
        }

        /// <summary>
        /// 县道列养总里程
        /// </summary>
        [DataMember]
        public string 县道列养总里程
        {
            get { return _县道列养总里程; }
            set { _县道列养总里程 = value; }
        }

        /// <summary>
        /// 县道优等路
        /// </summary>
        [DataMember]
        public string 县道优等路
        {
            get { return _县道优等路; }
            set { _县道优等路 = value; }
        }

        /// <summary>
        /// 县道良等路
        /// </summary>
        [DataMember]
        public string 县道良等路
        {
            get { return _县道良等路; }
            set { _县道良等路 = value; }
        }

        /// <summary>
        /// 县道次等路
        /// </summary>
        [DataMember]
        public string 县道次等路
        {
            get { return _县道次等路; }
            set { _县道次等路 = value; }
        }

        /// <summary>
        /// 县道差等路
        /// </summary>
        [DataMember]
        public string 县道差等路
        {
            get { return _县道差等路; }
            set { _县道差等路 = value; }
        }

        /// <summary>
        /// 乡道列养总里程
        /// </summary>
        [DataMember]
        public string 乡道列养总里程
        {
            get { return _乡道列养总里程; }
            set { _乡道列养总里程 = value; }
        }

        /// <summary>
        /// 乡道优等路
        /// </summary>
        [DataMember]
        public string 乡道优等路
        {
            get { return _乡道优等路; }
            set { _乡道优等路 = value; }
        }

        /// <summary>
        /// 乡道良等路
        /// </summary>
        [DataMember]
        public string 乡道良等路
        {
            get { return _乡道良等路; }
            set { _乡道良等路 = value; }
        }

        /// <summary>
        /// 乡道次等路
        /// </summary>
        [DataMember]
        public string 乡道次等路
        {
            get { return _乡道次等路; }
            set { _乡道次等路 = value; }
        }

        /// <summary>
        /// 乡道差等路
        /// </summary>
        [DataMember]
        public string 乡道差等路
        {
            get { return _乡道差等路; }
            set { _乡道差等路 = value; }
        }

        /// <summary>
        /// 专用道列养总里程
        /// </summary>
        [DataMember]
        public string 专用道列养总里程
        {
            get { return _专用道列养总里程; }
            set { _专用道列养总里程 = value; }
        }

        /// <summary>
        /// 专用道优等路
        /// </summary>
        [DataMember]
        public string 专用道优等路
        {
            get { return _专用道优等路; }
            set { _专用道优等路 = value; }
        }

        /// <summary>
        /// 专用道良等路
        /// </summary>
        [DataMember]
        public string 专用道良等路
        {
            get { return _专用道良等路; }
            set { _专用道良等路 = value; }
        }

        /// <summary>
        /// 专用道次等路
        /// </summary>
        [DataMember]
        public string 专用道次等路
        {
            get { return _专用道次等路; }
            set { _专用道次等路 = value; }
        }

        /// <summary>
        /// 专用道差等路
        /// </summary>
        [DataMember]
        public string 专用道差等路
        {
            get { return _专用道差等路; }
            set { _专用道差等路 = value; }
        }

        /// <summary>
        /// 导入时间
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get { return _导入时间; }
            set { _导入时间 = value; }
        }

        #endregion


        #region 实现方法

        /// <summary>
        /// Needs every one of the thirty-one columns. A row from a table shaped for GSRoadHighway
        /// fails with ArgumentException at the first 列养总里程 read, because that table has no such
        /// column.
        /// </summary>
        public PTRoadHighway(DataRow dr)
        {

            // If any read throws, the exception leaves the constructor and the caller gets no
            // instance, so a half-filled object is never seen.
            this.OBJECTID = dr["OBJECTID"].ToString();

            this.ID = dr["ID"].ToString();

            this.行政区划代码 = dr["行政区划代码"].ToString();

            this.月份代码 = dr["月份代码"].ToString();

            this.月份 = dr["月份"].ToString();

            // An empty cell comes back as DBNull and yields "", not "0". A total with no value
            // therefore looks different from a total of zero.
            this.国道列养总里程 = dr["国道列养总里程"].ToString();

            this.国道优等路 = dr["国道优等路"].ToString();

            this.国道良等路 = dr["国道良等路"].ToString();

            this.国道次等路 = dr["国道次等路"].ToString();

            this.国道差等路 = dr["国道差等路"].ToString();

            this.省道列养总里程 = dr["省道列养总里程"].ToString();

            this.省道优等路 = dr["省道优等路"].ToString();

            this.省道良等路 = dr["省道良等路"].ToString();

            this.省道次等路 = dr["省道次等路"].ToString();

            this.省道差等路 = dr["省道差等路"].ToString();

            this.县道列养总里程 = dr["县道列养总里程"].ToString();

            this.县道优等路 = dr["县道优等路"].ToString();

            this.县道良等路 = dr["县道良等路"].ToString();

            this.县道次等路 = dr["县道次等路"].ToString();

            this.县道差等路 = dr["县道差等路"].ToString();

            this.乡道列养总里程 = dr["乡道列养总里程"].ToString();

            this.乡道优等路 = dr["乡道优等路"].ToString();

            this.乡道良等路 = dr["乡道良等路"].ToString();

            this.乡道次等路 = dr["乡道次等路"].ToString();

            this.乡道差等路 = dr["乡道差等路"].ToString();

            // This is the last group and is read the same way. A new group needs a field, a
            // DataMember property and a read here; leaving out any one of these means the value is
            // either never filled or never serialized.
            this.专用道列养总里程 = dr["专用道列养总里程"].ToString();

            this.专用道优等路 = dr["专用道优等路"].ToString();

            this.专用道良等路 = dr["专用道良等路"].ToString();

            this.专用道次等路 = dr["专用道次等路"].ToString();

            this.专用道差等路 = dr["专用道差等路"].ToString();

            // Only the text of this cell survives. If the column holds a DateTime, ToString keeps
            // no Kind or offset information, so the contract cannot show which time zone the
            // stored value was in.
            this.导入时间 = dr["导入时间"].ToString();

        }

        #endregion

    }
}
