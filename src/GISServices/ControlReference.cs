/*
 * Maps one reference-point record to twelve serializable string properties and offers two ways to
 * fill them. The DataRow constructor copies every property from a column of the same name through
 * ToString. The feature constructor reads only three attribute values by position and leaves the
 * other nine null. Callers should therefore expect null in most members of an instance built from
 * a feature, and empty strings rather than null for database nulls that come from a row.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 基准点
    /// <summary>
    /// 基准点表的数据表映射
    /// </summary>
    [DataContract]
    public class ControlReference
    {
        /// <summary>
        /// Fields start null and stay null when the feature constructor skips them, and
        /// DataContract serialization then writes those members as nil.
        /// </summary>
        private string m_OBJECTID;
        private string m_ID;
        private string m_基准点名称;
        private string m_基准点分类代码;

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
        /// <summary>
        /// These backing fields for location and route are assigned only by the DataRow constructor
        /// or by setters.
        /// </summary>
        private string m_基准点桩号;
        private string m_基准点X坐标;
        private string m_基准点Y坐标;
        private string m_基准点Z坐标;
        private string m_路线代码;
        [DataMember]
        public string 基准点名称
        {
            get
            {
                return m_基准点名称;
            }
            set
            {
                m_基准点名称 = value;
            }
        }
        [DataMember]
        public string 基准点分类代码
        {
            get
            {
                return m_基准点分类代码;
            }
            set
            {
                m_基准点分类代码 = value;
            }
        }
        [DataMember]
        public string 基准点桩号
        {
            get
            {
                return m_基准点桩号;
            }
            set
            {
                m_基准点桩号 = value;
            }
        }
        [DataMember]
        public string 基准点X坐标
        {
            get
            {
                return m_基准点X坐标;
            }
            set
            {
                m_基准点X坐标 = value;
            }
        }
        [DataMember]
        public string 基准点Y坐标
        {
            get
            {
                return m_基准点Y坐标;
            }
            set
            {
                m_基准点Y坐标 = value;
            }
        }
        [DataMember]
        public string 基准点Z坐标
        {
            get
            {
                return m_基准点Z坐标;
            }
            set
            {
                m_基准点Z坐标 = value;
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
        /// The first two of these fields are, together with 基准点桩号's field, the only ones the
        /// feature constructor fills; 导入时间 stays null on that path.
        /// </summary>
        private string m_基准点代码;
        private string m_基准点分类;
        private string m_导入时间;
        [DataMember]
        public string 基准点代码
        {
            get
            {
                return m_基准点代码;
            }
            set
            {
                m_基准点代码 = value;
            }
        }
        [DataMember]
        public string 基准点分类
        {
            get
            {
                return m_基准点分类;
            }
            set
            {
                m_基准点分类 = value;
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
        /// 基准点数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public ControlReference(System.Data.DataRow dr)
        {
            // Column names must match the property names exactly, because a missing column throws
            // when it is indexed.
            this.OBJECTID           = dr["OBJECTID"].ToString();
            this.ID                 = dr["ID"].ToString();
            this.基准点名称         = dr["基准点名称"].ToString();
            this.基准点分类代码      = dr["基准点分类代码"].ToString();
            this.基准点桩号          = dr["基准点桩号"].ToString();
            this.基准点X坐标        = dr["基准点X坐标"].ToString();
            this.基准点Y坐标        = dr["基准点Y坐标"].ToString();
            this.基准点Z坐标        = dr["基准点Z坐标"].ToString();
            this.路线代码           = dr["路线代码"].ToString();
            this.基准点代码         = dr["基准点代码"].ToString();
            this.基准点分类         = dr["基准点分类"].ToString();
            // A DBNull category becomes an empty string here. The feature constructor instead
            // calls ToString on the raw value, which throws if that value is a null reference.
            this.导入时间           = dr["导入时间"].ToString();
        }

        /// <summary>
        /// 基准点数据映射，要素集构造器
        /// </summary>
        /// <param name="pFeature">传入要素</param>
        public ControlReference(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
        {
            // Values are read by field index, so this depends on the feature class keeping its
            // attribute order: index 4 feeds 基准点代码, 5 feeds 基准点分类 and 2 feeds 基准点桩号, and inserting
            // a field before them shifts every mapping.
            this.基准点代码 = pFeature.get_Value(4).ToString();
            this.基准点分类 = pFeature.get_Value(5).ToString();
            // pFeature is only read and never reassigned, so passing it by ref leaves the caller's
            // variable unchanged.
            this.基准点桩号 = pFeature.get_Value(2).ToString();
        }
    }
    #endregion
}
