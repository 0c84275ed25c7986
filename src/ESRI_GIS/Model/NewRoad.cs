/*
 * Carries one record's attributes as strings, marked for data-contract serialization. It can be
 * built from a DataRow, where every property is read by column name, or from an IFeature, where
 * only a subset is read by field position. DataContractSerializer creates instances without
 * calling either constructor, so a deserialized object holds only the serialized members.
 */
namespace ESRI_GIS.Model
{
    using System.Runtime.Serialization;
    using ESRI.ArcGIS.Geodatabase;

    [DataContractAttribute()]
    public class NewRoad
    {
        [DataMemberAttribute()]
        public string OBJECTID { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string 路线代码 { get; set; }

        [DataMemberAttribute()]
        public string 新建路段起点 { get; set; }

        [DataMemberAttribute()]
        public string 新建路段起点地名 { get; set; }

        [DataMemberAttribute()]
        public string 新建路段止点 { get; set; }

        [DataMemberAttribute()]
        public string 新建路段止点地名 { get; set; }

        [DataMemberAttribute()]
        public string 总造价 { get; set; }

        [DataMemberAttribute()]
        public string 开工日期 { get; set; }

        [DataMemberAttribute()]
        public string 竣工日期 { get; set; }

        [DataMemberAttribute()]
        public string 通车日期 { get; set; }

        [DataMemberAttribute()]
        public string 设计单位 { get; set; }

        [DataMemberAttribute()]
        public string 施工单位 { get; set; }

        [DataMemberAttribute()]
        public string 监理单位 { get; set; }

        [DataMemberAttribute()]
        public string 导入时间 { get; set; }

        /// <summary>
        /// Copies all fifteen columns by name. A missing column makes the indexer throw, and a
        /// DBNull cell becomes an empty string.
        /// </summary>
        public NewRoad(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.新建路段起点 = dr["新建路段起点"].ToString();
            this.新建路段起点地名 = dr["新建路段起点地名"].ToString();
            this.新建路段止点 = dr["新建路段止点"].ToString();
            this.新建路段止点地名 = dr["新建路段止点地名"].ToString();
            this.总造价 = dr["总造价"].ToString();
            this.开工日期 = dr["开工日期"].ToString();
            this.竣工日期 = dr["竣工日期"].ToString();
            this.通车日期 = dr["通车日期"].ToString();
            this.设计单位 = dr["设计单位"].ToString();
            this.施工单位 = dr["施工单位"].ToString();
            this.监理单位 = dr["监理单位"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }

        /// <summary>
        /// Field indexes 2 through 6 run in order through 路线代码, 新建路段起点, 新建路段起点地名, 新建路段止点 and
        /// 新建路段止点地名, even though the assignments below are written in a different order. Index 7 is
        /// skipped, and 8 and 9 give the two dates. The eight remaining properties, including
        /// OBJECTID, ID, 总造价 and 导入时间, stay null.
        /// </summary>
        public NewRoad(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.get_Value(2).ToString();
            this.新建路段起点 = pFeature.get_Value(3).ToString();
            this.新建路段止点 = pFeature.get_Value(5).ToString();
            this.新建路段起点地名 = pFeature.get_Value(4).ToString();
            this.新建路段止点地名 = pFeature.get_Value(6).ToString();
            this.开工日期 = pFeature.get_Value(8).ToString();
            this.竣工日期 = pFeature.get_Value(9).ToString();
        }
    }
}
