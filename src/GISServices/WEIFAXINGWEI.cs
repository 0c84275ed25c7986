/*
 * Defines two serializable records built from DataRows. The first copies eight columns. The second
 * repeats all eight of those column names and adds IERID, WFXWID and W_FAKUAN, so a query for it
 * must return eleven columns. Each constructor reads columns by name into string properties marked
 * DataMember, which are the only values data contract serialization carries. DBNull becomes an
 * empty string, and a missing column throws.
 */
using System.Data;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace GISServices
{
    [DataContract]
    public class WEIFAXINGWEI
    {
        /// <summary>
        /// Backing fields are grouped here. Only the properties below are marked DataMember, so
        /// these fields are not serialized directly.
        /// </summary>
        private string localID;
        private string localCODE;
        private string localXINGWEI;
        private string localYIJU;
        private string localJIFEN;
        private string localFAKUAN;
        private string localXINGZHENGCHUFA;
        private string localOTHERS;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        [DataMember]
        public string CODE
        {
            get { return localCODE; }
            set { localCODE = value; }
        }

        [DataMember]
        public string XINGWEI
        {
            get { return localXINGWEI; }
            set { localXINGWEI = value; }
        }

        [DataMember]
        public string YIJU
        {
            get { return localYIJU; }
            set { localYIJU = value; }
        }

        /// <summary>
        /// JIFEN and FAKUAN are strings whatever the column type, so callers must parse them before
        /// any arithmetic.
        /// </summary>
        [DataMember]
        public string JIFEN
        {
            get { return localJIFEN; }
            set { localJIFEN = value; }
        }

        [DataMember]
        public string FAKUAN
        {
            get { return localFAKUAN; }
            set { localFAKUAN = value; }
        }

        [DataMember]
        public string XINGZHENGCHUFA
        {
            get { return localXINGZHENGCHUFA; }
            set { localXINGZHENGCHUFA = value; }
        }

        [DataMember]
        public string OTHERS
        {
            get { return localOTHERS; }
            set { localOTHERS = value; }
        }

        /// <summary>
        /// Reads the eight columns in declaration order. Construction stops with an exception at
        /// the first column the row's table lacks, so a query must select all of them.
        /// </summary>
        public WEIFAXINGWEI(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.CODE = dr["CODE"].ToString();
            this.XINGWEI = dr["XINGWEI"].ToString();
            this.YIJU = dr["YIJU"].ToString();
            this.JIFEN = dr["JIFEN"].ToString();
            this.FAKUAN = dr["FAKUAN"].ToString();
            this.XINGZHENGCHUFA = dr["XINGZHENGCHUFA"].ToString();
            this.OTHERS = dr["OTHERS"].ToString();
        }
    }

    [DataContract]
    public class WEIFAXINGWEIJILU
    {
        private string localID;
        private string localIERID;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        [DataMember]
        public string IERID
        {
            get { return localIERID; }
            set { localIERID = value; }
        }

        private string localWFXWID;

        [DataMember]
        public string WFXWID
        {
            get { return localWFXWID; }
            set { localWFXWID = value; }
        }

        private string localFAKUAN;

        [DataMember]
        public string FAKUAN
        {
            get { return localFAKUAN; }
            set { localFAKUAN = value; }
        }

        private string localCODE;

        [DataMember]
        public string CODE
        {
            get { return localCODE; }
            set { localCODE = value; }
        }

        private string localXINGWEI;

        [DataMember]
        public string XINGWEI
        {
            get { return localXINGWEI; }
            set { localXINGWEI = value; }
        }

        private string localYIJU;

        [DataMember]
        public string YIJU
        {
            get { return localYIJU; }
            set { localYIJU = value; }
        }

        private string localJIFEN;

        [DataMember]
        public string JIFEN
        {
            get { return localJIFEN; }
            set { localJIFEN = value; }
        }

        /// <summary>
        /// W_FAKUAN is read from its own column and kept apart from FAKUAN. The constructor sets
        /// each from its own column and never derives one from the other.
        /// </summary>
        private string localW_FAKUAN;

        [DataMember]
        public string W_FAKUAN
        {
            get { return localW_FAKUAN; }
            set { localW_FAKUAN = value; }
        }

        private string localXINGZHENGCHUFA;

        [DataMember]
        public string XINGZHENGCHUFA
        {
            get { return localXINGZHENGCHUFA; }
            set { localXINGZHENGCHUFA = value; }
        }

        private string localOTHERS;

        [DataMember]
        public string OTHERS
        {
            get { return localOTHERS; }
            set { localOTHERS = value; }
        }

        /// <summary>
        /// Copies eleven columns, eight of them named like the other record's, so a row carrying
        /// all eleven can fill both types. Any absent column throws, while a DBNull column yields
        /// an empty string. For example, a row with no W_FAKUAN value gives an empty W_FAKUAN while
        /// FAKUAN keeps its text.
        /// </summary>
        public WEIFAXINGWEIJILU(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.IERID = dr["IERID"].ToString();
            this.WFXWID = dr["WFXWID"].ToString();
            this.FAKUAN = dr["FAKUAN"].ToString();
            this.CODE = dr["CODE"].ToString();
            this.XINGWEI = dr["XINGWEI"].ToString();
            this.YIJU = dr["YIJU"].ToString();
            this.JIFEN = dr["JIFEN"].ToString();
            this.W_FAKUAN = dr["W_FAKUAN"].ToString();
            this.XINGZHENGCHUFA = dr["XINGZHENGCHUFA"].ToString();
            this.OTHERS = dr["OTHERS"].ToString();
        }
    }




}
