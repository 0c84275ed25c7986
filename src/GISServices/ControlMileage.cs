/*
 * Represents one mileage-post record as ten serializable string properties, copied from a DataRow
 * whose columns carry the same names as the properties. Each cell goes through ToString, so nulls
 * arrive as empty strings, and coordinates and post numbers stay as unparsed text.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 里程桩
    /// <summary>
    /// 里程桩表的数据表映射
    /// </summary>
    [DataContract]
    public class ControlMileage
    {
        /// <summary>
        /// The only constructor needs a DataRow, yet DataContract deserialization creates instances
        /// without calling any constructor, so every field of such an instance starts null until
        /// its member is read.
        /// </summary>
        private string m_OBJECTID;
        private string m_ID;
        private string m_里程桩名称;
        private string m_里程桩桩号;
        private string m_里程桩X坐标;
        private string m_里程桩Z坐标;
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
        public string 里程桩名称
        {
            get
            {
                return m_里程桩名称;
            }
            set
            {
                m_里程桩名称 = value;
            }
        }
        [DataMember]
        public string 里程桩桩号
        {
            get
            {
                return m_里程桩桩号;
            }
            set
            {
                m_里程桩桩号 = value;
            }
        }
        [DataMember]
        public string 里程桩X坐标
        {
            get
            {
                return m_里程桩X坐标;
            }
            set
            {
                m_里程桩X坐标 = value;
            }
        }
        [DataMember]
        public string 里程桩Z坐标
        {
            get
            {
                return m_里程桩Z坐标;
            }
            set
            {
                m_里程桩Z坐标 = value;
            }
        }
        /// <summary>
        /// These four fields behave like the six above. Because no Order is set, DataContract
        /// serialization writes members alphabetically by name, not in declaration order.
        /// </summary>
        private string m_路线代码;
        private string m_里程桩代码;
        private string m_里程桩Y坐标;
        private string m_导入时间;
        [DataMember]
        public string 路线代码
        {
            get
            {
                return m_路线代码;
            }
            set
            {
                m_路线代码 = value;
            }
        }
        [DataMember]
        public string 里程桩代码
        {
            get
            {
                return m_里程桩代码;
            }
            set
            {
                m_里程桩代码 = value;
            }
        }
        [DataMember]
        public string 里程桩Y坐标
        {
            get
            {
                return m_里程桩Y坐标;
            }
            set
            {
                m_里程桩Y坐标 = value;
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
        /// 里程桩数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public ControlMileage(System.Data.DataRow dr)
        {
            // Lookups by name throw if a column is missing, so every one of the ten columns must
            // exist on the source table even when its values are empty.
            this.OBJECTID      = dr["OBJECTID"].ToString();
            this.ID            = dr["ID"].ToString();
            this.里程桩名称     = dr["里程桩名称"].ToString();
            // A post number is kept exactly as ToString renders it, so a numeric 12.5 becomes
            // "12.5" or "12,5" depending on the current culture's decimal separator.
            this.里程桩桩号     = dr["里程桩桩号"].ToString();
            this.里程桩X坐标    = dr["里程桩X坐标"].ToString();
            this.里程桩Z坐标    = dr["里程桩Z坐标"].ToString();
            this.路线代码       = dr["路线代码"].ToString();
            this.里程桩代码     = dr["里程桩代码"].ToString();
            this.里程桩Y坐标    = dr["里程桩Y坐标"].ToString();
            // Import time is also rendered by ToString, so a DateTime cell takes the current
            // culture's date format rather than a fixed one.
            this.导入时间       = dr["导入时间"].ToString();
        }
    }
    #endregion
}
