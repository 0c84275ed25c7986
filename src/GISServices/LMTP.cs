using System.Runtime.Serialization;
using System.Data;

namespace GISServices
{
    /// <summary>
    /// 图片信息
    /// </summary>
    [DataContract]
    public class LMTP
    {
        /// <summary>
        /// ID
        /// </summary>
        private string localID;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public string ID
        {
            get { return localID; }
            set { localID = value; }
        }

        /// <summary>
        /// 图片文件
        /// </summary>
        private byte[] localFILEB;
        /// <summary>
        /// 图片文件
        /// </summary>
        [DataMember]
        public byte[] FILEB
        {
            get { return localFILEB; }
            set { localFILEB = value; }
        }

        
        /// <summary>
        /// 实例化图片信息
        /// </summary>
        /// <param name="dr">数据行</param>
        public LMTP(DataRow dr)
        {
            this.ID = dr["ID"].ToString();
            // The direct cast needs FILEB to be binary; a DBNull picture throws
            // InvalidCastException instead of giving an empty image.
            this.FILEB = (byte[])dr["FILEB"];
        }
    }
}
