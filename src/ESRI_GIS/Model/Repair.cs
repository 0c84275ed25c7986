/*
 * Carries one record's eleven attributes as strings for data-contract serialization. Unlike its
 * sibling models, it has only a DataRow constructor, so nothing here builds it from a feature.
 * Amounts and dates are stored as text, so callers must parse them before doing arithmetic or
 * comparisons.
 */
namespace ESRI_GIS.Model
{
    using System.Runtime.Serialization;

    [DataContractAttribute()]
    public class Repair
    {
        [DataMemberAttribute()]
        public string OBJECTID { get; set; }

        [DataMemberAttribute()]
        public string 路线代码 { get; set; }

        [DataMemberAttribute()]
        public string 起点桩号 { get; set; }

        [DataMemberAttribute()]
        public string 止点桩号 { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string 大中修属性代码 { get; set; }

        [DataMemberAttribute()]
        public string 大中修属性 { get; set; }

        [DataMemberAttribute()]
        public string 维修日期 { get; set; }

        [DataMemberAttribute()]
        public string 维修资金 { get; set; }

        [DataMemberAttribute()]
        public string 备注说明 { get; set; }

        [DataMemberAttribute()]
        public string 导入时间 { get; set; }

        /// <summary>
        /// Copies all eleven columns by name, so the source table must contain each of them or the
        /// indexer throws. DBNull values become empty strings rather than null.
        /// </summary>
        public Repair(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.ID = dr["ID"].ToString();
            this.大中修属性代码 = dr["大中修属性代码"].ToString();
            this.大中修属性 = dr["大中修属性"].ToString();
            this.维修日期 = dr["维修日期"].ToString();
            this.维修资金 = dr["维修资金"].ToString();
            this.备注说明 = dr["备注说明"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
}
