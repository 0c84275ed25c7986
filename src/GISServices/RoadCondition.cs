/*
 * Holds one road-attribute record for a registering unit and an administrative division as fifteen
 * serializable string properties, filled from a DataRow whose column names equal the property
 * names. The banded distance values, five for each of the two groups, are copied as text through
 * ToString, so they are never summed or checked against each other here. A database null in any
 * column becomes an empty string, and a missing column makes construction throw.
 */
using System.Runtime.Serialization;
namespace GISServices
{
    #region 公路属性
    /// <summary>
    /// Maps a road attribute row whose ten distance
    /// columns split counts into bands for town governments and for village centres or schools.
    /// </summary>
    [DataContract]
    public class RoadCondition
    {
        /// <summary>
        /// Backing fields are null until assigned, and the DataRow constructor sets all fifteen.
        /// </summary>
        private string m_OBJECTID;
        private string m_ID;
        private string m_登记单位名称;
        private string m_行政区划代码;
        /// <summary>
        /// By their names, the five town-government bands run below 500, 500 to 1000, 1000 to 3000,
        /// 3000 to 5000 and above 5000 metres. Nothing here decides whether a boundary value such
        /// as 1000 belongs to the lower or the upper band.
        /// </summary>
        private string m_乡镇政府距公路小于500米;
        private string m_乡镇政府距公路500到1000米;
        private string m_乡镇政府距公路1000到3000米;
        private string m_乡镇政府距公路3000到5000米;
        private string m_乡镇政府距公路5000米以上;
        /// <summary>
        /// The village-centre-or-school bands repeat the same five bounds as the town-government
        /// fields, with one field per band.
        /// </summary>
        private string m_村中心或学校距公路小于500米;
        private string m_村中心或学校距公路500到1000米;
        private string m_村中心或学校距公路1000到3000米;
        private string m_村中心或学校距公路3000到5000米;
        private string m_村中心或学校距公路5000米以上;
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
        public string 登记单位名称
        {
            get
            {
                return m_登记单位名称;
            }
            set
            {
                m_登记单位名称 = value;
            }
        }
        [DataMember]
        public string 行政区划代码
        {
            get
            {
                return m_行政区划代码;
            }
            set
            {
                m_行政区划代码 = value;
            }
        }
        /// <summary>
        /// Property names mix digits and Chinese text, and since DataMember sets no Name, these
        /// exact strings are the serialized member names the client contract must match.
        /// </summary>
        [DataMember]
        public string 乡镇政府距公路小于500米
        {
            get
            {
                return m_乡镇政府距公路小于500米;
            }
            set
            {
                m_乡镇政府距公路小于500米 = value;
            }
        }
        [DataMember]
        public string 乡镇政府距公路500到1000米
        {
            get
            {
                return m_乡镇政府距公路500到1000米;
            }
            set
            {
                m_乡镇政府距公路500到1000米 = value;
            }
        }
        [DataMember]
        public string 乡镇政府距公路1000到3000米
        {
            get
            {
                return m_乡镇政府距公路1000到3000米;
            }
            set
            {
                m_乡镇政府距公路1000到3000米 = value;
            }
        }
        [DataMember]
        public string 乡镇政府距公路3000到5000米
        {
            get
            {
                return m_乡镇政府距公路3000到5000米;
            }
            set
            {
                m_乡镇政府距公路3000到5000米 = value;
            }
        }
        [DataMember]
        public string 乡镇政府距公路5000米以上
        {
            get
            {
                return m_乡镇政府距公路5000米以上;
            }
            set
            {
                m_乡镇政府距公路5000米以上 = value;
            }
        }
        [DataMember]
        public string 村中心或学校距公路小于500米
        {
            get
            {
                return m_村中心或学校距公路小于500米;
            }
            set
            {
                m_村中心或学校距公路小于500米 = value;
            }
        }
        [DataMember]
        public string 村中心或学校距公路500到1000米
        {
            get
            {
                return m_村中心或学校距公路500到1000米;
            }
            set
            {
                m_村中心或学校距公路500到1000米 = value;
            }
        }
        [DataMember]
        public string 村中心或学校距公路1000到3000米
        {
            get
            {
                return m_村中心或学校距公路1000到3000米;
            }
            set
            {
                m_村中心或学校距公路1000到3000米 = value;
            }
        }
        [DataMember]
        public string 村中心或学校距公路3000到5000米
        {
            get
            {
                return m_村中心或学校距公路3000到5000米;
            }
            set
            {
                m_村中心或学校距公路3000到5000米 = value;
            }
        }
        [DataMember]
        public string 村中心或学校距公路5000米以上
        {
            get
            {
                return m_村中心或学校距公路5000米以上;
            }
            set
            {
                m_村中心或学校距公路5000米以上 = value;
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
        /// 公路属性数据映射，数据集构造器
        /// </summary>
        /// <param name="dr">数据集</param>
        public RoadCondition(System.Data.DataRow dr)
        {
            // Each column lookup uses the literal property name, so a table missing any of the
            // fifteen columns throws ArgumentException at that line and no instance is returned.
            this.OBJECTID                   = dr["OBJECTID"].ToString();
            this.ID                         = dr["ID"].ToString();
            this.登记单位名称                 = dr["登记单位名称"].ToString();
            this.行政区划代码                 = dr["行政区划代码"].ToString();
            // A count stored as the integer 3 becomes "3" and a null cell becomes "", so a
            // consumer summing bands must treat empty text as no data rather than as zero.
            this.乡镇政府距公路小于500米       = dr["乡镇政府距公路小于500米"].ToString();
            this.乡镇政府距公路500到1000米     = dr["乡镇政府距公路500到1000米"].ToString();
            this.乡镇政府距公路1000到3000米    = dr["乡镇政府距公路1000到3000米"].ToString();
            this.乡镇政府距公路3000到5000米    = dr["乡镇政府距公路3000到5000米"].ToString();
            this.乡镇政府距公路5000米以上      = dr["乡镇政府距公路5000米以上"].ToString();
            // Village bands are read from their own columns, so a row that fills only the town
            // bands yields empty strings here.
            this.村中心或学校距公路小于500米   = dr["村中心或学校距公路小于500米"].ToString();
            this.村中心或学校距公路500到1000米 = dr["村中心或学校距公路500到1000米"].ToString();
            this.村中心或学校距公路1000到3000米 = dr["村中心或学校距公路1000到3000米"].ToString();
            this.村中心或学校距公路3000到5000米 = dr["村中心或学校距公路3000到5000米"].ToString();
            this.村中心或学校距公路5000米以上  = dr["村中心或学校距公路5000米以上"].ToString();
            // When the cell holds a DateTime, the import time is formatted with the current
            // culture, so the same row can produce different text on differently configured
            // servers.
            this.导入时间                      = dr["导入时间"].ToString();

        }
    }
    #endregion
}
