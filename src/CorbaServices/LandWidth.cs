/*
 * Holds one record of eight string values as data-contract properties for serialization. The
 * DataRow constructor fills all eight values by column name. The IFeature constructor fills five
 * by field position and leaves OBJECTID, ID and 导入时间 null. Values are copied as text, with no
 * parsing or checks.
 */
using System.Data;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Data.OracleClient;

namespace CorbaServices
{
    /// <summary>
    /// Only the DataMember properties are serialized, each under its property name.
    /// </summary>
    [DataContract]
    public class LandWidth
    {
        private string objectid;
        private string id;
        private string routeCode;
        private string startNum;
        private string endNum;
        private string leftWidth;
        private string rightWidth;
        private string importTime;

        /// <summary>
        /// Each lookup is by column name and throws if the table lacks that column. A database null
        /// becomes an empty string.
        /// </summary>
        public LandWidth(DataRow dr)
        {
            OBJECTID = dr["OBJECTID"].ToString();
            ID = dr["ID"].ToString();
            路线代码 = dr["路线代码"].ToString();
            起点桩号 = dr["起点桩号"].ToString();
            止点桩号 = dr["止点桩号"].ToString();
            左侧用地宽度 = dr["左侧用地宽度"].ToString();
            右侧用地宽度 = dr["右侧用地宽度"].ToString();
            导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads five consecutive field positions, so any change to the feature class's field order
        /// shifts these values.
        /// </summary>
        public LandWidth(ref IFeature pFeature)
        {
            路线代码 = pFeature.get_Value(2).ToString();
            起点桩号 = pFeature.get_Value(3).ToString();
            止点桩号 = pFeature.get_Value(4).ToString();
            左侧用地宽度 = pFeature.get_Value(5).ToString();
            右侧用地宽度 = pFeature.get_Value(6).ToString();
        }

        /// <summary>
        /// Plain pass-through properties. Each one stores exactly the text it is given.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return objectid; }
            set { objectid = value; }
        }
        [DataMember]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        [DataMember]
        public string 路线代码
        {
            get { return routeCode; }
            set { routeCode = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return startNum; }
            set { startNum = value; }
        }
        [DataMember]
        public string 止点桩号
        {
            get { return endNum; }
            set { endNum = value; }
        }
        [DataMember]
        public string 左侧用地宽度
        {
            get { return leftWidth; }
            set { leftWidth = value; }
        }
        [DataMember]
        public string 右侧用地宽度
        {
            get { return rightWidth; }
            set { rightWidth = value; }
        }
        [DataMember]
        public string 导入时间
        {
            get { return importTime; }
            set { importTime = value; }
        }
    }
}
