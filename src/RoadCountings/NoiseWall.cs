/*
 * Holds one record read from a DataRow as eight strings and exposes them as data-contract members,
 * so DataContractSerializer writes them under the property names. The constructor is the only code
 * that fills the instance, and every value passes through ToString, so numbers and times are kept
 * as text.
 */
using System.Runtime.Serialization;
using System.Data;

namespace RoadCountings
{
    [DataContract]
    public class NoiseWall
    {
        /// <summary>
        /// The private backing fields carry no DataMember attribute, so only the public properties
        /// below are serialized.
        /// </summary>
        private string _objectid;
        private string _id;
        private string _route;
        private string _start;
        private string _end;
        private string _locate_code;
        private string _locate;
        private string _importtime;

	    /// <summary>
        /// 唯一编码
	    /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return this._objectid; }
            set { this._objectid = value; }
        }

        [DataMember]
        public string ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [DataMember]
        public string 路线代码
        {
            get { return this._route; }
            set { this._route = value; }
        }
        
        [DataMember]
        public string 起点桩号
        {
            get { return this._start; }
            set { this._start = value; }
        }

        [DataMember]
        public string 止点桩号
        {
            get { return this._end; }
            set { this._end = value; }
        }

        [DataMember]
        public string 位置代码
        {
            get { return this._locate_code; }
            set { this._locate_code = value; }
        }

        [DataMember]
        public string 位置
        {
            get { return this._locate; }
            set { this._locate = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return this._importtime; }
            set { this._importtime = value; }
        }

        public NoiseWall(DataRow dr)
        {
            // Each column is looked up by name, so a table lacking any of these eight columns
            // throws ArgumentException here. A DBNull cell becomes an empty string rather than
            // null.
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();

        }
    }
}
