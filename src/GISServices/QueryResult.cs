/*
 * Carries the results of a query as one serializable object: typed lists, one per kind of record,
 * plus a text field for diagnostic output. Query code fills whichever lists apply and leaves the
 * rest empty. The object is then sent as a data contract, so each list property is part of the
 * wire format under its own name. The constructor gives every list an empty instance on the
 * sending side, but deserialized copies skip it, so on the receiving side a list can be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GISServices.Services;
using GISService;
using ZALDETRO.GIS.Services;
using CorbaServices;
using ESRI_GIS.Model;
using RoadCountings;
namespace GISServices
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked DataMember are sent and the
    /// private backing fields never travel on their own. No Name or Namespace is given, so the
    /// contract identity comes from the class name and its CLR namespace. Renaming or moving the
    /// class changes what remote clients must match.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Bridge))]
    public class QueryResult
    {
        /// <summary>
        /// Every property below follows the same pattern: a private field holds a list reference,
        /// the getter returns that same list, and the setter replaces it with no copy and no null
        /// check. A caller that assigns its own list therefore shares it with the result. Any Add
        /// made through the getter changes the result in place.
        /// </summary>
        private List<Roads> _roadsList;
        /// <summary>
        /// No Name, Order or IsRequired is given, so the wire element is named after the property
        /// and members are written in alphabetical order of those names. A missing element on input
        /// is accepted and leaves the property null on a deserialized instance.
        /// </summary>
        [DataMember]
        public List<Roads> RoadsList { get { return _roadsList; } set { _roadsList = value; } }
        private List<Bridge> _bridgeList;
        /// <summary>
        /// BridgeList is the only list whose element type also appears in the KnownType attribute
        /// on the class.
        /// </summary>
        [DataMember]
        public List<Bridge> BridgeList { get { return _bridgeList; } set { _bridgeList = value; } }
        private List<Situation> _situationList;
        [DataMember]
        public List<Situation> SituationList { get { return _situationList; } set { _situationList = value; } }
        private List<SeparationRoad> _separationRoadList;
        [DataMember]
        public List<SeparationRoad> SeparationRoadList { get { return _separationRoadList; } set { _separationRoadList = value; } }
        private List<TechnologyLevel> _technologyLevelList;
        [DataMember]
        public List<TechnologyLevel> TechnologyLevelList { get { return _technologyLevelList; } set { _technologyLevelList = value; } }
        private List<RoadWidth> _roadWidthList;
        [DataMember]
        public List<RoadWidth> RoadWidthList { get { return _roadWidthList; } set { _roadWidthList = value; } }
        private List<Features> _featuresList;
        [DataMember]
        public List<Features> FeaturesList { get { return _featuresList; } set { _featuresList = value; } }
        private List<LandWidth> _landWidthList;
        [DataMember]
        public List<LandWidth> LandWidthList { get { return _landWidthList; } set { _landWidthList = value; } }
        private List<HorizontalCurve> _horizontalCurveList;
        [DataMember]
        public List<HorizontalCurve> HorizontalCurveList { get { return _horizontalCurveList; } set { _horizontalCurveList = value; } }
        private List<VerticalCurve> _verticalCurveList;
        [DataMember]
        public List<VerticalCurve> VerticalCurveList { get { return _verticalCurveList; } set { _verticalCurveList = value; } }
        private List<Longitudinal> _longitudinalList;
        [DataMember]
        public List<Longitudinal> LongitudinalList { get { return _longitudinalList; } set { _longitudinalList = value; } }
        private List<CrossSectional> _crossSectionalList;
        [DataMember]
        public List<CrossSectional> CrossSectionalList { get { return _crossSectionalList; } set { _crossSectionalList = value; } }
        private List<LeftShoulder> _leftShoulderList;
        [DataMember]
        public List<LeftShoulder> LeftShoulderList { get { return _leftShoulderList; } set { _leftShoulderList = value; } }
        private List<RightShoulder> _rightShoulderList;
        [DataMember]
        public List<RightShoulder> RightShoulderList { get { return _rightShoulderList; } set { _rightShoulderList = value; } }
        private List<ConservationRange> _conservationRangeList;
        [DataMember]
        public List<ConservationRange> ConservationRangeList { get { return _conservationRangeList; } set { _conservationRangeList = value; } }
        private List<Sections> _sectionsList;
        [DataMember]
        public List<Sections> SectionsList { get { return _sectionsList; } set { _sectionsList = value; } }
        /// <summary>
        /// From here on the properties use block bodies; they behave exactly like the single-line
        /// properties above.
        /// </summary>
        private List<Intersection> _intersectionList;
        [DataMember]
        public List<Intersection> IntersectionList //交叉口表
        {
            get { return _intersectionList; }
            set { _intersectionList = value; }
        }
        private List<Crossing> _crossingList;
        [DataMember]
        public List<Crossing> CrossingList//穿村过镇
        {
            get { return _crossingList; }
            set { _crossingList = value; }
        }
        private List<LeftGreen> _leftGreenList;
        [DataMember]
        public List<LeftGreen> LeftGreenList//左侧绿化
        {
            get { return _leftGreenList; }
            set { _leftGreenList = value; }
        }
        private List<RightGreen> _rightGreenList;
        [DataMember]
        public List<RightGreen> RightGreenList//右侧绿化
        {
            get { return _rightGreenList; }
            set { _rightGreenList = value; }
        }
        private List<RoadInGreen> _roadInGreenList;
        [DataMember]
        public List<RoadInGreen> RoadInGreenList//路内绿化
        {
            get { return _roadInGreenList; }
            set { _roadInGreenList = value; }
        }
        private List<Civilization> _civilizationList;
        [DataMember]
        public List<Civilization> CivilizationList//文明示范
        {
            get { return _civilizationList; }
            set { _civilizationList = value; }
        }
        private List<Status> _statusList;
        [DataMember]
        public List<Status> StatusList//状态
        {
            get { return _statusList; }
            set { _statusList = value; }
        }
         private List<LeftProtection> _leftProtectionList;//左侧防护设施
         [DataMember]
         public List<LeftProtection> LeftProtectionList
         {
             get { return _leftProtectionList; }
             set { _leftProtectionList = value; }
         }
         private List<RightProtection> _rightProtectionList;//右侧防护设施
         [DataMember]
         public List<RightProtection> RightProtectionList
         {
             get { return _rightProtectionList; }
             set { _rightProtectionList = value; }
         }
         private List<LeftDrainage> _leftDrainageList;//左侧排水沟
         [DataMember]
         public List<LeftDrainage> LeftDrainageList
         {
             get { return _leftDrainageList; }
             set { _leftDrainageList = value; }
         }
         private List<RightDrainage> _rightDrainageList;//右侧排水沟
         [DataMember]
         public List<RightDrainage> RightDrainageList
         {
             get { return _rightDrainageList; }
             set { _rightDrainageList = value; }
         }
         private List<LeftSlope> _leftSlopeList;//左侧边坡
         [DataMember]
         public List<LeftSlope> LeftSlopeList
         {
             get { return _leftSlopeList; }
             set { _leftSlopeList = value; }
         }
         private List<RightSlope> _rightSlopeList;//右侧边坡
         [DataMember]
         public List<RightSlope> RightSlopeList
         {
             get { return _rightSlopeList; }
             set { _rightSlopeList = value; }
         }
         private List<PavementLevel> _pavementLevelList;//铺面等 
         [DataMember]
         public List<PavementLevel> PavementLevelList
         {
             get { return _pavementLevelList; }
             set { _pavementLevelList = value; }
         }
         private List<RoadType> _roadTypeList;//其他面层类型
         [DataMember]
         public List<RoadType> RoadTypeList
         {
             get { return _roadTypeList; }
             set { _roadTypeList = value; }
         }
         private List<RoadStruct> _roadStructList;//结构层类型
         [DataMember]
         public List<RoadStruct> RoadStructList
         {
             get { return _roadStructList; }
             set { _roadStructList = value; }
         }
         private List<PavementStatus> _pavementStatusList;//路面当前状态
         [DataMember]
         public List<PavementStatus> PavementStatusList
         {
             get { return _pavementStatusList; }
             set { _pavementStatusList = value; }
         }
         /// <summary>
         /// From here through _iriInfo the backing fields drop the List suffix that the property
         /// names carry. Only property names reach the wire, so renaming these fields leaves the
         /// contract unchanged, while renaming the properties does not.
         /// </summary>
         private List<RQIInfo> _rqiInfo;//rqiInfo表
         [DataMember]
         public List<RQIInfo> RQIInfoList
         {
             get { return _rqiInfo; }
             set { _rqiInfo = value; }
         }
         private List<PCIInfo> _pciInfo;//pci表
         [DataMember]
         public List<PCIInfo> PCIInfoList
         {
             get { return _pciInfo; }
             set { _pciInfo = value; }
         }
         private List<PQIInfo> _pqiInfo;//pqi表
         [DataMember]
         public List<PQIInfo> PQIInfoList
         {
             get { return _pqiInfo; }
             set { _pqiInfo = value; }
         }
         private List<PSSIInfo> _pssiInfo;//pssi表
         [DataMember]
         public List<PSSIInfo> PSSIInfoList
         {
             get { return _pssiInfo; }
             set { _pssiInfo = value; }
         }
         private List<DRInfo> _drInfo;//drInfo表
         [DataMember]
         public List<DRInfo> DRInfoList
         {
             get { return _drInfo; }
             set { _drInfo = value; }
         }
         private List<IRIInfo> _iriInfo;//iriInfo表
         [DataMember]
         public List<IRIInfo> IRIInfoList
         {
             get { return _iriInfo; }
             set { _iriInfo = value; }
         }
         private List<Culvert> _culvertList;//涵洞一览表
         [DataMember]
         public List<Culvert> CulvertList
         {
             get { return _culvertList; }
             set { _culvertList = value; }
         }
         private List<Tunnel> _tunnelList;//公路隧道
         [DataMember]
         public List<Tunnel> TunnelList
         {
             get { return _tunnelList; }
             set { _tunnelList = value; }
         }
         private List<RoadManagement> _roadManagementList;//公路管理
         [DataMember]
         public List<RoadManagement> RoadManagementList
         {
             get { return _roadManagementList; }
             set { _roadManagementList = value; }
         }
         private List<RoadMarking> _roadMarkingList;//路面标线
         [DataMember]
         public List<RoadMarking> RoadMarkingList
         {
             get { return _roadMarkingList; }
             set { _roadMarkingList = value; }
         }
         private List<Fence> _fenceList;//护栏
         [DataMember]
         public List<Fence> FenceList
         {
             get { return _fenceList; }
             set { _fenceList = value; }
         }
         private List<Profile> _profileList;//纵断面
         [DataMember]
         public List<Profile> ProfileList
         {
             get { return _profileList; }
             set { _profileList = value; }
         }
         private List<Lighting> _lightingList;//照明
         [DataMember]
         public List<Lighting> LightingList
         {
             get { return _lightingList; }
             set { _lightingList = value; }
         }
         private List<Antiglare> _antiglareList;//防眩设施
         [DataMember]
         public List<Antiglare> AntiglareList
         {
             get { return _antiglareList; }
             set { _antiglareList = value; }
         }
         private List<ServicesFacilities> _servicesFacilitiesList;//服务设施
         [DataMember]
         public List<ServicesFacilities> ServicesFacilitiesList
         {
             get { return _servicesFacilitiesList; }
             set { _servicesFacilitiesList = value; }
         }
         private List<Facilities> _facilitiesList;//桥梁设施
         [DataMember]
         public List<Facilities> FacilitiesList
         {
             get { return _facilitiesList; }
             set { _facilitiesList = value; }
         }
         private List<Pipeline> _pipelineList;//管线汇总表
         [DataMember]
         public List<Pipeline> PipelineList
         {
             get { return _pipelineList; }
             set { _pipelineList = value; }
         }
         private List<Charges> _chargesList;//养护维修费用
         [DataMember]
         public List<Charges> ChargesList
         {
             get { return _chargesList; }
             set { _chargesList = value; }
         }
         private List<MixingStation> _mixingStationList;//拌和站
         [DataMember]
         public List<MixingStation> MixingStationList
         {
             get { return _mixingStationList; }
             set { _mixingStationList = value; }
         }
         private List<Yard> _yardList;//货场
         [DataMember]
         public List<Yard> YardList
         {
             get { return _yardList;}
             set { _yardList = value; }
         }
         private List<DayTraffic> _dayTrafficList;//日交通量表
         [DataMember]
         public List<DayTraffic> DayTrafficList
         {
             get { return _dayTrafficList; }
             set { _dayTrafficList = value; }
         }
         private List<RoadObserve> _roadObserveList;
         [DataMember]
         public List<RoadObserve> RoadObserveList
         {
             get { return _roadObserveList; }
             set { _roadObserveList = value; }
         }
         private List<Standard> _standardList;//技术标准
         [DataMember]
         public List<Standard> StandardList
         {
             get { return _standardList; }
             set { _standardList = value; }
         }
         private List<ControlReference> _controlReferenceList;//桥梁控制点复测
         [DataMember]
         public List<ControlReference> ControlReferenceList
         {
             get { return _controlReferenceList; }
             set { _controlReferenceList = value; }
         }
         private List<Village> _villageList;//乡镇数据表
         [DataMember]
         public List<Village> VillageList
         {
             get { return _villageList; }
             set { _villageList = value; }
         }
         private List<Terrain> _terrainList;//地形数据表
         [DataMember]
         public List<Terrain> TerrainList
         {
             get { return _terrainList; }
             set { _terrainList = value; }
         }
         private List<Feature> _featureList;//养护机械数据表
         [DataMember]
         public List<Feature> FeatureList
         {
             get { return _featureList; }
             set { _featureList = value; }
         }
         private List<RoadWalk> _roadWalkList;//路宽、路基宽渐变数据表
         [DataMember]
         public List<RoadWalk> RoadWalkList
         {
             get { return _roadWalkList; }
             set { _roadWalkList = value; }
         }
         private List<NewRoad> _newRoadList;//新建公路续建表
         [DataMember]
         public List<NewRoad> NewRoadList
         {
             get { return _newRoadList; }
             set { _newRoadList = value; }
         }
         private List<RoadWashout> _roadWashoutList;//路面冲刷及回填表
         [DataMember]
         public List<RoadWashout> RoadWashoutList
         {
             get { return _roadWashoutList; }
             set { _roadWashoutList = value; }
         }
         private List<NotGreen> _notGreenList;//不能绿化路段表
         [DataMember]
         public List<NotGreen> NotGreenList
         {
             get { return _notGreenList; }
             set { _notGreenList = value; }
         }
         private List<RoadDiseaseLQ> _roadDiseaseLQList;//交安病害灵敏度数据表
         [DataMember]
         public List<RoadDiseaseLQ> RoadDiseaseLQList
         {
             get { return _roadDiseaseLQList; }
             set { _roadDiseaseLQList = value; }
         }
         private List<RoadStatusNext> _roadStatusNextList;//开启控制检测数据表
         [DataMember]
         public List<RoadStatusNext> RoadStatusNextList
         {
             get { return _roadStatusNextList; }
             set { _roadStatusNextList = value; }
         }
         private List<RoadDiseaseLQNext> _roadDiseaseLQNextList;//开展控制检测数据表
         [DataMember]
         public List<RoadDiseaseLQNext> RoadDiseaseLQNextList
         {
             get { return _roadDiseaseLQNextList; }
             set { _roadDiseaseLQNextList = value; }
         }
         /// <summary>
         /// DebugMessage is the one non-list member and is serialized like the lists. Any text
         /// stored here is sent to the caller together with the data.
         /// </summary>
         private string _debugMessage;
         [DataMember]
         public string DebugMessage
         {
             get { return _debugMessage; }
             set { _debugMessage = value; }
         }
        /// <summary>
        /// The parameterless constructor is what code gets from new QueryResult(). It sets each of
        /// the 67 list properties to a new, empty list, so code on that side can call Add without a
        /// null check. DataContractSerializer creates instances without running constructors, so
        /// objects it deserializes never get this setup. There, a list sent as empty arrives empty,
        /// but a list sent as null or left out arrives null.
        /// </summary>
        public QueryResult() 
        {
            // Each assignment goes through a setter that only stores the reference, so the order
            // of these lines does not matter. A new list property needs a matching line here, or
            // it stays null even on a fresh instance.
            RoadsList = new List<Roads>();
            BridgeList = new List<Bridge>();
            SituationList = new List<Situation>();
            SeparationRoadList = new List<SeparationRoad>();
            TechnologyLevelList = new List<TechnologyLevel>();
            RoadWidthList = new List<RoadWidth>();
            FeaturesList = new List<Features>();
            LandWidthList = new List<LandWidth>();
            HorizontalCurveList = new List<HorizontalCurve>();
            VerticalCurveList = new List<VerticalCurve>();
            LongitudinalList = new List<Longitudinal>();
            CrossSectionalList = new List<CrossSectional>();
            LeftShoulderList = new List<LeftShoulder>();
            RightShoulderList = new List<RightShoulder>();
            ConservationRangeList = new List<ConservationRange>();
            SectionsList = new List<Sections>();
            IntersectionList = new List<Intersection>();
            CrossingList = new List<Crossing>();
            LeftGreenList = new List<LeftGreen>();
            RightGreenList = new List<RightGreen>();
            RoadInGreenList = new List<RoadInGreen>();
            CivilizationList = new List<Civilization>();
            StatusList = new List<Status>();
            // Every property gets its own list instance and none is shared between properties, so
            // adding to one list never shows up in another.
            LeftProtectionList = new List<LeftProtection>();//左侧防护设施
            RightProtectionList = new List<RightProtection>();//右侧防护设施
            LeftDrainageList = new List<LeftDrainage>();//左侧排水沟
            RightDrainageList = new List<RightDrainage>();//右侧排水沟
            LeftSlopeList = new List<LeftSlope>();//左侧边坡
            RightSlopeList = new List<RightSlope>();//右侧边坡
            PavementLevelList = new List<PavementLevel>();//铺面等 
            RoadTypeList = new List<RoadType>();//其他面层类型
            RoadStructList = new List<RoadStruct>();//结构层类型
            PavementStatusList = new List<PavementStatus>();//路面当前状态
            RQIInfoList = new List<RQIInfo>();//rqiInfo表
            PCIInfoList = new List<PCIInfo>();//pci表
            PQIInfoList = new List<PQIInfo>();//pqi表
            PSSIInfoList = new List<PSSIInfo>();//pssi表
            DRInfoList = new List<DRInfo>();//drInfo表
            IRIInfoList = new List<IRIInfo>();//iriInfo表
            CulvertList = new List<Culvert>();//涵洞一览表
            TunnelList = new List<Tunnel>();//公路隧道
            RoadManagementList = new List<RoadManagement>();//公路管理
            RoadMarkingList = new List<RoadMarking>();//路面标线
            FenceList = new List<Fence>();//护栏
            ProfileList = new List<Profile>();//纵断面
            LightingList = new List<Lighting>();//照明
            AntiglareList = new List<Antiglare>();//防眩设施
            ServicesFacilitiesList = new List<ServicesFacilities>();//服务设施
            FacilitiesList = new List<Facilities>();//桥梁设施
            PipelineList = new List<Pipeline>();//管线汇总表
            ChargesList = new List<Charges>();//养护维修费用
            MixingStationList = new List<MixingStation>();//拌和站
            YardList = new List<Yard>();//货场
            DayTrafficList = new List<DayTraffic>();//日交通量表
            // As with every line here, the list starts with Count 0. A query that found nothing of
            // this kind therefore serializes it as an empty collection rather than a nil element.
            RoadObserveList = new List<RoadObserve>();
            StandardList = new List<Standard>();//技术标准
            ControlReferenceList = new List<ControlReference>();//桥梁控制点复测
            VillageList = new List<Village>();//乡镇数据表
            TerrainList = new List<Terrain>();//地形数据表
            FeatureList = new List<Feature>();//养护机械数据表
            RoadWalkList = new List<RoadWalk>();//路宽、路基宽渐变数据表
            NewRoadList = new List<NewRoad>();//新建公路续建表
            RoadWashoutList = new List<RoadWashout>();//路面冲刷及回填表
            NotGreenList = new List<NotGreen>();//不能绿化路段表
            RoadDiseaseLQList = new List<RoadDiseaseLQ>();//交安病害灵敏度数据表
            RoadStatusNextList = new List<RoadStatusNext>();//开启控制检测数据表
            RoadDiseaseLQNextList = new List<RoadDiseaseLQNext>();//开展控制检测数据表
            // The field is set directly rather than through DebugMessage, which has the same
            // effect because the setter is a plain store. Starting from an empty string instead of
            // null means reading DebugMessage.Length on a new instance does not throw. A
            // deserialized instance that lacked this element still holds null here.
            _debugMessage = "";
        }
    }
}
