/*
 * Holds one reference-point record as ten string properties that a DataContract serializer
 * exposes, filled by copying same-named columns out of a DataRow. The constructor reads each
 * column by name and calls ToString, so numbers and dates arrive as text and a database null
 * becomes an empty string; nothing is parsed or validated. Deserialization does not run that
 * constructor, so the backing fields are then set only through the property setters.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 参照点
    /// <summary>
    /// 参照点表的数据表映射
    /// </summary>
    [DataContract]
    public class ControlAnchor
    {
        /// <summary>
        /// Backing fields stay null until the DataRow constructor or a setter assigns them, and the
        /// setters store any value, null included, without checks.
        /// </summary>
        private string m_OBJECTID;
        private string m_ID;
        private string m_参照点桩号;
        private string m_参照点X坐标;
        private string m_路线代码;
        private string m_参照点代码;
        private string m_参照点名称;
        private string m_参照点Y坐标;
        /// <summary>
        /// DataMember sets no Name, so the serialized member name is the property name, and
        /// renaming a property changes the contract clients see.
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
        public string 参照点桩号
        {
            get
            {
                return m_参照点桩号;
            }
            set
            {
                m_参照点桩号 = value;
            }
        }
        [DataMember]
        public string 参照点X坐标
        {
            get
            {
                return m_参照点X坐标;
            }
            set
            {
                m_参照点X坐标 = value;
            }
        }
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
        public string 参照点代码
        {
            get
            {
                return m_参照点代码;
            }
            set
            {
                m_参照点代码 = value;
            }
        }
        [DataMember]
        public string 参照点名称
        {
            get
            {
                return m_参照点名称;
            }
            set
            {
                m_参照点名称 = value;
            }
        }
        [DataMember]
        public string 参照点Y坐标
        {
            get
            {
                return m_参照点Y坐标;
            }
            set
            {
                m_参照点Y坐标 = value;
            }
        }
        private string m_参照点Z坐标;
        private string m_导入时间;
        [DataMember]
        public string 参照点Z坐标
        {
            get
            {
                return m_参照点Z坐标;
            }
            set
            {
                m_参照点Z坐标 = value;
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
        /// 参照点数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public ControlAnchor(System.Data.DataRow dr)
        {
            // Indexing a DataRow by a missing column name throws ArgumentException, so the row
            // must come from a table that carries all ten columns.
            this.OBJECTID    = dr["OBJECTID"].ToString();
            this.ID          = dr["ID"].ToString();
            this.参照点桩号   = dr["参照点桩号"].ToString();
            this.路线代码     = dr["路线代码"].ToString();
            // Coordinates are copied as text: a cell holding 12.5 becomes "12.5", and a consumer
            // must parse it before doing arithmetic.
            this.参照点X坐标  = dr["参照点X坐标"].ToString();
            this.参照点代码   = dr["参照点代码"].ToString();
            this.参照点名称   = dr["参照点名称"].ToString();
            this.参照点Y坐标  = dr["参照点Y坐标"].ToString();
            this.参照点Z坐标  = dr["参照点Z坐标"].ToString();
            // A null 导入时间 cell yields an empty string here rather than null, unlike a field that
            // no setter has touched.
            this.导入时间     = dr["导入时间"].ToString();
        }
    }
    #endregion
}
