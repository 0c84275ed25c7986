/*
 * Turns database rows into two serializable records: a reply and a reply attachment. Each record
 * is built only through a constructor that copies named columns out of one DataRow. Only the
 * properties marked DataMember take part in data contract serialization, so the private backing
 * fields are sent only through those properties. Text columns become strings through ToString,
 * while the attachment body is cast straight to a byte array.
 */
using System.Data;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace GISServices
{
    [DataContract]
    public class PersonalTaskReply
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

        private string localHUIFUNEIRONG;

        [DataMember]
        public string HUIFUNEIRONG
        {
            get { return localHUIFUNEIRONG; }
            set { localHUIFUNEIRONG = value; }
        }

        private string localHUIFUTIME;

        [DataMember]
        public string HUIFUTIME
        {
            get { return localHUIFUTIME; }
            set { localHUIFUTIME = value; }
        }

        private string localIMEI;

        [DataMember]
        public string IMEI
        {
            get { return localIMEI; }
            set { localIMEI = value; }
        }

        /// <summary>
        /// Reads each column by name in order. A missing column throws and stops construction,
        /// except for HUIFUTIME. A DBNull value becomes an empty string through ToString.
        /// </summary>
        public PersonalTaskReply(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.IERID = dr["IERID"].ToString();
            this.HUIFUNEIRONG = dr["HUIFUNEIRONG"].ToString();
            // Any failure while reading HUIFUTIME, such as the column being absent from the query,
            // leaves it as an empty string instead of aborting the whole reply.
            try{
                this.HUIFUTIME = dr["HUIFUTIME"].ToString();
            }
            catch{
                this.HUIFUTIME = "";
            }
            this.IMEI = dr["IMEI"].ToString();
        }
    }

    [DataContract]
    public class PersonalTaskReplyAtta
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

        public PersonalTaskReplyAtta(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            this.IERID = dr["IERID"].ToString();
            this.FILENAME = dr["FILENAME"].ToString();
            // Unlike the text fields, a DBNull or non-binary value here cannot be cast to a byte
            // array and throws, so each row needs a stored file body.
            this.FILEBODY = (byte[])dr["FILEBODY"];
            this.UPDATETIME = dr["UPDATETIME"].ToString();
        }
    }
}
