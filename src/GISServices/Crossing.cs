/*
 * Represents one intersection between two routes as a data-contract record with string properties
 * for each route's code, stakes and name, plus the crossing's kind, form, clearances, remark and
 * import time. It can be built two ways: from a DataRow, which fills every property by column
 * name, or from an ArcGIS geodatabase feature, which fills only six properties by field position
 * and leaves the rest null. Both paths convert values with ToString(), and the serialized member
 * names are the property names.
 */
using System.Runtime.Serialization;

namespace GISServices
{
    /// <summary>
    /// 交叉表
    /// </summary>
    [DataContract]
    public class Crossing
    {
        /// <summary>
        /// Reads nineteen columns by name, so the query feeding it must select every one of them. A
        /// missing column throws ArgumentException, and a null column yields an empty string.
        /// </summary>
        public Crossing(System.Data.DataRow dr)
        {
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线1代码 = dr["路线1代码"].ToString();
            this.路线1中心桩号 = dr["路线1中心桩号"].ToString();
            this.路线1起点桩号 = dr["路线1起点桩号"].ToString();
            this.路线1止点桩号 = dr["路线1止点桩号"].ToString();
            this.路线1名称 = dr["路线1名称"].ToString();
            this.路线2代码 = dr["路线2代码"].ToString();
            this.路线2中心桩号 = dr["路线2中心桩号"].ToString();
            this.路线2起点桩号 = dr["路线2起点桩号"].ToString();
            this.路线2止点桩号 = dr["路线2止点桩号"].ToString();
            this.路线2名称 = dr["路线2名称"].ToString();
            this.交叉路口种类 = dr["交叉路口种类"].ToString();
            this.交叉形式代码 = dr["交叉形式代码"].ToString();
            this.净高 = dr["净高"].ToString();
            this.备注 = dr["备注"].ToString();
            this.交叉形式 = dr["交叉形式"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
            this.净宽 = dr["净宽"].ToString();
        }
        /// <summary>
        /// Reads six values by index from the feature's field list, at positions 1, 2, 6, 7, 12 and
        /// 16. These positions match the properties they fill only while the feature class keeps
        /// its field order; adding or removing a field before them shifts values into the wrong
        /// properties without any error. The other thirteen properties, including OBJECTID and ID,
        /// stay null rather than "". Because the parameter is ref, callers must pass a variable,
        /// though the constructor only reads from it.
        /// </summary>
        public Crossing(ref ESRI.ArcGIS.Geodatabase.IFeature pFeature)
        {
            this.路线1代码 = pFeature.get_Value(1).ToString();
            this.路线1中心桩号 = pFeature.get_Value(2).ToString();
            this.路线2代码 = pFeature.get_Value(6).ToString();
            this.路线2中心桩号 = pFeature.get_Value(7).ToString();
            this.交叉路口种类 = pFeature.get_Value(12).ToString();
            this.交叉形式 = pFeature.get_Value(16).ToString();
        }
        private string objectId;
        /// <summary>
        /// No member sets an explicit Order, so DataContractSerializer writes members in
        /// alphabetical order by name, not in declaration order. Reordering these properties in
        /// source therefore does not change the serialized layout.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return this.objectId; }
            set { this.objectId = value; }
        }
        /// <summary>
        /// 路线1代码
        /// </summary>
        private string route1Code;
        [DataMember]
        public string 路线1代码
        {
            get { return this.route1Code; }
            set { this.route1Code = value; }
        }
        /// <summary>
        /// 路线1中心桩号
        /// </summary>
        private string route1CenterStake;
        [DataMember]
        public string 路线1中心桩号
        {
            get { return this.route1CenterStake; }
            set { this.route1CenterStake = value; }
        }
        private string route1StartStake;
        [DataMember]
        public string 路线1起点桩号
        {
            get { return this.route1StartStake; }
            set { this.route1StartStake = value; }
        }
        private string route1EndStake;
        [DataMember]
        public string 路线1止点桩号
        {
            get { return this.route1EndStake; }
            set { this.route1EndStake = value; }
        }
        private string route1Name;
        [DataMember]
        public string 路线1名称
        {
            get { return this.route1Name; }
            set { this.route1Name = value; }
        }
        /// <summary>
        /// 路线2代码
        /// </summary>
        private string route2Code;
        [DataMember]
        public string 路线2代码
        {
            get { return this.route2Code; }
            set { this.route2Code = value; }
        }
        /// <summary>
        /// 路线2中心桩号
        /// </summary>
        private string route2CenterStake;
        [DataMember]
        public string 路线2中心桩号
        {
            get { return this.route2CenterStake; }
            set { this.route2CenterStake = value; }
        }
        private string route2StartStake;
        [DataMember]
        public string 路线2起点桩号
        {
            get { return this.route2StartStake; }
            set { this.route2StartStake = value; }
        }
        private string route2EndStake;
        [DataMember]
        public string 路线2止点桩号
        {
            get { return this.route2EndStake; }
            set { this.route2EndStake = value; }
        }
        private string route2Name;
        [DataMember]
        public string 路线2名称
        {
            get { return this.route2Name; }
            set { this.route2Name = value; }
        }
        /// <summary>
        /// 交叉路口种类
        /// </summary>
        private string crossingKind;
        [DataMember]
        public string 交叉路口种类
        {
            get { return this.crossingKind; }
            set { this.crossingKind = value; }
        }
        /// <summary>
        /// 交叉形式代码
        /// </summary>
        private string crossingFormCode;
        [DataMember]
        public string 交叉形式代码
        {
            get { return this.crossingFormCode; }
            set { this.crossingFormCode = value; }
        }
        /// <summary>
        /// 净高
        /// </summary>
        private string clearHeight;
        [DataMember]
        public string 净高
        {
            get { return this.clearHeight; }
            set { this.clearHeight = value; }
        }
        /// <summary>
        /// 净宽
        /// </summary>
        private string clearWidth;
        [DataMember]
        public string 净宽
        {
            get { return this.clearWidth; }
            set { this.clearWidth = value; }
        }
        private string remark;
        [DataMember]
        public string 备注
        {
            get { return this.remark; }
            set { this.remark = value; }
        }
        private string crossingForm;
        [DataMember]
        public string 交叉形式
        {
            get { return this.crossingForm; }
            set { this.crossingForm = value; }
        }
        /// <summary>
        ///导入时间
        /// </summary>
        private string importTime;
        /// <summary>
        /// importTime is the text ToString() gives for the column value; with a DateTime column it
        /// follows the server culture.
        /// </summary>
        [DataMember]
        public string 导入时间
        {
            get { return this.importTime; }
            set { this.importTime = value; }
        }
        /// <summary>
        /// Only the DataRow constructor fills ID; an instance built from a feature serializes ID as
        /// null.
        /// </summary>
        private string id;
        [DataMember]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
    }
}
