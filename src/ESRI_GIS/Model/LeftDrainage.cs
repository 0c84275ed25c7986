/*
 * Carries one record's drainage attributes as strings for data-contract serialization. It can be
 * filled from a System.Data.DataRow by column name, or from an ArcObjects IFeature by field
 * position. Because every value passes through ToString, numeric, code and time values lose their
 * original type. A DBNull cell becomes an empty string.
 */
namespace ESRI_GIS.Model
{
    using System.Runtime.Serialization;
    using ESRI.ArcGIS.Geodatabase;

    [DataContractAttribute()]
    public class LeftDrainage
    {
        [DataMemberAttribute()]
        public string OBJECTID { get; set; }

        [DataMemberAttribute()]
        public string 路线代码 { get; set; }

        [DataMemberAttribute()]
        public string 左排水形式 { get; set; }

        [DataMemberAttribute()]
        public string 左排水类型 { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string 左排水起点桩号 { get; set; }

        [DataMemberAttribute()]
        public string 左排水类型代码 { get; set; }

        [DataMemberAttribute()]
        public string 左排水形式代码 { get; set; }

        [DataMemberAttribute()]
        public string 左建筑材料代码 { get; set; }

        [DataMemberAttribute()]
        public string 左建筑材料 { get; set; }

        [DataMemberAttribute()]
        public string 左排水止点桩号 { get; set; }

        [DataMemberAttribute()]
        public string 导入时间 { get; set; }

        /// <summary>
        /// Reads all twelve properties by column name. If the row's table lacks any one of these
        /// columns, the indexer throws.
        /// </summary>
        public LeftDrainage(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.左排水形式 = dr["左排水形式"].ToString();
            this.左排水类型 = dr["左排水类型"].ToString();
            this.ID = dr["ID"].ToString();
            this.左排水起点桩号 = dr["左排水起点桩号"].ToString();
            this.左排水类型代码 = dr["左排水类型代码"].ToString();
            this.左排水形式代码 = dr["左排水形式代码"].ToString();
            this.左建筑材料代码 = dr["左建筑材料代码"].ToString();
            this.左建筑材料 = dr["左建筑材料"].ToString();
            this.左排水止点桩号 = dr["左排水止点桩号"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Reads by field index, so these indexes must match the feature class's field order. For
        /// example, index 2 feeds 左排水起点桩号 and index 10 feeds 左排水止点桩号. OBJECTID, ID, the three code
        /// properties and 导入时间 are left null. The ref parameter is only read, never reassigned.
        /// </summary>
        public LeftDrainage(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(3).ToString();
            this.左排水起点桩号 = pFeature.get_Value(2).ToString();
            this.左排水止点桩号 = pFeature.get_Value(10).ToString();
            this.左排水形式 = pFeature.get_Value(7).ToString();
            this.左排水类型 = pFeature.get_Value(5).ToString();
            this.左建筑材料 = pFeature.get_Value(9).ToString();

        }

    }
}
