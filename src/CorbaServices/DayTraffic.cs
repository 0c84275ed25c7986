/*
 * Holds one record as a flat set of strings and exposes each value as a data-contract property so
 * it can be serialized. There are two ways to fill it. The DataRow constructor looks up every
 * column by name and fills every property. The IFeature constructor reads six field values by
 * position and leaves every other property null. No value is parsed, converted or checked:
 * whatever the source column holds is turned into text with ToString. A caller that mixes records
 * from both constructors will therefore see null in some properties of one kind of object and text
 * in the same properties of the other.
 */
using System.Data;
using ESRI.ArcGIS.Carto;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System.Data.OracleClient;

namespace CorbaServices
{
    /// <summary>
    /// DataContract serialization is opt-in, so only the properties marked DataMember below are
    /// written; the private backing fields are not serialized themselves. With no Name given on the
    /// attributes, each member is serialized under its property name, including the Chinese names.
    /// Renaming any property therefore changes the serialized contract that consumers read.
    /// </summary>
    [DataContract]
    public class DayTraffic
    {
        /// <summary>
        /// Backing fields for the properties below. Each one is a string, and each stays null until
        /// its property is assigned. Several field names do not follow the property names (for
        /// example flag, mark or ConvertTotal), so always locate a field through its property.
        /// </summary>
        private string objectid;
        private string year;
        private string stationCode;
        private string oldStationCode;
        private string stationName;
        private string stationBuildTime;
        private string observeMode;
        private string deviceCode;
        private string routeCode;
        private string routeName;
        private string regionCode;
        private string cityName;
        private string countyName;
        private string stationPile;
        private string serialStationCode;
        private string startName;
        private string startPile;
        private string endName;
        private string endPile;
        private string observeMileage;
        private string technicalLevel;
        private string lanes;
        private string surfaceType;
        private string surfaceWidth;
        private string roadbedWidth;
        private string designSpeed;
        private string upName;
        private string downName;
        private string flag;
        private string spotName;
        private string adjacentCode;
        private string terrain;
        private string mark;
        private string stopMonth;
        private string multilineSegments;
        private string technicalIdentity;
        private string vehicleIdentity;
        private string investigateWay;
        private string goldenWeek;
        private string remark;
        private string managementAgencyName;
        private string childAgencyName;
        private string ip;
        private string id;
        private string observeTrip;
        private string littleTruck;
        private string middleTruck;
        private string bigTruck;
        private string superBigTruck;
        private string trailer;
        private string container;
        private string smallCar;
        private string bigCar;
        private string carNum;
        /// <summary>
        /// The capitalised fields in this group are ordinary private fields. Their casing has no
        /// effect on serialization, because only the property names reach the contract.
        /// </summary>
        private string ConvertedcarNum;
        private string MotorNum;
        private string tractorNum;
        private string Convertedtractor;
        private string vehicleNum;
        private string Convertedvehicle;
        private string HumanVeh;
        private string animalVeh;
        private string bicycleNum;
        private string Convertedbicycle;
        private string ConvertTotal;

        /// <summary>
        /// Copies every column of the row into the property with the same name, using string
        /// lookups through the DataRow indexer. If the row's table lacks any of these column names,
        /// the indexer throws an ArgumentException and no object is built. A database null becomes
        /// an empty string, because DBNull.ToString returns "". The column names must match these
        /// literals character for character.
        /// </summary>
        public DayTraffic(DataRow dr)
        {
            // Each assignment goes through the property setter. Because the setters are plain
            // pass-throughs, this is the same as writing the backing field directly.
            OBJECTID = dr["OBJECTID"].ToString();
            年份 = dr["年份"].ToString();
            观测站编号 = dr["观测站编号"].ToString();
            旧观测站编号 = dr["旧观测站编号"].ToString();
            观测站名称 = dr["观测站名称"].ToString();
            // A date column converts through DateTime.ToString, which uses the current culture. As
            // a result, the same row can produce different text for this value on machines with
            // different regional settings.
            建站时间 = dr["建站时间"].ToString();
            观测方式 = dr["观测方式"].ToString();
            设备身份识别码 = dr["设备身份识别码"].ToString();
            路线编号 = dr["路线编号"].ToString();
            路线名称 = dr["路线名称"].ToString();
            路线所在行政区划代码 = dr["路线所在行政区划代码"].ToString();
            地市名 = dr["地市名"].ToString();
            区县名 = dr["区县名"].ToString();
            观测站桩号 = dr["观测站桩号"].ToString();
            连续站编号 = dr["连续站编号"].ToString();
            起点名称 = dr["起点名称"].ToString();
            起点桩号 = dr["起点桩号"].ToString();
            终点名称 = dr["终点名称"].ToString();
            终点桩号 = dr["终点桩号"].ToString();
            观测路段里程 = dr["观测路段里程"].ToString();
            技术等级 = dr["技术等级"].ToString();
            行车道数 = dr["行车道数"].ToString();
            面层类型 = dr["面层类型"].ToString();
            路面宽度 = dr["路面宽度"].ToString();
            路基宽度 = dr["路基宽度"].ToString();
            设计速度 = dr["设计速度"].ToString();
            上行方向名称 = dr["上行方向名称"].ToString();
            下行方向名称 = dr["下行方向名称"].ToString();
            是否旅游景点调查 = dr["是否旅游景点调查"].ToString();
            旅游景点名称 = dr["旅游景点名称"].ToString();
            出临省市行政区划代码 = dr["出临省市行政区划代码"].ToString();
            地形 = dr["地形"].ToString();
            停测标志 = dr["停测标志"].ToString();
            停测月份 = dr["停测月份"].ToString();
            共线路段数 = dr["共线路段数"].ToString();
            技术等级唯一标识 = dr["技术等级唯一标识"].ToString();
            车速调查标识 = dr["车速调查标识"].ToString();
            调查方法 = dr["调查方法"].ToString();
            黄金周 = dr["黄金周"].ToString();
            备注 = dr["备注"].ToString();
            管理机构名称 = dr["管理机构名称"].ToString();
            下级管理机构名称 = dr["下级管理机构名称"].ToString();
            // The column is read under the exact name CLICENTIP. Both the column lookup and the
            // serialized member use this spelling as it stands.
            CLICENTIP = dr["CLICENTIP"].ToString();
            ID = dr["ID"].ToString();
            观测里程 = dr["观测里程"].ToString();
            小货车 = dr["小货车"].ToString();
            中货车 = dr["中货车"].ToString();
            大货车 = dr["大货车"].ToString();
            特大货车 = dr["特大货车"].ToString();
            拖挂车 = dr["拖挂车"].ToString();
            集装箱 = dr["集装箱"].ToString();
            小客车 = dr["小客车"].ToString();
            大客车 = dr["大客车"].ToString();
            汽车自然数 = dr["汽车自然数"].ToString();
            汽车当量数 = dr["汽车当量数"].ToString();
            摩托车自然数 = dr["摩托车自然数"].ToString();
            拖拉机自然数 = dr["拖拉机自然数"].ToString();
            拖拉机当量数 = dr["拖拉机当量数"].ToString();
            机动车自然数 = dr["机动车自然数"].ToString();
            机动车当量数 = dr["机动车当量数"].ToString();
            人力车 = dr["人力车"].ToString();
            畜力车 = dr["畜力车"].ToString();
            自行车自然数 = dr["自行车自然数"].ToString();
            自行车当量数 = dr["自行车当量数"].ToString();
            // This is the last column read. After this line every property of the object holds a
            // non-null string, provided that no column value's ToString returned null.
            混合车辆当量数 = dr["混合车辆当量数"].ToString();
        }

        /// <summary>
        /// Fills only the six properties assigned below, reading the feature's fields by index
        /// rather than by name. Every other property keeps its default null. The ref modifier means
        /// callers must pass a variable; the constructor never reassigns that variable, so the
        /// caller's reference is unchanged afterward.
        /// </summary>
        public DayTraffic(ref IFeature pFeature)
        {
            // get_Value reads by field position, so what lands in each property depends on the
            // field order of the feature's class. If fields are added or reordered in that class,
            // these lines silently pick up a different column as long as the index stays in range.
            观测站编号 = pFeature.get_Value(2).ToString();
            观测站名称 = pFeature.get_Value(4).ToString();
            观测站桩号 = pFeature.get_Value(13).ToString();
            起点桩号 = pFeature.get_Value(16).ToString();
            终点桩号 = pFeature.get_Value(18).ToString();
            // The index here is much higher than the others. The feature's class must therefore
            // have at least that many fields for this read to find a value.
            混合车辆当量数 = pFeature.get_Value(64).ToString();
        }

        /// <summary>
        /// This property and all the others below are plain get/set wrappers with no validation,
        /// trimming or conversion. A setter accepts null or any text, and the getter returns it
        /// unchanged.
        /// </summary>
        [DataMember]
        public string OBJECTID
        {
            get { return objectid; }
            set { objectid = value; }
        }
        [DataMember]
        public string 年份
        {
            get { return year; }
            set { year = value; }
        }
        [DataMember]
        public string 观测站编号
        {
            get { return stationCode; }
            set { stationCode = value; }
        }
        [DataMember]
        public string 旧观测站编号
        {
            get { return oldStationCode; }
            set { oldStationCode = value; }
        }
        [DataMember]
        public string 观测站名称
        {
            get { return stationName; }
            set { stationName = value; }
        }
        /// <summary>
        /// The value is kept as text, in whatever format the source produced. Comparing or sorting
        /// it requires parsing it first.
        /// </summary>
        [DataMember]
        public string 建站时间
        {
            get { return stationBuildTime; }
            set { stationBuildTime = value; }
        }
        [DataMember]
        public string 观测方式
        {
            get { return observeMode; }
            set { observeMode = value; }
        }
        [DataMember]
        public string 设备身份识别码
        {
            get { return deviceCode; }
            set { deviceCode = value; }
        }
        [DataMember]
        public string 路线编号
        {
            get { return routeCode; }
            set { routeCode = value; }
        }
        [DataMember]
        public string 路线名称
        {
            get { return routeName; }
            set { routeName = value; }
        }
        [DataMember]
        public string 路线所在行政区划代码
        {
            get { return regionCode; }
            set { regionCode = value; }
        }
        [DataMember]
        public string 地市名
        {
            get { return cityName; }
            set { cityName = value; }
        }
        [DataMember]
        public string 区县名
        {
            get { return countyName; }
            set { countyName = value; }
        }
        [DataMember]
        public string 观测站桩号
        {
            get { return stationPile; }
            set { stationPile = value; }
        }
        [DataMember]
        public string 连续站编号
        {
            get { return serialStationCode; }
            set { serialStationCode = value; }
        }
        [DataMember]
        public string 起点名称
        {
            get { return startName; }
            set { startName = value; }
        }
        [DataMember]
        public string 起点桩号
        {
            get { return startPile; }
            set { startPile = value; }
        }
        [DataMember]
        public string 终点名称
        {
            get { return endName; }
            set { endName = value; }
        }
        [DataMember]
        public string 终点桩号
        {
            get { return endPile; }
            set { endPile = value; }
        }
        [DataMember]
        public string 观测路段里程
        {
            get { return observeMileage; }
            set { observeMileage = value; }
        }
        [DataMember]
        public string 技术等级
        {
            get { return technicalLevel; }
            set { technicalLevel = value; }
        }
        [DataMember]
        public string 行车道数
        {
            get { return lanes; }
            set { lanes = value; }
        }
        [DataMember]
        public string 面层类型
        {
            get { return surfaceType; }
            set { surfaceType = value; }
        }
        [DataMember]
        public string 路面宽度
        {
            get { return surfaceWidth; }
            set { surfaceWidth = value; }
        }
        [DataMember]
        public string 路基宽度
        {
            get { return roadbedWidth; }
            set { roadbedWidth = value; }
        }
        [DataMember]
        public string 设计速度
        {
            get { return designSpeed; }
            set { designSpeed = value; }
        }
        [DataMember]
        public string 上行方向名称
        {
            get { return upName; }
            set { upName = value; }
        }
        [DataMember]
        public string 下行方向名称
        {
            get { return downName; }
            set { downName = value; }
        }
        /// <summary>
        /// Backed by the field named flag. The stored value is whatever text the source column
        /// held, with no check that it is a yes/no value.
        /// </summary>
        [DataMember]
        public string 是否旅游景点调查
        {
            get { return flag; }
            set { flag = value; }
        }
        [DataMember]
        public string 旅游景点名称
        {
            get { return spotName; }
            set { spotName = value; }
        }
        [DataMember]
        public string 出临省市行政区划代码
        {
            get { return adjacentCode; }
            set { adjacentCode = value; }
        }
        [DataMember]
        public string 地形
        {
            get { return terrain; }
            set { terrain = value; }
        }
        [DataMember]
        public string 停测标志
        {
            get { return mark; }
            set { mark = value; }
        }
        /// <summary>
        /// Stored as free text next to 停测标志. Nothing in this class links the two values or requires
        /// one when the other is set.
        /// </summary>
        [DataMember]
        public string 停测月份
        {
            get { return stopMonth; }
            set { stopMonth = value; }
        }
        [DataMember]
        public string 共线路段数
        {
            get { return multilineSegments; }
            set { multilineSegments = value; }
        }
        [DataMember]
        public string 技术等级唯一标识
        {
            get { return technicalIdentity; }
            set { technicalIdentity = value; }
        }
        [DataMember]
        public string 车速调查标识
        {
            get { return vehicleIdentity; }
            set { vehicleIdentity = value; }
        }
        [DataMember]
        public string 调查方法
        {
            get { return investigateWay; }
            set { investigateWay = value; }
        }
        [DataMember]
        public string 黄金周
        {
            get { return goldenWeek; }
            set { goldenWeek = value; }
        }
        [DataMember]
        public string 备注
        {
            get { return remark; }
            set { remark = value; }
        }
        [DataMember]
        public string 管理机构名称
        {
            get { return managementAgencyName; }
            set { managementAgencyName = value; }
        }
        [DataMember]
        public string 下级管理机构名称
        {
            get { return childAgencyName; }
            set { childAgencyName = value; }
        }
        /// <summary>
        /// Serialized under this exact spelling. Consumers must use the same member name to read
        /// the value.
        /// </summary>
        [DataMember]
        public string CLICENTIP
        {
            get { return ip; }
            set { ip = value; }
        }
        [DataMember]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        [DataMember]
        public string 观测里程
        {
            get { return observeTrip; }
            set { observeTrip = value; }
        }
        /// <summary>
        /// The vehicle-count properties from here to the end hold numbers as strings. A caller
        /// adding them must parse each value and handle empty strings that came from database
        /// nulls.
        /// </summary>
        [DataMember]
        public string 小货车
        {
            get { return littleTruck; }
            set { littleTruck = value; }
        }
        [DataMember]
        public string 中货车
        {
            get { return middleTruck; }
            set { middleTruck = value; }
        }
        [DataMember]
        public string 大货车
        {
            get { return bigTruck; }
            set { bigTruck = value; }
        }
        [DataMember]
        public string 特大货车
        {
            get { return superBigTruck; }
            set { superBigTruck = value; }
        }
        [DataMember]
        public string 拖挂车
        {
            get { return trailer; }
            set { trailer = value; }
        }
        [DataMember]
        public string 集装箱
        {
            get { return container; }
            set { container = value; }
        }
        [DataMember]
        public string 小客车
        {
            get { return smallCar; }
            set { smallCar = value; }
        }
        [DataMember]
        public string 大客车
        {
            get { return bigCar; }
            set { bigCar = value; }
        }
        /// <summary>
        /// The 自然数 and 当量数 values are read independently from their own columns. This class never
        /// derives one from the other, so any relationship between them depends entirely on the
        /// source data.
        /// </summary>
        [DataMember]
        public string 汽车自然数
        {
            get { return carNum; }
            set { carNum = value; }
        }
        [DataMember]
        public string 汽车当量数
        {
            get { return ConvertedcarNum; }
            set { ConvertedcarNum = value; }
        }
        [DataMember]
        public string 摩托车自然数
        {
            get { return MotorNum; }
            set { MotorNum = value; }
        }
        [DataMember]
        public string 拖拉机自然数
        {
            get { return tractorNum; }
            set { tractorNum = value; }
        }
        [DataMember]
        public string 拖拉机当量数
        {
            get { return Convertedtractor; }
            set { Convertedtractor = value; }
        }
        [DataMember]
        public string 机动车自然数
        {
            get { return vehicleNum; }
            set { vehicleNum = value; }
        }
        [DataMember]
        public string 机动车当量数
        {
            get { return Convertedvehicle; }
            set { Convertedvehicle = value; }
        }
        [DataMember]
        public string 人力车
        {
            get { return HumanVeh; }
            set { HumanVeh = value; }
        }
        [DataMember]
        public string 畜力车
        {
            get { return animalVeh; }
            set { animalVeh = value; }
        }
        [DataMember]
        public string 自行车自然数
        {
            get { return bicycleNum; }
            set { bicycleNum = value; }
        }
        [DataMember]
        public string 自行车当量数
        {
            get { return Convertedbicycle; }
            set { Convertedbicycle = value; }
        }
        /// <summary>
        /// Of all the count properties, this is the only one that the IFeature constructor also
        /// fills. It is read from the highest field index in that constructor.
        /// </summary>
        [DataMember]
        public string 混合车辆当量数
        {
            get { return ConvertTotal; }
            set { ConvertTotal = value; }
        }
    }
}
