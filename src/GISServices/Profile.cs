/*
 * Carries one record of route position data, a start and end stake with a position, as a WCF data
 * contract. It can be filled from a DataRow by column name or from an IFeature by field index. The
 * properties are simple get/set wrappers over private string fields, and only the properties are
 * serialized, under their own names.
 */
using System.Data;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;

namespace GISServices
{
    [DataContract]
    public class Profile
    {
        /// <summary>
        /// Needs all eight columns to be present, or the DataRow indexer throws; DBNull values
        /// become empty strings.
        /// </summary>
        public Profile(DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.起点桩号 = dr["起点桩号"].ToString();
            this.止点桩号 = dr["止点桩号"].ToString();
            this.位置代码 = dr["位置代码"].ToString();
            this.位置 = dr["位置"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// The indexes run out of order: field 2 feeds 位置 and fields 3 to 5 feed the route code and
        /// the two stakes. OBJECTID, ID, 位置代码 and 导入时间 stay null.
        /// </summary>
        public Profile(ref IFeature pFeature)
        {
            this.路线代码 = pFeature.Value[3].ToString();
            this.起点桩号 = pFeature.Value[4].ToString();
            this.止点桩号 = pFeature.Value[5].ToString();
            this.位置 = pFeature.Value[2].ToString();
        }

        private string objectId;
        private string id;
        private string routeCode;
        private string startStake;
        private string endStake;
        private string positionCode;
        private string position;
        private string importTime;

        /// <summary>
        /// Setter-before-getter order has no effect. As in the other contract, the property name is
        /// the serialized member name.
        /// </summary>
        [DataMemberAttribute]
        public string OBJECTID
        {
            set { this.objectId = value; }
            get { return this.objectId; }
        }
        [DataMemberAttribute]
        public string ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        [DataMemberAttribute]
        public string 路线代码
        {
            set { this.routeCode = value; }
            get { return this.routeCode; }
        }
        [DataMemberAttribute]
        public string 起点桩号
        {
            set { this.startStake = value; }
            get { return this.startStake; }
        }
        [DataMemberAttribute]
        public string 止点桩号
        {
            set { this.endStake = value; }
            get { return this.endStake; }
        }
        [DataMemberAttribute]
        public string 位置代码
        {
            set { this.positionCode = value; }
            get { return this.positionCode; }
        }
        [DataMemberAttribute]
        public string 位置
        {
            set { this.position = value; }
            get { return this.position; }
        }
        [DataMemberAttribute]
        public string 导入时间
        {
            set { this.importTime = value; }
            get { return this.importTime; }
        }
    }



}
