-- GISServices tables: each table a GISServices operation reads, with the columns its data class
-- reads. Where the class is also built from a map feature (ref IFeature), the columns stand in the field order
-- that constructor reads by index: OBJECTID first, the geometry text column SHAPE at index 1 when the feature
-- reads nothing there (else last), the class's other columns in the free places.

-- GetRoadLevelConfig: RoadLevel
CREATE TABLE 交通量参数 (
  名称 VARCHAR2(200), 最小值 NUMBER, 最大值 NUMBER, 颜色 VARCHAR2(200)
);
-- GetAdministrationGreenConfig, GetRegional: AdministrationGreen
CREATE TABLE 行政区化 (
  行政编码 VARCHAR2(200), 行政区名称 VARCHAR2(200), 市级 VARCHAR2(200), 省级 VARCHAR2(200)
);
-- GetRoadType: RoadType
CREATE TABLE 路面类型 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  路面类型 VARCHAR2(200), 路面类型代码 VARCHAR2(200)
);
-- GetRoadStructConfig: RoadStruct
CREATE TABLE GIS_路面结构 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  上面层材料 VARCHAR2(200), 上面层厚度 NUMBER, 上面层材料代码 VARCHAR2(200), 中面层材料 VARCHAR2(200), 中面层厚度 NUMBER,
  中面层材料代码 VARCHAR2(200), 下面层材料 VARCHAR2(200), 下面层厚度 NUMBER, 下面层材料代码 VARCHAR2(200),
  基层材料 VARCHAR2(200), 基层厚度 NUMBER, 基层材料代码 VARCHAR2(200), 底基层材料 VARCHAR2(200), 底基层厚度 NUMBER,
  底基层材料代码 VARCHAR2(200), 垫层材料 VARCHAR2(200), 垫层厚度 NUMBER, 修建年月 VARCHAR2(200), 垫层材料代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetRoadWidthConfig: RoadWidth
CREATE TABLE GIS_路面宽度 (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 路面宽度 NUMBER, ID VARCHAR2(200),
  SHAPE CLOB
);
-- GetLandscapeImageConfig: LandscapeImage
CREATE TABLE 景观图片 (
  路线代码 VARCHAR2(200), 车道 VARCHAR2(200), 方向 VARCHAR2(200), 图片名称2 VARCHAR2(200), 图片名称1 VARCHAR2(200),
  采集时间 DATE, ID VARCHAR2(200), PROID VARCHAR2(200), 桩号 VARCHAR2(20), 年份 VARCHAR2(200),
  检测次数 VARCHAR2(200)
);
-- GetRoadImageConfig: RoadImage
CREATE TABLE 路面图片 (
  路线代码 VARCHAR2(200), 车道 VARCHAR2(200), 方向 VARCHAR2(200), 图片序号 VARCHAR2(200), 图片名称 VARCHAR2(200),
  采集时间 DATE, ID VARCHAR2(200), PROID VARCHAR2(200), 桩号 VARCHAR2(20), 年份 VARCHAR2(200),
  检测次数 VARCHAR2(200)
);
-- GetStatisticsConfig: Statistics
CREATE TABLE 评价参数表 (
  指标名称 VARCHAR2(200), 优 NUMBER, 良 NUMBER, 中 NUMBER, 次 NUMBER, 差 NUMBER, 路面等级 VARCHAR2(200)
);
-- GeRoadObserveConfig: RoadObserve
CREATE TABLE GIS_交通量观测点 (
  OBJECTID NUMBER, SHAPE CLOB, 观测站编号 VARCHAR2(200), 年份 VARCHAR2(200), 观测站名称 VARCHAR2(200),
  旧观测站编号 VARCHAR2(200), 建站时间 DATE, 观测方式 VARCHAR2(200), 设备身份识别码 VARCHAR2(200), 路线编号 VARCHAR2(200),
  路线名称 VARCHAR2(200), 路线所在行政区划代码 VARCHAR2(200), 地市名 VARCHAR2(200), 观测站桩号 NUMBER, 区县名 VARCHAR2(200),
  连续站编号 VARCHAR2(200), 起点桩号 NUMBER, 起点名称 VARCHAR2(200), 终点桩号 NUMBER, 终点名称 VARCHAR2(200),
  观测路段里程 NUMBER, 技术等级 VARCHAR2(200), 行车道数 NUMBER, 面层类型 VARCHAR2(200), 路面宽度 NUMBER, 路基宽度 NUMBER,
  设计速度 NUMBER, 上行方向名称 VARCHAR2(200), 下行方向名称 VARCHAR2(200), 是否旅游景点调查 VARCHAR2(200),
  旅游景点名称 VARCHAR2(200), 出临省市行政区划代码 VARCHAR2(200), 地形 VARCHAR2(200), 停测标志 VARCHAR2(200),
  停测月份 VARCHAR2(200), 共线路段数 NUMBER, 技术等级唯一标识 VARCHAR2(200), 车速调查标识 VARCHAR2(200),
  调查方法 VARCHAR2(200), 黄金周 VARCHAR2(200), 备注 VARCHAR2(200), 管理机构名称 VARCHAR2(200),
  下级管理机构名称 VARCHAR2(200), CLIENTIP VARCHAR2(200)
);
-- GetPQIInfoConfig: PQIInfo
CREATE TABLE GIS_CALUATE_PQI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  PQI NUMBER, 标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 路面类型 VARCHAR2(200), 检测长度 NUMBER,
  路面等级 VARCHAR2(200), SHAPE CLOB
);
-- GetRQIInfoConfig: RQIInfo
CREATE TABLE GIS_CALUATE_RQI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  RQI NUMBER, 标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 路面类型 VARCHAR2(200), 检测长度 NUMBER,
  路面等级 VARCHAR2(200), SHAPE CLOB
);
-- GetPCIInfoConfig: PCIInfo
CREATE TABLE GIS_CALUATE_PCI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  PCI NUMBER, 标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 路面类型 VARCHAR2(200), 检测长度 NUMBER,
  路面等级 VARCHAR2(200), SHAPE CLOB
);
-- GetPSSIInfoConfig: PSSIInfo
CREATE TABLE GIS_CALUATE_PSSI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 设计PSSI NUMBER, 实测PSSI NUMBER,
  SSI NUMBER, PSSI NUMBER, 采集时间 DATE, 检测长度 NUMBER, 路面等级 VARCHAR2(200), 行政区代码 VARCHAR2(200),
  年份 VARCHAR2(200), SHAPE CLOB, 标志 VARCHAR2(200)
);
-- GetDRInfoConfig: DRInfo
CREATE TABLE GIS_CALUATE_DR (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  DR NUMBER, 标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 路面类型 VARCHAR2(200), 检测长度 NUMBER,
  路面等级 VARCHAR2(200), SHAPE CLOB
);
-- GetIRIInfoConfig: IRIInfo
CREATE TABLE GIS_CALUATE_IRI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 平整度 NUMBER, 路面类型 VARCHAR2(200), 检测长度 NUMBER,
  路面等级 VARCHAR2(200), SHAPE CLOB
);
-- GetBHInfoConfig: BHInfo
CREATE TABLE GIS_CALUATE_BH (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起桩号 NUMBER, 止桩号 NUMBER, 车道 VARCHAR2(200), 方向 VARCHAR2(200),
  PROID VARCHAR2(200), 标志 VARCHAR2(200), 行政区划 VARCHAR2(200), 采集时间 DATE, 路面类型 VARCHAR2(200),
  检测长度 NUMBER, 病害类型 VARCHAR2(200), 病害面积 NUMBER, 程度 NUMBER
);
-- GetDayTrafficConfig: DayTraffic
CREATE TABLE GIS_站点交通量 (
  OBJECTID NUMBER, SHAPE CLOB, 观测站编号 VARCHAR2(200), 年份 VARCHAR2(200), 观测站名称 VARCHAR2(200),
  旧观测站编号 VARCHAR2(200), 建站时间 DATE, 观测方式 VARCHAR2(200), 设备身份识别码 VARCHAR2(200), 路线编号 VARCHAR2(200),
  路线名称 VARCHAR2(200), 路线所在行政区划代码 VARCHAR2(200), 地市名 VARCHAR2(200), 观测站桩号 NUMBER, 区县名 VARCHAR2(200),
  连续站编号 VARCHAR2(200), 起点桩号 NUMBER, 起点名称 VARCHAR2(200), 终点桩号 NUMBER, 终点名称 VARCHAR2(200),
  观测路段里程 NUMBER, 技术等级 VARCHAR2(200), 行车道数 NUMBER, 面层类型 VARCHAR2(200), 路面宽度 NUMBER, 路基宽度 NUMBER,
  设计速度 NUMBER, 上行方向名称 VARCHAR2(200), 下行方向名称 VARCHAR2(200), 是否旅游景点调查 VARCHAR2(200),
  旅游景点名称 VARCHAR2(200), 出临省市行政区划代码 VARCHAR2(200), 地形 VARCHAR2(200), 停测标志 VARCHAR2(200),
  停测月份 VARCHAR2(200), 共线路段数 NUMBER, 技术等级唯一标识 VARCHAR2(200), 车速调查标识 VARCHAR2(200),
  调查方法 VARCHAR2(200), 黄金周 VARCHAR2(200), 备注 VARCHAR2(200), 管理机构名称 VARCHAR2(200),
  下级管理机构名称 VARCHAR2(200), CLICENTIP VARCHAR2(200), ID VARCHAR2(200), 观测里程 NUMBER, 小货车 NUMBER,
  中货车 NUMBER, 大货车 NUMBER, 特大货车 NUMBER, 拖挂车 NUMBER, 集装箱 NUMBER, 小客车 NUMBER, 大客车 NUMBER, 汽车自然数 NUMBER,
  汽车当量数 NUMBER, 摩托车自然数 NUMBER, 拖拉机自然数 NUMBER, 拖拉机当量数 NUMBER, 机动车自然数 NUMBER, 机动车当量数 NUMBER,
  人力车 NUMBER, 畜力车 NUMBER, 自行车自然数 NUMBER, 混合车辆当量数 NUMBER, 自行车当量数 NUMBER
);
-- GetCivilizationConfig: Civilization
CREATE TABLE GIS_GBM工程及文明样板路 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), GBM及文明样板路 VARCHAR2(200), 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, 建成日期 DATE, GBM及文明样板路代码 VARCHAR2(200), 导入时间 DATE
);
-- GetFeaturesConfig: Features
CREATE TABLE GIS_车道特征 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), 车道分类 VARCHAR2(200), 车道分类代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, 路线代码 VARCHAR2(200), 导入时间 DATE
);
-- GetSectionsConfig: Sections
CREATE TABLE GIS_城管路段 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), ID VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  城市名称 VARCHAR2(200), 管养单位 VARCHAR2(200), 管养单位代码 VARCHAR2(200), 导入时间 DATE
);
-- GetServicesConfig: Services
CREATE TABLE GIS_公路服务水平 (
  OBJECTID NUMBER, ID VARCHAR2(200), 公路等级 VARCHAR2(200), 服务水平等级 VARCHAR2(200), 设计速度 NUMBER,
  速度 NUMBER, VC值 NUMBER, 导入时间 DATE
);
-- GetSituationConfig: Situation
CREATE TABLE GIS_公路列养情况 (
  OBJECTID NUMBER, ID VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  列养情况代码 VARCHAR2(200), 列养情况 VARCHAR2(200), 资金来源代码 VARCHAR2(200), 资金来源 VARCHAR2(200),
  养护时间代码 VARCHAR2(200), 养护时间 VARCHAR2(200), 导入时间 DATE, SHAPE CLOB
);
-- GetFeatureConfig: Feature
CREATE TABLE GIS_公路沿线地物 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  地物 VARCHAR2(200), 地物代码 VARCHAR2(200), 导入时间 DATE
);
-- GetTerrainConfig: Terrain
CREATE TABLE GIS_公路沿线地形 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  地貌 VARCHAR2(200), 地貌代码 VARCHAR2(200), 导入时间 DATE
);
-- GetFacilitiesConfig: Facilities
CREATE TABLE GIS_公路养护设施 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 位置桩号 NUMBER, ID VARCHAR2(200),
  养护设施 VARCHAR2(200), 养护设施代码 VARCHAR2(200), 位置 VARCHAR2(200), 养护设施名称 VARCHAR2(200),
  位置代码 VARCHAR2(200), 导入时间 DATE
);
-- GetBridgeConfig: Bridge
CREATE TABLE GIS_桥梁概况 (
  OBJECTID NUMBER, SHAPE CLOB, 桥梁名称 VARCHAR2(200), ID VARCHAR2(200), 桥梁性质代码 VARCHAR2(200),
  弯坡斜特征代码 VARCHAR2(200), 桥梁性质 VARCHAR2(200), 跨越地物类型代码 VARCHAR2(200), 跨越地物类型 VARCHAR2(200),
  跨越地物名称 VARCHAR2(200), 桥梁分类 VARCHAR2(200), 桥梁分类代码 VARCHAR2(200), 桥梁全长 NUMBER, 桥梁代码 VARCHAR2(200),
  中心桩号 NUMBER, 桥面净宽 NUMBER, 多跨径总长 NUMBER, 桥面宽 NUMBER, 主桥孔数 NUMBER, 主桥主跨 NUMBER, 主桥边跨 NUMBER,
  前引桥长 NUMBER, 后引桥长 NUMBER, 桥下净空 NUMBER, 上部结构形式 VARCHAR2(200), 上部结构形式代码 VARCHAR2(200),
  桥墩类型代码 VARCHAR2(200), 桥墩类型 VARCHAR2(200), 桥台类型代码 VARCHAR2(200), 桥台类型 VARCHAR2(200),
  桥面铺装类型代码 VARCHAR2(200), 桥面铺装类型 VARCHAR2(200), 伸缩缝类型代码 VARCHAR2(200), 伸缩缝类型 VARCHAR2(200),
  支座类型代码 VARCHAR2(200), 支座类型 VARCHAR2(200), 设计荷载等级代码 VARCHAR2(200), 设计荷载等级 VARCHAR2(200),
  抗震等级代码 VARCHAR2(200), 抗震等级 VARCHAR2(200), 通航等级代码 VARCHAR2(200), 通航等级 VARCHAR2(200), 竣工日期 DATE,
  弯坡斜特征 VARCHAR2(200), 管养单位代码 VARCHAR2(200), 管养单位 VARCHAR2(200), 技术状况评定 VARCHAR2(200),
  技术状况评定代码 VARCHAR2(200), 总造价 NUMBER, 设计单位名称 VARCHAR2(200), 施工单位名称 VARCHAR2(200),
  监理单位名称 VARCHAR2(200), 是否互通立交 VARCHAR2(200), 通车日期 DATE, 改建日期 DATE, 导入时间 DATE
);
-- GetTunnelConfig: Tunnel
CREATE TABLE GIS_隧道概况 (
  OBJECTID NUMBER, SHAPE CLOB, 隧道代码 VARCHAR2(200), 隧道名称 VARCHAR2(200), 入口桩号 NUMBER,
  ID VARCHAR2(200), 隧道分类 VARCHAR2(200), 隧道长度 NUMBER, 隧道净宽 NUMBER, 隧道净高 NUMBER, 人行道宽 NUMBER,
  隧道分类代码 VARCHAR2(200), 洞口形式 VARCHAR2(200), 洞口形式代码 VARCHAR2(200), 断面形式 VARCHAR2(200),
  断面形式代码 VARCHAR2(200), 砌衬材料代码 VARCHAR2(200), 通车日期 DATE, 砌衬材料 VARCHAR2(200), 养护单位 VARCHAR2(200),
  路面面层类型代码 VARCHAR2(200), 路面面层类型 VARCHAR2(200), 隧道排水类型代码 VARCHAR2(200), 隧道排水类型 VARCHAR2(200),
  安全通道数量 NUMBER, 隧道照明代码 VARCHAR2(200), 隧道照明 VARCHAR2(200), 隧道通风代码 VARCHAR2(200), 隧道通风 VARCHAR2(200),
  隧道电子设备代码 VARCHAR2(200), 隧道电子设备 VARCHAR2(200), 消防设施代码 VARCHAR2(200), 消防设施 VARCHAR2(200),
  隧道修建日期 DATE, 设计单位名称 VARCHAR2(200), 施工单位名称 VARCHAR2(200), 监理单位名称 VARCHAR2(200),
  养护单位代码 VARCHAR2(200), 导入时间 DATE
);
-- GetCulvertConfig: Culvert
CREATE TABLE GIS_涵洞概况 (
  OBJECTID NUMBER, SHAPE CLOB, 涵洞编号 VARCHAR2(200), 中心桩号 NUMBER, ID VARCHAR2(200),
  涵洞类型 VARCHAR2(200), 涵洞跨径 NUMBER, 涵洞净高 NUMBER, 涵洞类型代码 VARCHAR2(200), 涵洞长度 NUMBER,
  修建年月 VARCHAR2(200), 导入时间 DATE
);
-- GetFenceConfig: Fence
CREATE TABLE GIS_护栏 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 护栏分类 VARCHAR2(200),
  ID VARCHAR2(200), 止点桩号 NUMBER, 位置代码 VARCHAR2(200), 位置 VARCHAR2(200), 护栏分类代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetStatusConfig: Status
CREATE TABLE GIS_路基现状 (
  OBJECTID NUMBER, SHAPE CLOB, 止点桩号 NUMBER, 路基类型 VARCHAR2(200), 路基宽度 NUMBER, 路线代码 VARCHAR2(200),
  路基横断面形式 VARCHAR2(200), 地质类型 VARCHAR2(200), 起点桩号 NUMBER, ID VARCHAR2(200), 路基横断面形式代码 VARCHAR2(200),
  地质类型代码 VARCHAR2(200), 路基类型代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRightSlopeConfig: RightSlope
CREATE TABLE GIS_路基右边坡 (
  OBJECTID NUMBER, SHAPE CLOB, 右边坡高度 NUMBER, 右边坡坡度 NUMBER, 路线代码 VARCHAR2(200), 止点桩号 NUMBER,
  起点桩号 NUMBER, ID VARCHAR2(200), 导入时间 DATE
);
-- GetRightProtectionConfig: RightProtection
CREATE TABLE GIS_路基右防护 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), ID VARCHAR2(200), 右边坡防护类型代码 VARCHAR2(200),
  右边坡防护起点桩号 NUMBER, 右边坡防护止点桩号 NUMBER, 右边坡防护类型 VARCHAR2(200), 右边坡建筑材料 VARCHAR2(200),
  右边坡建筑材料代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRightDrainageConfig: RightDrainage
CREATE TABLE GIS_路基右排水 (
  OBJECTID NUMBER, SHAPE CLOB, 右排水类型 VARCHAR2(200), ID VARCHAR2(200), 右建筑材料 VARCHAR2(200),
  右排水止点桩号 NUMBER, 路线代码 VARCHAR2(200), 右排水起点桩号 NUMBER, 右建筑材料代码 VARCHAR2(200), 右排水形式 VARCHAR2(200),
  右排水类型代码 VARCHAR2(200), 右排水形式代码 VARCHAR2(200), 导入时间 DATE
);
-- GetLeftSlopeConfig: LeftSlope
CREATE TABLE GIS_路基左边坡 (
  OBJECTID NUMBER, SHAPE CLOB, 止点桩号 NUMBER, 左边坡高度 NUMBER, 左边坡坡度 NUMBER, 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, ID VARCHAR2(200), 导入时间 DATE
);
-- GetLeftProtectionConfig: LeftProtection
CREATE TABLE GIS_路基左防护 (
  OBJECTID NUMBER, SHAPE CLOB, 左边坡防护起点桩号 NUMBER, 左边坡防护类型 VARCHAR2(200), 左边坡建筑材料 VARCHAR2(200),
  路线代码 VARCHAR2(200), ID VARCHAR2(200), 左边坡防护类型代码 VARCHAR2(200), 左边坡防护止点桩号 NUMBER,
  左边坡建筑材料代码 VARCHAR2(200), 导入时间 DATE
);
-- GetLeftDrainageConfig: LeftDrainage
CREATE TABLE GIS_路基左排水 (
  OBJECTID NUMBER, SHAPE CLOB, 左排水起点桩号 NUMBER, 路线代码 VARCHAR2(200), ID VARCHAR2(200),
  左排水类型 VARCHAR2(200), 左排水类型代码 VARCHAR2(200), 左排水形式 VARCHAR2(200), 左排水形式代码 VARCHAR2(200),
  左建筑材料 VARCHAR2(200), 左排水止点桩号 NUMBER, 左建筑材料代码 VARCHAR2(200), 导入时间 DATE
);
-- GetNewRoadConfig: NewRoad
CREATE TABLE GIS_本年新建路段 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 新建路段起点 NUMBER, 新建路段起点地名 VARCHAR2(200),
  新建路段止点 NUMBER, 新建路段止点地名 VARCHAR2(200), ID VARCHAR2(200), 开工日期 DATE, 竣工日期 DATE, 总造价 NUMBER,
  通车日期 DATE, 设计单位 VARCHAR2(200), 施工单位 VARCHAR2(200), 监理单位 VARCHAR2(200), 导入时间 DATE
);
-- GetNotGreenConfig: NotGreen
CREATE TABLE GIS_不可绿化路段 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 不可绿化原因 VARCHAR2(200),
  ID VARCHAR2(200), 导入时间 DATE
);
-- GetRepairConfig: Repair
CREATE TABLE GIS_大中修路段 (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  大中修属性代码 VARCHAR2(200), 大中修属性 VARCHAR2(200), 维修日期 DATE, 维修资金 NUMBER, 备注说明 VARCHAR2(200), 导入时间 DATE
);
-- GetPipelineConfig: Pipeline
CREATE TABLE GIS_地下管线设施 (
  OBJECTID NUMBER, 距路中距离 NUMBER, 下埋深度 NUMBER, 管理单位 VARCHAR2(200), ID VARCHAR2(200), 止点桩号 NUMBER,
  设置日期 DATE, 产权单位 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 地下管线设施种类代码 VARCHAR2(200),
  地下管线设施种类 VARCHAR2(200), 位置代码 VARCHAR2(200), 位置 VARCHAR2(200), 导入时间 DATE, SHAPE CLOB
);
-- GetAntiglareConfig: Antiglare
CREATE TABLE GIS_防眩设施 (
  OBJECTID NUMBER, SHAPE CLOB, 止点桩号 NUMBER, ID VARCHAR2(200), 防眩设施 VARCHAR2(200),
  防眩设施代码 VARCHAR2(200), 位置 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 位置代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetSeparationRoadConfig: SeparationRoad
CREATE TABLE GIS_分离式路段 (
  OBJECTID NUMBER, ID VARCHAR2(200), 下行路段起点桩号 NUMBER, 下行路段止点桩号 NUMBER, 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, 导入时间 DATE, SHAPE CLOB
);
-- GetIsolationConfig: Isolation
CREATE TABLE GIS_隔离栅 (
  OBJECTID NUMBER, ID VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  位置代码 VARCHAR2(200), 位置 VARCHAR2(200), 导入时间 DATE
);
-- GetServicesFacilitiesConfig: ServicesFacilities
CREATE TABLE GIS_公路服务设施 (
  OBJECTID NUMBER, SHAPE CLOB, 公路服务设施种类 VARCHAR2(200), ID VARCHAR2(200), 位置 VARCHAR2(200),
  路线代码 VARCHAR2(200), 位置桩号 NUMBER, 位置代码 VARCHAR2(200), 服务设施名称 VARCHAR2(200),
  公路服务设施种类代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadWashoutConfig: RoadWashout
CREATE TABLE GIS_公路路线水毁中断明细情况 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 起点地名 VARCHAR2(200), 止点桩号 NUMBER,
  止点地名 VARCHAR2(200), 中断日期 DATE, ID VARCHAR2(200), 实际通车日期 DATE, 路线绕行方案 VARCHAR2(200),
  备注 VARCHAR2(200), 导入时间 DATE
);
-- GetChargesConfig: Charges
CREATE TABLE GIS_公路收费站 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), 收费站代码 VARCHAR2(200), 管养单位 VARCHAR2(200),
  收费站类型 VARCHAR2(200), 收费站桩号 NUMBER, 收费站名称 VARCHAR2(200), 收费站类型代码 VARCHAR2(200), 批准开始收费日期 DATE,
  批准收费年限 NUMBER, 收费性质代码 VARCHAR2(200), 收费性质 VARCHAR2(200), 监督电话 VARCHAR2(200), 管养单位代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetRoadWalkConfig: RoadWalk
CREATE TABLE GIS_公路沿线行走位置 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  行走位置 VARCHAR2(200), 行走位置代码 VARCHAR2(200), 走向 VARCHAR2(200), 走向代码 VARCHAR2(200), 导入时间 DATE
);
-- GetCrossSectionalConfig: CrossSectional
CREATE TABLE GIS_横断面 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 左侧分割带宽 NUMBER,
  横向坡度 NUMBER, 超车道宽 NUMBER, 超车道数 NUMBER, ID VARCHAR2(200), 行车道宽 NUMBER, 行车道数 NUMBER, 中央分割带宽 NUMBER,
  左侧路缘带宽 NUMBER, 右侧分割带宽 NUMBER, 右侧路缘带宽 NUMBER, 导入时间 DATE
);
-- GetTechnologyLevelConfig: TechnologyLevel
CREATE TABLE GIS_技术等级 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  技术等级 VARCHAR2(200), 技术等级代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadManagementConfig: RoadManagement
CREATE TABLE GIS_交通管理设施 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), 交通管理设施种类 VARCHAR2(200), 路线代码 VARCHAR2(200),
  位置桩号 NUMBER, 交通管理设施种类代码 VARCHAR2(200), 位置 VARCHAR2(200), 位置代码 VARCHAR2(200), 导入时间 DATE
);
-- GetSubgradeDiseaseConfig: SubgradeDisease
CREATE TABLE GIS_路基病害 (
  OBJECTID NUMBER, ID VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  路基病害类型代码 VARCHAR2(200), 病害程度 VARCHAR2(200), 路基病害类型 VARCHAR2(200), 病害程度代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadMarkingConfig: RoadMarking
CREATE TABLE GIS_路面标线 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), 组合3标线数量 NUMBER, 标线分类组合4代码 VARCHAR2(200),
  组合3标线宽度 NUMBER, 组合4标线宽度 NUMBER, 标线分类组合4 VARCHAR2(200), 组合1标线宽度 NUMBER, 标线分类组合1 VARCHAR2(200),
  组合1标线数量 NUMBER, 标线分类组合3 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  组合4标线数量 NUMBER, 标线分类组合1代码 VARCHAR2(200), 标线分类组合2代码 VARCHAR2(200), 组合2标线宽度 NUMBER,
  标线分类组合2 VARCHAR2(200), 组合2标线数量 NUMBER, 标线分类组合3代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadDiseaseLQConfig: RoadDiseaseLQ
CREATE TABLE GIS_路面病害之沥青路面 (
  OBJECTID NUMBER, SHAPE CLOB, 轻不规则裂缝 NUMBER, 重不规则裂缝 NUMBER, 轻纵裂 NUMBER, 重纵裂 NUMBER, 轻横裂 NUMBER,
  重横裂 NUMBER, 轻坑槽 NUMBER, 重坑槽 NUMBER, 轻松散 NUMBER, 重松散 NUMBER, 轻沉陷 NUMBER, 重沉陷 NUMBER, 轻车辙 NUMBER,
  重车辙 NUMBER, 轻拥包波浪 NUMBER, 重拥包波浪 NUMBER, 轻修补损坏 NUMBER, 重修补损坏 NUMBER, 泛油 NUMBER, 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, 轻龟裂 NUMBER, 中龟裂 NUMBER, 重龟裂 NUMBER, ID VARCHAR2(200), 导入时间 DATE
);
-- GetRoadDiseaseLQNextConfig: RoadDiseaseLQNext
CREATE TABLE GIS_路面病害之沥青路面下行段 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 轻龟裂 NUMBER, 中龟裂 NUMBER,
  重龟裂 NUMBER, 轻不规则裂缝 NUMBER, 重不规则裂缝 NUMBER, 重纵裂 NUMBER, 轻纵裂 NUMBER, 轻横裂 NUMBER, 重横裂 NUMBER,
  轻坑槽 NUMBER, 重坑槽 NUMBER, 轻松散 NUMBER, 重松散 NUMBER, 轻沉陷 NUMBER, 重沉陷 NUMBER, 轻车辙 NUMBER, 重车辙 NUMBER,
  轻拥包波浪 NUMBER, 重拥包波浪 NUMBER, 轻修补损坏 NUMBER, 重修补损坏 NUMBER, 泛油 NUMBER, ID VARCHAR2(200), 导入时间 DATE
);
-- GetPavementLevelConfig: PavementLevel
CREATE TABLE GIS_路面等级 (
  OBJECTID NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  路面等级 VARCHAR2(200), 路面等级代码 VARCHAR2(200), SHAPE CLOB
);
-- GetPavementStatusConfig: PavementStatus
CREATE TABLE GIS_路面现状 (
  OBJECTID NUMBER, SHAPE CLOB, 抗滑系数 NUMBER, 路面强度系数 NUMBER, 路面结构强度指数 NUMBER, 通行能力交通量换算系数 NUMBER,
  路面综合评价指标 NUMBER, ID VARCHAR2(200), 路况评定等级 VARCHAR2(200), 路面综合破损率 NUMBER, 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, PCI值 NUMBER, 代表弯沉 NUMBER, 平整度指数 NUMBER, 行驶质量指数 NUMBER,
  路况评定等级代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadInGreenConfig: RoadInGreen
CREATE TABLE GIS_路中绿化 (
  OBJECTID NUMBER, SHAPE CLOB, 止点桩号 NUMBER, ID VARCHAR2(200), 路中绿化种类 VARCHAR2(200), 种植日期 DATE,
  路中绿化种类代码 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 管养单位 VARCHAR2(200), 管养单位代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetProfileConfig: Profile
CREATE TABLE GIS_轮廓标 (
  OBJECTID NUMBER, SHAPE CLOB, 位置 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  ID VARCHAR2(200), 位置代码 VARCHAR2(200), 导入时间 DATE
);
-- GetHorizontalCurveConfig: HorizontalCurve
CREATE TABLE GIS_平曲线 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), ID VARCHAR2(200), 转角 NUMBER, 圆曲线起点桩号 NUMBER,
  圆曲线止点桩号 NUMBER, 前缓和曲线起点桩号 NUMBER, 平曲线半径 NUMBER, 后缓和曲线止点桩号 NUMBER, 超高值 NUMBER, 加宽值 NUMBER,
  缓和曲线长度 NUMBER, 导入时间 DATE
);
-- GetVillageConfig: Village
CREATE TABLE GIS_沿线村镇 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 村镇名称 VARCHAR2(200),
  村镇位置代码 VARCHAR2(200), 村镇位置 VARCHAR2(200), ID VARCHAR2(200), 导入时间 DATE
);
-- GetConservationRangeConfig: ConservationRange
CREATE TABLE GIS_养护范围 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  管养单位 VARCHAR2(200), 通车日期 DATE, 管养单位代码 VARCHAR2(200), 验收日期 DATE, 导入时间 DATE
);
-- GetRightShoulderConfig: RightShoulder
CREATE TABLE GIS_右侧路肩 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  右侧路肩类型 VARCHAR2(200), 右侧路肩坡度 NUMBER, 右侧路肩类型代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRightGreenConfig: RightGreen
CREATE TABLE GIS_右侧绿化 (
  OBJECTID NUMBER, SHAPE CLOB, 右侧绿化种类 VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  ID VARCHAR2(200), 种植日期 DATE, 右侧绿化种类代码 VARCHAR2(200), 管养单位 VARCHAR2(200), 管养单位代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetLightingConfig: Lighting
CREATE TABLE GIS_照明设施 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  位置 VARCHAR2(200), 位置代码 VARCHAR2(200), 导入时间 DATE
);
-- GetLeftShoulderConfig: LeftShoulder
CREATE TABLE GIS_左侧路肩 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  左侧路肩坡度 NUMBER, 左侧路肩类型 VARCHAR2(200), 左侧路肩类型代码 VARCHAR2(200), 导入时间 DATE
);
-- GetLongitudinalConfig: Longitudinal
CREATE TABLE GIS_纵坡 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 纵坡 NUMBER,
  ID VARCHAR2(200), 导入时间 DATE
);
-- GetVerticalCurveConfig: VerticalCurve
CREATE TABLE GIS_纵曲线 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 竖曲线起点桩号 NUMBER, ID VARCHAR2(200), 竖曲线半径 NUMBER,
  竖曲线起点标高 NUMBER, 竖曲线顶点桩号 NUMBER, 竖曲线止点桩号 NUMBER, 竖曲线顶点标高 NUMBER, 竖曲线止点标高 NUMBER, 导入时间 DATE
);
-- GetLeftGreenConfig: LeftGreen
CREATE TABLE GIS_左侧绿化 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, ID VARCHAR2(200),
  左侧绿化种类 VARCHAR2(200), 种植日期 DATE, 左侧绿化种类代码 VARCHAR2(200), 管养单位 VARCHAR2(200), 管养单位代码 VARCHAR2(200),
  导入时间 DATE
);
-- GetLandWidthConfig: LandWidth
CREATE TABLE GIS_用地宽度 (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 左侧用地宽度 NUMBER,
  右侧用地宽度 NUMBER, ID VARCHAR2(200), 导入时间 DATE
);
-- GetChargesRoadConfig: ChargesRoad
CREATE TABLE GIS_收费路段 (
  OBJECTID NUMBER, ID VARCHAR2(200), 路线代码 VARCHAR2(200), 收费起点 NUMBER, 收费止点 NUMBER,
  收费性质 VARCHAR2(200), 收费性质代码 VARCHAR2(200), 产权单位代码 VARCHAR2(200), 产权单位 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadDiseaseSNConfig: RoadDiseaseSN
CREATE TABLE GIS_路面病害之水泥路面 (
  OBJECTID NUMBER, ID VARCHAR2(200), 轻纵横斜裂缝 NUMBER, 中纵横斜裂缝 NUMBER, 重纵横斜裂缝 NUMBER, 轻破碎板或交叉裂缝 NUMBER,
  重破碎板或交叉裂缝 NUMBER, 轻板角断裂 NUMBER, 中板角断裂 NUMBER, 重板角断裂 NUMBER, 轻错台 NUMBER, 重错台 NUMBER, 唧泥 NUMBER,
  轻边角剥落 NUMBER, 中边角剥落 NUMBER, 重边角剥落 NUMBER, 轻接逢材料破损 NUMBER, 重接逢材料破损 NUMBER, 坑洞 NUMBER, 轻修补损坏 NUMBER,
  中修补损坏 NUMBER, 重修补损坏 NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 拱起 NUMBER,
  轻表面裂纹与层状剥落 NUMBER, 重表面裂纹与层状剥落 NUMBER, 导入时间 DATE
);
-- GetRoadStatusNextConfig: RoadStatusNext
CREATE TABLE GIS_路面现状之下行路段 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(200), 路况评定等级 VARCHAR2(200), 路线代码 VARCHAR2(200),
  起点桩号 NUMBER, 止点桩号 NUMBER, PCI值 NUMBER, 代表弯沉 NUMBER, 平整度指数 NUMBER, 抗滑系数 NUMBER, 路面综合破损率 NUMBER,
  路面强度系数 NUMBER, 行驶质量指数 NUMBER, 路面结构强度指数 NUMBER, 通行能力交通量换算系数 NUMBER, 路面综合评价指标 NUMBER,
  路况评定等级代码 VARCHAR2(200), 导入时间 DATE
);
-- GetRoadDiseaseSNNextConfig: RoadDiseaseSNNext
CREATE TABLE GIS_路面病害之水泥路面下行段 (
  OBJECTID NUMBER, ID VARCHAR2(200), 轻纵横斜裂缝 NUMBER, 中纵横斜裂缝 NUMBER, 重纵横斜裂缝 NUMBER, 轻破碎板或交叉裂缝 NUMBER,
  重破碎板或交叉裂缝 NUMBER, 轻板角断裂 NUMBER, 中板角断裂 NUMBER, 重板角断裂 NUMBER, 轻错台 NUMBER, 重错台 NUMBER, 唧泥 NUMBER,
  轻边角剥落 NUMBER, 中边角剥落 NUMBER, 重边角剥落 NUMBER, 轻接逢材料破损 NUMBER, 重接逢材料破损 NUMBER, 坑洞 NUMBER, 轻修补损坏 NUMBER,
  中修补损坏 NUMBER, 重修补损坏 NUMBER, 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER, 拱起 NUMBER,
  轻表面裂纹与层状剥落 NUMBER, 重表面裂纹与层状剥落 NUMBER, 导入时间 DATE
);
-- GetNoiseWallConfig: NoiseWall
CREATE TABLE GIS_隔音墙 (
  OBJECTID NUMBER, ID VARCHAR2(200), 路线代码 VARCHAR2(200), 起点桩号 NUMBER, 止点桩号 NUMBER,
  位置代码 VARCHAR2(200), 位置 VARCHAR2(200), 导入时间 DATE
);
-- the district names the road lists look up (上级行政区名称)
CREATE TABLE 行政区 (
  代码 VARCHAR2(200), 名称 VARCHAR2(200)
);
