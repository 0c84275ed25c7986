/*
 * Carries one horizontal-curve record as a WCF data contract, so a service can return it
 * serialized through its public properties. An instance is filled either from a DataRow, matched
 * by column name, or from an ArcObjects IFeature, read by field position. Each Chinese-named
 * property is a plain get/set over a private English-named string field. Every value is kept as
 * the string form of the source value, so callers must parse numbers or stakes themselves.
 */
using System.Data;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;

namespace GISServices
{
    /// <summary>
    /// With DataContract present, DataContractSerializer writes only members marked DataMember,
    /// here the thirteen properties and not the private fields behind them.
    /// </summary>
    [DataContract]
    public class HorizontalCurve
    {
        /// <summary>
        /// Copies all thirteen values by column name, so the table must have every one of these
        /// columns, or the DataRow indexer throws ArgumentException. A database null arrives as
        /// DBNull, whose ToString gives an empty string rather than null.
        /// </summary>
        public HorizontalCurve(DataRow dr)
        {            
            this.OBJECTID = dr["OBJECTID"].ToString();
            this.ID = dr["ID"].ToString();
            this.路线代码 = dr["路线代码"].ToString();
            this.转角 = dr["转角"].ToString();
            this.前缓和曲线起点桩号 = dr["前缓和曲线起点桩号"].ToString();
            this.圆曲线起点桩号 = dr["圆曲线起点桩号"].ToString();
            this.圆曲线止点桩号 = dr["圆曲线止点桩号"].ToString();
            this.后缓和曲线止点桩号 = dr["后缓和曲线止点桩号"].ToString();
            this.平曲线半径 = dr["平曲线半径"].ToString();
            this.缓和曲线长度 = dr["缓和曲线长度"].ToString();
            this.超高值 = dr["超高值"].ToString();
            this.加宽值 = dr["加宽值"].ToString();
            this.导入时间 = dr["导入时间"].ToString();
        }
        /// <summary>
        /// Reads by field index, so it depends on the feature class keeping its field order, for
        /// example index 8 feeding 平曲线半径. Only six of the thirteen properties are set; the rest
        /// stay null, so an object built here serializes with fewer values than one built from a
        /// DataRow.
        /// </summary>
        public HorizontalCurve(ref IFeature pFeature)
        {       
            this.路线代码 = pFeature.Value[2].ToString();        
            this.圆曲线起点桩号 = pFeature.Value[5].ToString();
            this.圆曲线止点桩号 = pFeature.Value[6].ToString();   
            this.平曲线半径 = pFeature.Value[8].ToString();            
            this.超高值 = pFeature.Value[10].ToString();
            this.加宽值 = pFeature.Value[11].ToString();            
        }

        /// <summary>
        /// These names never reach the wire, because the DataMember attributes sit on the
        /// properties.
        /// </summary>
        private string objectId;
        private string id;
        private string routeCode;
        private string deflectionAngle;
        private string frontTransitionStartStake;
        private string circularCurveStartStake;
        private string circularCurveEndStake;
        private string rearTransitionEndStake;
        private string curveRadius;
        private string transitionLength;
        private string superelevation;
        private string widening;
        private string importTime;

        /// <summary>
        /// The serialized member name is the property name as written, so renaming any of these
        /// properties changes the contract that clients see.
        /// </summary>
        [DataMemberAttribute]
        public string OBJECTID
        {
            get { return this.objectId; }
            set { this.objectId = value; }
        }
        [DataMemberAttribute]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        [DataMemberAttribute]
        public string 路线代码
        {
            get { return this.routeCode; }
            set { this.routeCode = value; }
        }
        [DataMemberAttribute]
        public string 转角
        {
            get { return this.deflectionAngle; }
            set { this.deflectionAngle = value; }
        }
        [DataMemberAttribute]
        public string 前缓和曲线起点桩号
        {
            get { return this.frontTransitionStartStake; }
            set { this.frontTransitionStartStake = value; }
        }
        [DataMemberAttribute]
        public string 圆曲线起点桩号
        {
            get { return this.circularCurveStartStake; }
            set { this.circularCurveStartStake = value; }
        }
        [DataMemberAttribute]
        public string 圆曲线止点桩号
        {
            get { return this.circularCurveEndStake; }
            set { this.circularCurveEndStake = value; }
        }
        [DataMemberAttribute]
        public string 后缓和曲线止点桩号
        {
            get { return this.rearTransitionEndStake; }
            set { this.rearTransitionEndStake = value; }
        }
        [DataMemberAttribute]
        public string 平曲线半径
        {
            get { return this.curveRadius; }
            set { this.curveRadius = value; }
        }
        [DataMemberAttribute]
        public string 缓和曲线长度
        {
            get { return this.transitionLength; }
            set { this.transitionLength = value; }
        }
        [DataMemberAttribute]
        public string 超高值
        {
            get { return this.superelevation; }
            set { this.superelevation = value; }
        }
        [DataMemberAttribute]
        public string 加宽值
        {
            get { return this.widening; }
            set { this.widening = value; }
        }
        [DataMemberAttribute]
        public string 导入时间
        {
            get { return this.importTime; }
            set { this.importTime = value; }
        }
    }  
}
