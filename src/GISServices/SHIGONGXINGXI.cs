/*
 * Holds one serializable record built from a DataRow. Each property is a string copied from the
 * column of the same name, including X, Y and the columns with Chinese names. The single
 * constructor is the only place values are filled, and only members marked DataMember appear in
 * data contract serialization. Because every value is kept as text, dates, coordinates and codes
 * keep whatever form the column value's ToString produces. Callers must parse them if they need
 * numbers or times.
 */
using System.Data;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace GISServices
{
    [DataContract]
    public class SHIGONGXINGXI
    {
        private string localID;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        private string localXMNAME;

        [DataMember]
        public string XMNAME
        {
            get { return localXMNAME; }
            set { localXMNAME = value; }
        }

        private string localSGCONTENT;

        [DataMember]
        public string SGCONTENT
        {
            get { return localSGCONTENT; }
            set { localSGCONTENT = value; }
        }

        private string localSTARTTIME;

        [DataMember]
        public string STARTTIME
        {
            get { return localSTARTTIME; }
            set { localSTARTTIME = value; }
        }

        private string localENDTIME;

        [DataMember]
        public string ENDTIME
        {
            get { return localENDTIME; }
            set { localENDTIME = value; }
        }

        private string localSGCOMPNY;

        [DataMember]
        public string SGCOMPNY
        {
            get { return localSGCOMPNY; }
            set { localSGCOMPNY = value; }
        }

        private string localROADID;

        [DataMember]
        public string ROADID
        {
            get { return localROADID; }
            set { localROADID = value; }
        }

        private string localX;

        [DataMember]
        public string X
        {
            get { return localX; }
            set { localX = value; }
        }

        private string localY;

        [DataMember]
        public string Y
        {
            get { return localY; }
            set { localY = value; }
        }

        private string localSGBH;

        [DataMember]
        public string SGBH
        {
            get { return localSGBH; }
            set { localSGBH = value; }
        }

        private string localZSZH;

        [DataMember]
        public string ZSZH
        {
            get { return localZSZH; }
            set { localZSZH = value; }
        }


        /// <summary>
        /// The serialized member name is this Chinese identifier as written. The constructor reads
        /// a column with the same spelling through a separate string literal, so renaming the
        /// property alone changes what clients see but not which column is read.
        /// </summary>
        private string local路线名称;

        [DataMember]
        public string 路线名称
        {
            get { return local路线名称; }
            set { local路线名称 = value; }
        }

        private string local起点地名;

        [DataMember]
        public string 起点地名
        {
            get { return local起点地名; }
            set { local起点地名 = value; }
        }

        private string local止点地名;

        [DataMember]
        public string 止点地名
        {
            get { return local止点地名; }
            set { local止点地名 = value; }
        }

        private string local路线代码;

        [DataMember]
        public string 路线代码
        {
            get { return local路线代码; }
            set { local路线代码 = value; }
        }

        private string local起点桩号;

        [DataMember]
        public string 起点桩号
        {
            get { return local起点桩号; }
            set { local起点桩号 = value; }
        }

        private string local止点桩号;

        [DataMember]
        public string 止点桩号
        {
            get { return local止点桩号; }
            set { local止点桩号 = value; }
        }



        /// <summary>
        /// Reads seventeen columns in declaration order. The row must carry every one of them,
        /// since a missing column makes the indexer throw and no object is produced. A DBNull
        /// column gives an empty string rather than null, so an unset ENDTIME, for example, reaches
        /// callers as an empty string.
        /// </summary>
        public SHIGONGXINGXI(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.XMNAME = dr["XMNAME"].ToString();
            this.SGCONTENT = dr["SGCONTENT"].ToString();
            this.STARTTIME = dr["STARTTIME"].ToString();
            this.ENDTIME = dr["ENDTIME"].ToString();
            this.SGCOMPNY = dr["SGCOMPNY"].ToString();
            this.ROADID = dr["ROADID"].ToString();
            // If X and Y come from numeric columns, a value such as 120.5 arrives as the string
            // produced by its ToString, whose decimal separator can follow the current culture.
            this.X = dr["X"].ToString();
            this.Y = dr["Y"].ToString();
            this.SGBH = dr["SGBH"].ToString();
            this.ZSZH = dr["ZSZH"].ToString();
            this.路线名称 = dr["路线名称"].ToString();
            this.起点地名 = dr["起点地名"].ToString();
            this.止点地名 = dr["止点地名"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
        }


    }
}
