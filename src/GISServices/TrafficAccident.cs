/*
 * Defines three serializable records filled from database rows: a record with location and road
 * columns, a record holding a file name with its bytes, and a record of eight text columns. Each
 * is built only by a constructor that takes one DataRow and copies named columns into properties
 * marked DataMember, which are what data contract serialization sends. Most values are copied as
 * text with ToString, so a DBNull column becomes an empty string. The FILEBODY field is the one
 * value cast to a byte array instead. The second and third records carry an IERID column copied as
 * text, and nothing here looks it up or checks it.
 */
using System.Data;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace GISServices
{
    [DataContract]
    public class TrafficAccident
    {
        private string localID;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        private string localSHIGULEIBIE;

        [DataMember]
        public string SHIGULEIBIE
        {
            get { return localSHIGULEIBIE; }
            set { localSHIGULEIBIE = value; }
        }

        private string localSHIGUMIAOSHU;

        [DataMember]
        public string SHIGUMIAOSHU
        {
            get { return localSHIGUMIAOSHU; }
            set { localSHIGUMIAOSHU = value; }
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

        private string localIMEI;

        [DataMember]
        public string IMEI
        {
            get { return localIMEI; }
            set { localIMEI = value; }
        }

        private string localREQUSTTIME;

        [DataMember]
        public string REQUSTTIME
        {
            get { return localREQUSTTIME; }
            set { localREQUSTTIME = value; }
        }


        private string localLUDUANID;

        [DataMember]
        public string LUDUANID
        {
            get { return localLUDUANID; }
            set { localLUDUANID = value; }
        }

        /// <summary>
        /// ISHANDLE is kept as the column's text rather than a bool, so a stored 1 or true arrives
        /// as the string 1 or True, and callers must compare text.
        /// </summary>
        private string localISHANDLE;

        [DataMember]
        public string ISHANDLE
        {
            get { return localISHANDLE; }
            set { localISHANDLE = value; }
        }

        /// <summary>
        /// The constructor reads columns whose names are these same Chinese identifiers, so the
        /// query must return them spelled exactly so.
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
        /// Copies fifteen columns. Every one must exist in the row's table, or the indexer throws
        /// and construction stops at that column. Unlike HUIFUTIME in PersonalTaskReply, REQUSTTIME
        /// has no fallback, so a query that leaves it out fails here.
        /// </summary>
        public TrafficAccident(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.SHIGULEIBIE = dr["SHIGULEIBIE"].ToString();
            this.SHIGUMIAOSHU = dr["SHIGUMIAOSHU"].ToString();
            // X and Y are stored as text, so a numeric coordinate column keeps its ToString form,
            // whose decimal separator can follow the current culture. Parse them with the same
            // culture before using them as numbers.
            this.X = dr["X"].ToString();
            this.Y = dr["Y"].ToString();
            this.IMEI = dr["IMEI"].ToString();
            this.REQUSTTIME = dr["REQUSTTIME"].ToString();
            this.LUDUANID = dr["LUDUANID"].ToString();
            this.ISHANDLE = dr["ISHANDLE"].ToString();
            this.路线名称 = dr["路线名称"].ToString();
            this.起点地名 = dr["起点地名"].ToString();
            this.止点地名 = dr["止点地名"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
        }
    }

    [DataContract]
    public class TrafficAccidentAtta
    {
        private string localID;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        private string localIERID;

        [DataMember]
        public string IERID
        {
            get { return localIERID; }
            set { localIERID = value; }
        }

        private string localFILENAME;

        [DataMember]
        public string FILENAME
        {
            get { return localFILENAME; }
            set { localFILENAME = value; }
        }

        private byte[] localFILEBODY;

        [DataMember]
        public byte[] FILEBODY
        {
            get { return localFILEBODY; }
            set { localFILEBODY = value; }
        }

        private string localUPDATETIME;

        [DataMember]
        public string UPDATETIME
        {
            get { return localUPDATETIME; }
            set { localUPDATETIME = value; }
        }

        /// <summary>
        /// Needs FILEBODY to hold a byte array: a DBNull there cannot be cast and throws, while the
        /// text columns beside it turn DBNull into empty strings.
        /// </summary>
        public TrafficAccidentAtta(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.IERID = dr["IERID"].ToString();
            this.FILENAME = dr["FILENAME"].ToString();
            this.FILEBODY = (byte[])dr["FILEBODY"];
            this.UPDATETIME = dr["UPDATETIME"].ToString();
        }
    }

    [DataContract]
    public class TrafficAccidentFD
    {
        private string localID;

        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        private string localCARNUMBER;

        [DataMember]
        public string CARNUMBER
        {
            get { return localCARNUMBER; }
            set { localCARNUMBER = value; }
        }

        private string localCARTYPE;

        [DataMember]
        public string CARTYPE
        {
            get { return localCARTYPE; }
            set { localCARTYPE = value; }
        }

        private string localDIDIAN;

        [DataMember]
        public string DIDIAN
        {
            get { return localDIDIAN; }
            set { localDIDIAN = value; }
        }

        private string localXIANSHU;

        [DataMember]
        public string XIANSHU
        {
            get { return localXIANSHU; }
            set { localXIANSHU = value; }
        }

        private string localSHIJISHUDU;

        [DataMember]
        public string SHIJISHUDU
        {
            get { return localSHIJISHUDU; }
            set { localSHIJISHUDU = value; }
        }

        private string localIERID;

        [DataMember]
        public string IERID
        {
            get { return localIERID; }
            set { localIERID = value; }
        }

        private string localISPAY;

        [DataMember]
        public string ISPAY
        {
            get { return localISPAY; }
            set { localISPAY = value; }
        }

        /// <summary>
        /// Copies eight columns as text, so ISPAY, XIANSHU and SHIJISHUDU stay strings whatever the
        /// column type, and any comparison or arithmetic must parse them first. A missing column
        /// throws, and no object is returned.
        /// </summary>
        public TrafficAccidentFD(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.CARNUMBER = dr["CARNUMBER"].ToString();
            this.CARTYPE = dr["CARTYPE"].ToString();
            this.DIDIAN = dr["DIDIAN"].ToString();
            this.XIANSHU = dr["XIANSHU"].ToString();
            this.SHIJISHUDU = dr["SHIJISHUDU"].ToString();
            this.IERID = dr["IERID"].ToString();
            this.ISPAY = dr["ISPAY"].ToString();
        }
    }
}
