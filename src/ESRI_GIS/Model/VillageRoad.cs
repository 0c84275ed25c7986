/*
 * Carries one row of mileage and reporting attributes as strings for data-contract serialization.
 * It is built only from a DataRow, with each property read by column name. Mileage columns are
 * copied as text, so totals such as 村道里程总计 and their component mileages are not checked against
 * each other here. Any arithmetic across them requires parsing first. An empty string stands for a
 * DBNull cell, so callers must handle empty values before converting them to numbers.
 */
namespace ESRI_GIS.Model
{
    using System.Runtime.Serialization;
    using ESRI.ArcGIS.Geodatabase;

    [DataContractAttribute()]
    public class VillageRoad
    {
        [DataMemberAttribute()]
        public string OBJECTID { get; set; }

        [DataMemberAttribute()]
        public string ID { get; set; }

        [DataMemberAttribute()]
        public string 其中水泥路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 次高级路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 中级路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 低级路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 无路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 负责人 { get; set; }

        [DataMemberAttribute()]
        public string 填表人 { get; set; }

        [DataMemberAttribute()]
        public string 填表日期 { get; set; }

        [DataMemberAttribute()]
        public string 汇总单位名称 { get; set; }

        [DataMemberAttribute()]
        public string 行政区划代码 { get; set; }

        [DataMemberAttribute()]
        public string 三级公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 四级公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 等外公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 有路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 高级路面里程 { get; set; }

        [DataMemberAttribute()]
        public string 村道里程总计 { get; set; }

        [DataMemberAttribute()]
        public string 等级公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 高速公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 一级公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 二级公路里程 { get; set; }

        [DataMemberAttribute()]
        public string 路基宽度小于4米5的里程 { get; set; }

        [DataMemberAttribute()]
        public string 导入时间 { get; set; }

        /// <summary>
        /// Reads all twenty-four columns. The row's table must define every one of these column
        /// names, or the indexer throws before the object is complete. The column names must match
        /// the property names exactly, including 路基宽度小于4米5的里程.
        /// </summary>
        public VillageRoad(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.其中水泥路面里程 = dr["其中水泥路面里程"].ToString();
            this.次高级路面里程 = dr["次高级路面里程"].ToString();
            this.中级路面里程 = dr["中级路面里程"].ToString();
            this.低级路面里程 = dr["低级路面里程"].ToString();
            this.无路面里程 = dr["无路面里程"].ToString();
            this.负责人 = dr["负责人"].ToString();
            this.填表人 = dr["填表人"].ToString();
            this.填表日期 = dr["填表日期"].ToString();
            this.汇总单位名称 = dr["汇总单位名称"].ToString();
            this.行政区划代码 = dr["行政区划代码"].ToString();
            this.三级公路里程 = dr["三级公路里程"].ToString();
            this.四级公路里程 = dr["四级公路里程"].ToString();
            this.等外公路里程 = dr["等外公路里程"].ToString();
            this.有路面里程 = dr["有路面里程"].ToString();
            this.高级路面里程 = dr["高级路面里程"].ToString();
            this.村道里程总计 = dr["村道里程总计"].ToString();
            this.等级公路里程 = dr["等级公路里程"].ToString();
            this.高速公路里程 = dr["高速公路里程"].ToString();
            this.一级公路里程 = dr["一级公路里程"].ToString();
            this.二级公路里程 = dr["二级公路里程"].ToString();
            this.路基宽度小于4米5的里程 = dr["路基宽度小于4米5的里程"].ToString();
            // Like every value above, this is only the cell's text form, so its format depends on
            // how the source column's value converts with ToString. A DBNull here becomes an empty
            // string.
            this.导入时间 = dr["导入时间"].ToString();
        }
    }
}
