/*
 * Carries one master control point record across a DataContract boundary as twelve string
 * properties, populated by the DataRow constructor from columns of the same names. Every value
 * passes through ToString, so database nulls become empty strings and numeric columns become text.
 * Two properties read and write fields whose names differ from their own, while the serialized
 * names and the column names follow the property names.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 主控点
    /// <summary>
    /// 主控点表的数据表映射
    /// </summary>
    [DataContract]
    public class ControlMaster
    {
        private string m_OBJECTID;
        private string m_ID     ;
        private string m_主控点代码;
        private string m_路线代码;
        /// <summary>
        /// This field backs the 主控点分类代码 property, and both the column read and the serialized
        /// member name come from that property name, not from this field.
        /// </summary>
        private string m_主控点分类ID;
        /// <summary>
        /// Backs 主控点桩号; the field name lacks the 点 that the property and the column name carry.
        /// </summary>
        private string m_主控桩号;
        private string m_主控点Z坐标;
        private string m_主控点X坐标;
        private string m_主控点名称;
        private string m_主控点分类;
        private string m_导入时间;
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
        public string 主控点代码
        {
            get
            {
                return m_主控点代码;
            }
            set
            {
                m_主控点代码 = value;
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
        /// <summary>
        /// The serialized name here is 主控点分类代码, which matches the column the constructor reads
        /// rather than the field this value is stored in.
        /// </summary>
        [DataMember]
        public string 主控点分类代码
        {
            get
            {
                return m_主控点分类ID;
            }
            set
            {
                m_主控点分类ID = value;
            }
        }
        [DataMember]
        public string 主控点桩号
        {
            get
            {
                return m_主控桩号;
            }
            set
            {
                m_主控桩号 = value;
            }
        }
        /// <summary>
        /// Although it is declared after several properties, this field still backs 主控点Y坐标, which
        /// the constructor assigns second to last.
        /// </summary>
        private string m_主控点Y坐标;
        [DataMember]
        public string 主控点X坐标
        {
            get
            {
                return m_主控点X坐标;
            }
            set
            {
                m_主控点X坐标 = value;
            }
        }
        [DataMember]
        public string 主控点Z坐标
        {
            get
            {
                return m_主控点Z坐标;
            }
            set
            {
                m_主控点Z坐标 = value;
            }
        }
        [DataMember]
        public string 主控点名称
        {
            get
            {
                return m_主控点名称;
            }
            set
            {
                m_主控点名称 = value;
            }
        }
        [DataMember]
        public string 主控点分类
        {
            get
            {
                return m_主控点分类;
            }
            set
            {
                m_主控点分类 = value;
            }
        }
        [DataMember]
        public string 主控点Y坐标
        {
            get
            {
                return m_主控点Y坐标;
            }
            set
            {
                m_主控点Y坐标 = value;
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
        /// 主控点数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public ControlMaster(System.Data.DataRow dr)
        {
            // Indexing by column name throws ArgumentException when the row's table has no such
            // column, so a table missing any of these names fails construction at the first
            // missing one.
            this.OBJECTID        = dr["OBJECTID"].ToString();
            this.ID              = dr["ID"].ToString();
            this.主控点代码       = dr["主控点代码"].ToString();
            this.路线代码         = dr["路线代码"].ToString();
            this.主控点分类代码   = dr["主控点分类代码"].ToString();
            this.主控点桩号       = dr["主控点桩号"].ToString();
            // Assignment order has no effect, because each statement sets one independent field,
            // so Z can be set before X and Y.
            this.主控点Z坐标      = dr["主控点Z坐标"].ToString();
            this.主控点X坐标      = dr["主控点X坐标"].ToString();
            this.主控点名称       = dr["主控点名称"].ToString();
            this.主控点分类       = dr["主控点分类"].ToString();
            this.主控点Y坐标      = dr["主控点Y坐标"].ToString();
            // A DBNull import time becomes an empty string, so a consumer cannot tell a missing
            // time from an empty text value.
            this.导入时间         = dr["导入时间"].ToString();
        }
    }
    #endregion
}
