/*
 * Carries one maintenance-plan row from a database query to service callers. The constructor
 * copies thirteen named columns from a DataRow into string properties, and each property is a
 * [DataMember] whose serialized name is the property name. Values pass through ToString(), so
 * cost, PSSI and collection time arrive as text, and a database null arrives as an empty string.
 */
using System.Runtime.Serialization;

namespace GISServices
{
    /// <summary>
    /// 养护计划
    /// </summary>
    [DataContract]
    public class Conserve
    {
        /// <summary>
        /// Every column must exist in the row. If the query omits even one, for instance 总造价, the
        /// DataRow indexer throws ArgumentException and no Conserve is produced.
        /// </summary>
        public Conserve(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.养护性质 = dr["养护性质"].ToString();
            this.养护方案 = dr["养护方案"].ToString();
            this.行政区划 = dr["行政区划"].ToString();
            // If this column holds a DateTime, its text follows the server's current culture, so
            // callers cannot rely on one fixed format.
            this.采集时间 = dr["采集时间"].ToString();
            this.PSSI = dr["PSSI"].ToString();
            // If the column is numeric, a value like 1234.5 is formatted with the current culture,
            // giving "1234.5" in one culture and "1234,5" in a culture that uses a comma
            // separator.
            this.总造价 = dr["总造价"].ToString();
            this.技术等级代码 = dr["技术等级代码"].ToString();
            this.路面类型 = dr["路面类型"].ToString();
        }
        private string objectId;
        [DataMember]
        public string OBJECTID
        {
            get { return this.objectId; }
            set { this.objectId = value; }
        }
        private string id;
        [DataMember]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        private string routeCode;
        [DataMember]
        public string 路线代码
        {
            get { return this.routeCode; }
            set { this.routeCode = value; }
        }
        private string startStake;
        [DataMember]
        public string 起点桩号
        {
            get { return this.startStake; }
            set { this.startStake = value; }
        }
        private string endStake;
        [DataMember]
        public string 止点桩号
        {
            get { return this.endStake; }
            set { this.endStake = value; }
        }
        private string maintenanceNature;
        [DataMember]
        public string 养护性质
        {
            get { return this.maintenanceNature; }
            set { this.maintenanceNature = value; }
        }
        private string maintenancePlan;
        [DataMember]
        public string 养护方案
        {
            get { return this.maintenancePlan; }
            set { this.maintenancePlan = value; }
        }
        private string district;
        [DataMember]
        public string 行政区划
        {
            get { return this.district; }
            set { this.district = value; }
        }
        private string collectTime;
        [DataMember]
        public string 采集时间
        {
            get { return this.collectTime; }
            set { this.collectTime = value; }
        }
        private string pssi;
        [DataMember]
        public string PSSI
        {
            get { return this.pssi; }
            set { this.pssi = value; }
        }
        private string totalCost;
        [DataMember]
        public string 总造价
        {
            get { return this.totalCost; }
            set { this.totalCost = value; }
        }
        private string techGradeCode;
        [DataMember]
        public string 技术等级代码
        {
            get { return this.techGradeCode; }
            set { this.techGradeCode = value; }
        }
        private string pavementType;
        [DataMember]
        public string 路面类型
        {
            get { return this.pavementType; }
            set { this.pavementType = value; }
        }


    }
}
