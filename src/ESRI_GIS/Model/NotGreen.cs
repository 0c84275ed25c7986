/*
 * Carries one record's seven attributes as strings for data-contract serialization. It is filled
 * either from a DataRow by column name, or from an IFeature by field position.
 */
namespace ESRI_GIS.Model
{
    using System.Runtime.Serialization;
    using ESRI.ArcGIS.Geodatabase;

    [DataContractAttribute()]
    public class NotGreen
    {
        [DataMemberAttribute()]
        public string OBJECTID { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string 路线代码 { get; set; }

        [DataMemberAttribute()]
        public string 起点桩号 { get; set; }

        [DataMemberAttribute()]
        public string 止点桩号 { get; set; }

        [DataMemberAttribute()]
        public string 不可绿化原因 { get; set; }

        [DataMemberAttribute()]
        public string 导入时间 { get; set; }

        /// <summary>
        /// Every column must exist in the row's table, or the indexer throws. A DBNull cell yields
        /// an empty string.
        /// </summary>
        public NotGreen(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.不可绿化原因 = dr["不可绿化原因"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads consecutive field indexes 2 to 5. OBJECTID, ID and 导入时间 remain null on this path.
        /// </summary>
        public NotGreen(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.起点桩号 = pFeature.get_Value(3).ToString();
            this.止点桩号 = pFeature.get_Value(4).ToString();
            this.不可绿化原因 = pFeature.get_Value(5).ToString();
        }

    }
}
