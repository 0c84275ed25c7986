/*
 * Turns one System.Data.DataRow into a flat record that holds every column value as text, and
 * exposes that record through a data contract. The constructor is the only code that fills the
 * object from data. It reads each expected column by name, calls ToString on the cell, and stores
 * the result through the matching property. Each property simply passes through to its backing
 * field. After construction the object keeps no link to the row, so later changes to the row or
 * the object do not affect the other. Column names, property names and serialized member names are
 * the same strings.
 */
using System.Data;
using System.Runtime.Serialization;

namespace GISServices
{
    /// <summary>
    /// Only members marked DataMember are serialized, and each one takes its property name as its
    /// element name. Renaming a property therefore changes the contract that clients see, even
    /// though the C# still compiles. With no Order set, DataContractSerializer writes members in
    /// ordinal name order, not in declaration order. There is no parameterless constructor.
    /// DataContractSerializer does not need one when deserializing, but serializers that require
    /// one cannot create this type.
    /// </summary>
    [DataContract]
    public class GSRoadHighway
    {
        #region 字段

        /// <summary>
        /// Backing fields are not serialized directly. They stay null until the constructor or a
        /// setter assigns them. A DBNull cell becomes an empty string rather than null, so callers
        /// cannot tell a missing value from empty text.
        /// </summary>
        string _OBJECTID;

        string _ID;

        string _行政区划代码;

        string _月份代码;

        string _月份;

        /// <summary>
        /// The twenty-five fields from here to _专用道高速良等路 follow one pattern: five name prefixes,
        /// each combined with the same five suffixes, and each mapping to the column of the same
        /// name. Their declaration order affects neither the order of reads in the constructor nor
        /// the serialized order.
        /// </summary>
        string _国道高速优等路;

        string _国道高速良等路;

        string _国道高速中等路;

        string _国道高速次等路;

        string _国道高速差等路;

        string _省道高速优等路;

        string _省道高速良等路;

        string _省道高速中等路;

        string _省道高速次等路;

        string _省道高速差等路;

        string _县道高速优等路;

        string _县道高速良等路;

        string _县道高速中等路;

        string _县道高速次等路;

        string _县道高速差等路;

        string _乡道高速优等路;

        string _乡道高速良等路;

        string _乡道高速中等路;

        string _乡道高速次等路;

        string _乡道高速差等路;

        string _专用道高速优等路;

        string _专用道高速中等路;

        string _专用道高速次等路;

        string _专用道高速差等路;

        string _专用道高速良等路;

        string _导入时间;


        #endregion

        #region 属性

        /// <summary>
        /// OBJECTID
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            // Every property gets and sets its field directly, with no validation or parsing.
            // After construction any string can be assigned, including null or non-numeric text.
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
        /// 国道高速优等路
        /// </summary>
        [DataMember]
        public string 国道高速优等路
        {
            get { return _国道高速优等路; }
            set { _国道高速优等路 = value; }
        }

        /// <summary>
        /// 国道高速良等路
        /// </summary>
        [DataMember]
        public string 国道高速良等路
        {
            get { return _国道高速良等路; }
            set { _国道高速良等路 = value; }
        }

        /// <summary>
        /// 国道高速中等路
        /// </summary>
        [DataMember]
        public string 国道高速中等路
        {
            get { return _国道高速中等路; }
            set { _国道高速中等路 = value; }
        }

        /// <summary>
        /// 国道高速次等路
        /// </summary>
        [DataMember]
        public string 国道高速次等路
        {
            get { return _国道高速次等路; }
            set { _国道高速次等路 = value; }
        }

        /// <summary>
        /// 国道高速差等路
        /// </summary>
        [DataMember]
        public string 国道高速差等路
        {
            get { return _国道高速差等路; }
            set { _国道高速差等路 = value; }
        }

        /// <summary>
        /// 省道高速优等路
        /// </summary>
        [DataMember]
        public string 省道高速优等路
        {
            get { return _省道高速优等路; }
            set { _省道高速优等路 = value; }
        }

        /// <summary>
        /// 省道高速良等路
        /// </summary>
        [DataMember]
        public string 省道高速良等路
        {
            get { return _省道高速良等路; }
            set { _省道高速良等路 = value; }
        }

        /// <summary>
        /// 省道高速中等路
        /// </summary>
        [DataMember]
        public string 省道高速中等路
        {
            get { return _省道高速中等路; }
            set { _省道高速中等路 = value; }
        }

        /// <summary>
        /// 省道高速次等路
        /// </summary>
        [DataMember]
        public string 省道高速次等路
        {
            get { return _省道高速次等路; }
            set { _省道高速次等路 = value; }
        }

        /// <summary>
        /// 省道高速差等路
        /// </summary>
        [DataMember]
        public string 省道高速差等路
        {
            get { return _省道高速差等路; }
            set { _省道高速差等路 = value; }
        }

        /// <summary>
        /// 县道高速优等路
        /// </summary>
        [DataMember]
        public string 县道高速优等路
        {
            get { return _县道高速优等路; }
            set { _县道高速优等路 = value; }
        }

        /// <summary>
        /// 县道高速良等路
        /// </summary>
        [DataMember]
        public string 县道高速良等路
        {
            get { return _县道高速良等路; }
            set { _县道高速良等路 = value; }
        }

        /// <summary>
        /// 县道高速中等路
        /// </summary>
        [DataMember]
        public string 县道高速中等路
        {
            get { return _县道高速中等路; }
            set { _县道高速中等路 = value; }
        }

        /// <summary>
        /// 县道高速次等路
        /// </summary>
        [DataMember]
        public string 县道高速次等路
        {
            get { return _县道高速次等路; }
            set { _县道高速次等路 = value; }
        }

        /// <summary>
        /// 县道高速差等路
        /// </summary>
        [DataMember]
        public string 县道高速差等路
        {
            get { return _县道高速差等路; }
            set { _县道高速差等路 = value; }
        }

        /// <summary>
        /// 乡道高速优等路
        /// </summary>
        [DataMember]
        public string 乡道高速优等路
        {
            get { return _乡道高速优等路; }
            set { _乡道高速优等路 = value; }
        }

        /// <summary>
        /// 乡道高速良等路
        /// </summary>
        [DataMember]
        public string 乡道高速良等路
        {
            get { return _乡道高速良等路; }
            set { _乡道高速良等路 = value; }
        }

        /// <summary>
        /// 乡道高速中等路
        /// </summary>
        [DataMember]
        public string 乡道高速中等路
        {
            get { return _乡道高速中等路; }
            set { _乡道高速中等路 = value; }
        }

        /// <summary>
        /// 乡道高速次等路
        /// </summary>
        [DataMember]
        public string 乡道高速次等路
        {
            get { return _乡道高速次等路; }
            set { _乡道高速次等路 = value; }
        }

        /// <summary>
        /// 乡道高速差等路
        /// </summary>
        [DataMember]
        public string 乡道高速差等路
        {
            get { return _乡道高速差等路; }
            set { _乡道高速差等路 = value; }
        }

        /// <summary>
        /// 专用道高速优等路
        /// </summary>
        [DataMember]
        public string 专用道高速优等路
        {
            get { return _专用道高速优等路; }
            set { _专用道高速优等路 = value; }
        }

        /// <summary>
        /// 专用道高速中等路
        /// </summary>
        [DataMember]
        public string 专用道高速中等路
        {
            get { return _专用道高速中等路; }
            set { _专用道高速中等路 = value; }
        }

        /// <summary>
        /// 专用道高速次等路
        /// </summary>
        [DataMember]
        public string 专用道高速次等路
        {
            get { return _专用道高速次等路; }
            set { _专用道高速次等路 = value; }
        }

        /// <summary>
        /// 专用道高速差等路
        /// </summary>
        [DataMember]
        public string 专用道高速差等路
        {
            get { return _专用道高速差等路; }
            set { _专用道高速差等路 = value; }
        }

        /// <summary>
        /// 专用道高速良等路
        /// </summary>
        [DataMember]
        public string 专用道高速良等路
        {
            get { return _专用道高速良等路; }
            set { _专用道高速良等路 = value; }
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
        /// Copies one row into a new instance. The row must contain a column for each of the
        /// thirty-one names read below; otherwise the name indexer throws ArgumentException and no
        /// object is produced. Extra columns in the row are ignored. A null row fails at the first
        /// read with NullReferenceException.
        /// </summary>
        public GSRoadHighway(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();

            this.ID = dr["ID"].ToString();

            // If this column holds text, it is copied as is and leading zeros survive. If it is
            // numeric, ToString drops them: 0123 stored as an integer becomes "123".
            this.行政区划代码 = dr["行政区划代码"].ToString();

            this.月份代码 = dr["月份代码"].ToString();

            this.月份 = dr["月份"].ToString();

            // Numeric cells are formatted with the current thread culture. A double of 12.5
            // becomes "12.5" under a culture that uses a point as the decimal separator and "12,5"
            // under one that uses a comma, so consumers that parse these strings must use the same
            // culture.
            this.国道高速优等路 = dr["国道高速优等路"].ToString();

            this.国道高速良等路 = dr["国道高速良等路"].ToString();

            this.国道高速中等路 = dr["国道高速中等路"].ToString();

            this.国道高速次等路 = dr["国道高速次等路"].ToString();

            this.国道高速差等路 = dr["国道高速差等路"].ToString();

            this.省道高速优等路 = dr["省道高速优等路"].ToString();

            this.省道高速良等路 = dr["省道高速良等路"].ToString();

            this.省道高速中等路 = dr["省道高速中等路"].ToString();

            this.省道高速次等路 = dr["省道高速次等路"].ToString();

            this.省道高速差等路 = dr["省道高速差等路"].ToString();

            this.县道高速优等路 = dr["县道高速优等路"].ToString();

            this.县道高速良等路 = dr["县道高速良等路"].ToString();

            this.县道高速中等路 = dr["县道高速中等路"].ToString();

            this.县道高速次等路 = dr["县道高速次等路"].ToString();

            this.县道高速差等路 = dr["县道高速差等路"].ToString();

            this.乡道高速优等路 = dr["乡道高速优等路"].ToString();

            this.乡道高速良等路 = dr["乡道高速良等路"].ToString();

            this.乡道高速中等路 = dr["乡道高速中等路"].ToString();

            this.乡道高速次等路 = dr["乡道高速次等路"].ToString();

            this.乡道高速差等路 = dr["乡道高速差等路"].ToString();

            // These reads follow a different order from the field declarations for this group.
            // Each assignment touches only its own column and property, so the order has no effect
            // on the result.
            this.专用道高速优等路 = dr["专用道高速优等路"].ToString();

            this.专用道高速良等路 = dr["专用道高速良等路"].ToString();

            this.专用道高速中等路 = dr["专用道高速中等路"].ToString();

            this.专用道高速次等路 = dr["专用道高速次等路"].ToString();

            this.专用道高速差等路 = dr["专用道高速差等路"].ToString();

            // A DateTime cell is turned into text using the current culture's default pattern, and
            // the original type is lost. Sorting these strings need not give the same order as
            // sorting the times.
            this.导入时间 = dr["导入时间"].ToString();

        }
        #endregion
    }
}
