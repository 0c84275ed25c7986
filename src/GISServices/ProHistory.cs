/*
 * Carries one repair-history row to service callers: the constructor copies seven named columns
 * from a DataRow into string properties marked [DataMember]. Values pass through ToString(), so a
 * null column becomes an empty string. The class declares eight properties, and ID is the only one
 * the constructor does not read, so it stays null unless a caller assigns it.
 */
using System.Runtime.Serialization;

namespace GISServices
{
    /// <summary>
    /// 大中修历史表
    /// </summary>
    [DataContract]
    public class ProHistory
    {
        /// <summary>
        /// A row lacking any of the seven columns, such as 维修日期, makes the indexer throw
        /// ArgumentException. 维修日期 is converted with ToString(), so a DateTime value's text follows
        /// the server culture.
        /// </summary>
        public ProHistory(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.大中修属性代码 = dr["大中修属性代码"].ToString();
            this.维修日期 = dr["维修日期"].ToString();
            this.养护性质 = dr["养护性质"].ToString();
        }
        /// <summary>
        /// ObjectID
        /// </summary>
        private string objectId;
        [DataMember]
        public string OBJECTID
        {
            get { return this.objectId; }
            set { this.objectId = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        private string id;
        /// <summary>
        /// This property has no column mapping in the constructor, so an instance built from a row
        /// serializes ID as null.
        /// </summary>
        [DataMember]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>
        /// 路线代码
        /// </summary>
        private string routeCode;
        [DataMember]
        public string 路线代码
        {
            get { return this.routeCode; }
            set { this.routeCode = value; }
        }
        /// <summary>
        /// 起点桩号
        /// </summary>
        private string startStake;
        [DataMember]
        public string 起点桩号
        {
            get { return this.startStake; }
            set { this.startStake = value; }
        }
        /// <summary>
        /// 止点桩号
        /// </summary>
        private string endStake;
        [DataMember]
        public string 止点桩号
        {
            get { return this.endStake; }
            set { this.endStake = value; }
        }
        /// <summary>
        /// 大中修属性代码
        /// </summary>
        private string repairAttributeCode;
        [DataMember]
        public string 大中修属性代码
        {
            get { return this.repairAttributeCode; }
            set { this.repairAttributeCode = value; }
        }
        /// <summary>
        /// 维修日期
        /// </summary>
        private string repairDate;
        [DataMember]
        public string 维修日期
        {
            get { return this.repairDate; }
            set { this.repairDate = value; }
        }
        /// <summary>
        /// 养护性质
        /// </summary>
        private string maintenanceNature;
        [DataMember]
        public string 养护性质
        {
            get { return this.maintenanceNature; }
            set { this.maintenanceNature = value; }
        }

    }
}
