/*
 * Transfers one highway service-area record as fourteen serializable string properties, copied
 * column by column from a DataRow whose column names equal the property names. Every value is
 * converted with ToString, so whatever type the database stores reaches the client as text, and
 * database nulls become empty strings. No value is parsed, trimmed or checked, and the class does
 * nothing beyond holding these strings.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 公路服务设施
    /// <summary>
    /// Maps a service area row, including the four service flags, the contact phone and a remark.
    /// </summary>
    [DataContract]
    public class FreewayService
    {
        /// <summary>
        /// Fields are null until assigned. The DataRow constructor assigns all fourteen, so nulls
        /// appear only through setters or on deserialized instances whose payload lacks a member.
        /// </summary>
        private string m_OBJECTID;
        private string m_ID;
        private string m_服务区编码;
        private string m_服务区名称;
        private string m_服务区桩号;
        private string m_服务区位置代码;
        private string m_服务区位置;
        /// <summary>
        /// The service flags are stored as text, so a boolean column gives "True" or "False" and a
        /// numeric one gives its digits, and consumers must compare against whichever form the
        /// table uses.
        /// </summary>
        private string m_提供住宿服务;
        private string m_提供汽车加油服务;
        private string m_提供汽车修理服务;
        private string m_提供餐饮服务;
        /// <summary>
        /// The phone number is kept as a string, so when the source column is text, its leading
        /// zeros and separators pass through unchanged.
        /// </summary>
        private string m_联系电话;
        private string m_备注;
        private string m_导入时间;
        /// <summary>
        /// Each member's serialized name is its property name because DataMember sets no Name, and
        /// members go onto the wire alphabetically because no Order is given.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get
            {
                return m_OBJECTID;
            }
            set
            {
                m_OBJECTID = value;
            }
        }
        [DataMember]
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        [DataMember]
        public string 服务区编码
        {
            get
            {
                return m_服务区编码;
            }
            set
            {
                m_服务区编码 = value;
            }
        }
        [DataMember]
        public string 服务区名称
        {
            get
            {
                return m_服务区名称;
            }
            set
            {
                m_服务区名称 = value;
            }
        }
        [DataMember]
        public string 服务区桩号
        {
            get
            {
                return m_服务区桩号;
            }
            set
            {
                m_服务区桩号 = value;
            }
        }
        [DataMember]
        public string 服务区位置代码
        {
            get
            {
                return m_服务区位置代码;
            }
            set
            {
                m_服务区位置代码 = value;
            }
        }
        [DataMember]
        public string 服务区位置
        {
            get
            {
                return m_服务区位置;
            }
            set
            {
                m_服务区位置 = value;
            }
        }
        [DataMember]
        public string 提供住宿服务
        {
            get
            {
                return m_提供住宿服务;
            }
            set
            {
                m_提供住宿服务 = value;
            }
        }
        [DataMember]
        public string 提供汽车加油服务
        {
            get
            {
                return m_提供汽车加油服务;
            }
            set
            {
                m_提供汽车加油服务 = value;
            }
        }
        [DataMember]
        public string 提供汽车修理服务
        {
            get
            {
                return m_提供汽车修理服务;
            }
            set
            {
                m_提供汽车修理服务 = value;
            }
        }
        [DataMember]
        public string 提供餐饮服务
        {
            get
            {
                return m_提供餐饮服务;
            }
            set
            {
                m_提供餐饮服务 = value;
            }
        }
        [DataMember]
        public string 联系电话
        {
            get
            {
                return m_联系电话;
            }
            set
            {
                m_联系电话 = value;
            }
        }
        [DataMember]
        public string 备注
        {
            get
            {
                return m_备注;
            }
            set
            {
                m_备注 = value;
            }
        }
        [DataMember]
        public string 导入时间
        {
            get
            {
                return m_导入时间;
            }
            set
            {
                m_导入时间 = value;
            }
        }

        /// <summary>
        /// 公路服务设施数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public FreewayService(System.Data.DataRow dr)
        {
            // Indexing by name throws when a column is missing, so the source table must carry all
            // fourteen columns even if most of them are empty.
            this.OBJECTID                 = dr["OBJECTID"].ToString();
            this.ID                       = dr["ID"].ToString();
            this.服务区编码               = dr["服务区编码"].ToString();
            this.服务区名称               = dr["服务区名称"].ToString();
            this.服务区桩号               = dr["服务区桩号"].ToString();
            this.服务区位置代码           = dr["服务区位置代码"].ToString();
            this.服务区位置               = dr["服务区位置"].ToString();
            // A DBNull flag becomes an empty string, which differs from the text of a false value.
            this.提供住宿服务              = dr["提供住宿服务"].ToString();
            this.提供汽车加油服务          = dr["提供汽车加油服务"].ToString();
            this.提供汽车修理服务          = dr["提供汽车修理服务"].ToString();
            this.提供餐饮服务              = dr["提供餐饮服务"].ToString();
            this.联系电话                 = dr["联系电话"].ToString();
            // Remarks are copied verbatim, including any whitespace or line breaks the cell holds.
            this.备注                   = dr["备注"].ToString();
            // When the cell holds a DateTime, ToString formats the import time with the current
            // culture, so the text differs between machines with different regional settings.
            this.导入时间               = dr["导入时间"].ToString();

        }
    }
    #endregion
}
