-- GISService_Sec tables: each table its operations read, with the columns their data classes read.
-- Where a class is also built from a map feature, the column order is the field order it reads.

-- 拌合站 (GetMixingStationConfig); map feature reads 5,7,8,9
create table GIS_拌合站 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(100),
  编码 VARCHAR2(50), 调查日期 DATE, 路线代码 VARCHAR2(50),
  路线名称 VARCHAR2(100), 桩号 NUMBER, 拌合站名称 VARCHAR2(100),
  拌合站种类 VARCHAR2(100), 运营范围 VARCHAR2(100), 天气 VARCHAR2(100),
  备注 VARCHAR2(100), 导入时间 DATE
);

-- 料场 (GetYardConfig); map feature reads 5,7,8,10
create table GIS_料场 (
  OBJECTID NUMBER, SHAPE CLOB, ID VARCHAR2(100),
  编码 VARCHAR2(50), 调查日期 DATE, 路线代码 VARCHAR2(50),
  路线名称 VARCHAR2(100), 桩号 NUMBER, 料场名称 VARCHAR2(100),
  材料种类 VARCHAR2(100), 储量 VARCHAR2(100), 产量 VARCHAR2(100),
  价格 VARCHAR2(100), 天气 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 基准点 (GetControlReferenceConfig); map feature reads 2,4,5
create table GIS_公路定位控制点之基准点 (
  OBJECTID NUMBER, SHAPE CLOB, 基准点桩号 NUMBER,
  基准点名称 VARCHAR2(100), 基准点代码 VARCHAR2(50), 基准点分类 VARCHAR2(100),
  ID VARCHAR2(100), 基准点分类代码 VARCHAR2(50), 基准点X坐标 NUMBER,
  基准点Y坐标 NUMBER, 基准点Z坐标 NUMBER, 路线代码 VARCHAR2(50), 导入时间 DATE
);

-- 主控点 (GetControlMasterConfig)
create table GIS_公路定位控制点之主控点 (
  OBJECTID NUMBER, ID VARCHAR2(100), 主控点代码 VARCHAR2(50),
  路线代码 VARCHAR2(50), 主控点分类代码 VARCHAR2(50), 主控点桩号 NUMBER,
  主控点Z坐标 NUMBER, 主控点X坐标 NUMBER, 主控点名称 VARCHAR2(100),
  主控点分类 VARCHAR2(100), 主控点Y坐标 NUMBER, 导入时间 DATE
);

-- 参照点 (GetControlAnchorConfig)
create table GIS_公路定位控制点之参照点 (
  OBJECTID NUMBER, ID VARCHAR2(100), 参照点桩号 NUMBER,
  路线代码 VARCHAR2(50), 参照点X坐标 NUMBER, 参照点代码 VARCHAR2(50),
  参照点名称 VARCHAR2(100), 参照点Y坐标 NUMBER, 参照点Z坐标 NUMBER, 导入时间 DATE
);

-- 里程桩 (GetControlMileageConfig)
create table GIS_公路定位控制点之里程桩号 (
  OBJECTID NUMBER, ID VARCHAR2(100), 里程桩名称 VARCHAR2(100),
  里程桩桩号 NUMBER, 里程桩X坐标 NUMBER, 里程桩Z坐标 NUMBER, 路线代码 VARCHAR2(50),
  里程桩代码 VARCHAR2(50), 里程桩Y坐标 NUMBER, 导入时间 DATE
);

-- 乡镇村情况 (GetRoadConditionConfig)
create table GIS_不同公路的乡镇村情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 登记单位名称 VARCHAR2(100),
  行政区划代码 VARCHAR2(50), 乡镇政府距公路小于500米 VARCHAR2(100),
  乡镇政府距公路500到1000米 VARCHAR2(100),
  乡镇政府距公路1000到3000米 VARCHAR2(100),
  乡镇政府距公路3000到5000米 VARCHAR2(100), 乡镇政府距公路5000米以上 VARCHAR2(100),
  村中心或学校距公路小于500米 VARCHAR2(100),
  村中心或学校距公路500到1000米 VARCHAR2(100),
  村中心或学校距公路1000到3000米 VARCHAR2(100),
  村中心或学校距公路3000到5000米 VARCHAR2(100),
  村中心或学校距公路5000米以上 VARCHAR2(100), 导入时间 DATE
);

-- 高速公路服务区 (GetFreewayServiceConfig)
create table GIS_高速公路服务区 (
  OBJECTID NUMBER, ID VARCHAR2(100), 服务区编码 VARCHAR2(50),
  服务区名称 VARCHAR2(100), 服务区桩号 NUMBER, 服务区位置代码 VARCHAR2(50),
  服务区位置 VARCHAR2(100), 提供住宿服务 VARCHAR2(100),
  提供汽车加油服务 VARCHAR2(100), 提供汽车修理服务 VARCHAR2(100),
  提供餐饮服务 VARCHAR2(100), 联系电话 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 高速公路出入口 (GetFreewayAlleywayConfig)
create table GIS_高速公路出入口 (
  OBJECTID NUMBER, ID VARCHAR2(100), 出入口编码 VARCHAR2(50),
  出入口名称 VARCHAR2(100), 出入口桩号 NUMBER, 出入口类型代码 VARCHAR2(50),
  出入口类型 VARCHAR2(100), 出入口位置代码 VARCHAR2(50),
  出入口位置 VARCHAR2(100), 出口通往目的地地名 VARCHAR2(100),
  出口通往景区名称 VARCHAR2(100), 出口连接路线代码名称 VARCHAR2(100),
  其它重要信息 VARCHAR2(100), 备注 VARCHAR2(100), 导入时间 DATE
);

-- 标志标线统计 (GetRoadGraticuleConfig)
create table GIS_公路标志标线情况统计表 (
  OBJECTID NUMBER, ID VARCHAR2(100), 登记单位名称 VARCHAR2(100),
  行政区划代码 VARCHAR2(50), 高速公路标志齐全年末实有里程 NUMBER,
  高速公路标志齐全本年完成里程 NUMBER, 高速公路标线齐全年末实有里程 NUMBER,
  高速公路标线齐全本年完成里程 NUMBER, 一级公路标志齐全年末实有里程 NUMBER,
  一级公路标志齐全本年完成里程 NUMBER, 一级公路标线齐全年末实有里程 NUMBER,
  一级公路标线齐全本年完成里程 NUMBER, 二级公路标志齐全年末实有里程 NUMBER,
  二级公路标志齐全本年完成里程 NUMBER, 二级公路标线齐全年末实有里程 NUMBER,
  二级公路标线齐全本年完成里程 NUMBER, 三级公路标志齐全年末实有里程 NUMBER,
  三级公路标志齐全本年完成里程 NUMBER, 三级公路标线齐全年末实有里程 NUMBER,
  三级公路标线齐全本年完成里程 NUMBER, 四级公路标志齐全年末实有里程 NUMBER,
  四级公路标志齐全本年完成里程 NUMBER, 四级公路标线齐全年末实有里程 NUMBER,
  四级公路标线齐全本年完成里程 NUMBER, 等外公路标志齐全年末实有里程 NUMBER,
  等外公路标志齐全本年完成里程 NUMBER, 等外公路标线齐全年末实有里程 NUMBER,
  等外公路标线齐全本年完成里程 NUMBER, 国道标志齐全年末实有里程 NUMBER,
  国道标志齐全本年完成里程 NUMBER, 国道标线齐全年末实有里程 NUMBER, 国道标线齐全本年完成里程 NUMBER,
  省道标志齐全年末实有里程 NUMBER, 省道标志齐全本年完成里程 NUMBER, 省道标线齐全年末实有里程 NUMBER,
  省道标线齐全本年完成里程 NUMBER, 县道标志齐全年末实有里程 NUMBER, 县道标志齐全本年完成里程 NUMBER,
  县道标线齐全年末实有里程 NUMBER, 县道标线齐全本年完成里程 NUMBER, 乡道标志齐全年末实有里程 NUMBER,
  乡道标志齐全本年完成里程 NUMBER, 乡道标线齐全年末实有里程 NUMBER, 乡道标线齐全本年完成里程 NUMBER,
  专用道标志齐全年末实有里程 NUMBER, 专用道标志齐全本年完成里程 NUMBER,
  专用道标线齐全年末实有里程 NUMBER, 专用道标线齐全本年完成里程 NUMBER, 导入时间 DATE
);

-- 普通公路养护质量 (GetPTRoadHighwayConfig)
create table GIS_普通公路养护质量统计表 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  月份代码 VARCHAR2(50), 月份 VARCHAR2(100), 国道列养总里程 NUMBER,
  国道优等路 VARCHAR2(100), 国道良等路 VARCHAR2(100), 国道次等路 VARCHAR2(100),
  国道差等路 VARCHAR2(100), 省道列养总里程 NUMBER, 省道优等路 VARCHAR2(100),
  省道良等路 VARCHAR2(100), 省道次等路 VARCHAR2(100), 省道差等路 VARCHAR2(100),
  县道列养总里程 NUMBER, 县道优等路 VARCHAR2(100), 县道良等路 VARCHAR2(100),
  县道次等路 VARCHAR2(100), 县道差等路 VARCHAR2(100), 乡道列养总里程 NUMBER,
  乡道优等路 VARCHAR2(100), 乡道良等路 VARCHAR2(100), 乡道次等路 VARCHAR2(100),
  乡道差等路 VARCHAR2(100), 专用道列养总里程 NUMBER, 专用道优等路 VARCHAR2(100),
  专用道良等路 VARCHAR2(100), 专用道次等路 VARCHAR2(100),
  专用道差等路 VARCHAR2(100), 导入时间 DATE
);

-- 高速公路养护质量 (GetGSRoadHighwayConfig)
create table GIS_高速公路养护质量统计表 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  月份代码 VARCHAR2(50), 月份 VARCHAR2(100), 国道高速优等路 VARCHAR2(100),
  国道高速良等路 VARCHAR2(100), 国道高速中等路 VARCHAR2(100),
  国道高速次等路 VARCHAR2(100), 国道高速差等路 VARCHAR2(100),
  省道高速优等路 VARCHAR2(100), 省道高速良等路 VARCHAR2(100),
  省道高速中等路 VARCHAR2(100), 省道高速次等路 VARCHAR2(100),
  省道高速差等路 VARCHAR2(100), 县道高速优等路 VARCHAR2(100),
  县道高速良等路 VARCHAR2(100), 县道高速中等路 VARCHAR2(100),
  县道高速次等路 VARCHAR2(100), 县道高速差等路 VARCHAR2(100),
  乡道高速优等路 VARCHAR2(100), 乡道高速良等路 VARCHAR2(100),
  乡道高速中等路 VARCHAR2(100), 乡道高速次等路 VARCHAR2(100),
  乡道高速差等路 VARCHAR2(100), 专用道高速优等路 VARCHAR2(100),
  专用道高速良等路 VARCHAR2(100), 专用道高速中等路 VARCHAR2(100),
  专用道高速次等路 VARCHAR2(100), 专用道高速差等路 VARCHAR2(100), 导入时间 DATE
);

-- 养护机具 (GetRoadMaintenanceConfig)
create table GIS_养护机具统计情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  推土机 VARCHAR2(100), 挖掘机 VARCHAR2(100), 铲运机 VARCHAR2(100),
  中重型压路机 VARCHAR2(100), 轻型压路机 VARCHAR2(100), 空压机 VARCHAR2(100),
  凿岩机 VARCHAR2(100), 履带式起重机 VARCHAR2(100), 轮胎式起重机 VARCHAR2(100),
  汽车式起重机 VARCHAR2(100), 卷扬机 VARCHAR2(100), 载重汽车 VARCHAR2(100),
  自卸汽车 VARCHAR2(100), 大中型拖拉机 VARCHAR2(100), 小型拖拉机 VARCHAR2(100),
  碎石机 VARCHAR2(100), 抽水机 VARCHAR2(100), 水泥砼搅拌机 VARCHAR2(100),
  水泥砼摊铺机 VARCHAR2(100), 沥青砼搅拌机 VARCHAR2(100),
  沥青砼摊铺机 VARCHAR2(100), 沥青洒布机 VARCHAR2(100),
  沥青洒布车 VARCHAR2(100), 装载机 VARCHAR2(100), 铣刨机 VARCHAR2(100),
  钻机 VARCHAR2(100), 洒水车 VARCHAR2(100), 万能工程车 VARCHAR2(100),
  综合养护车 VARCHAR2(100), 清扫车 VARCHAR2(100), 排障车 VARCHAR2(100),
  桥梁检测车 VARCHAR2(100), 混凝土切缝机 VARCHAR2(100),
  灰土拌台机 VARCHAR2(100), 平地机 VARCHAR2(100), 标志车 VARCHAR2(100),
  划线机 VARCHAR2(100), 发电机数量 NUMBER, 发电机功率 VARCHAR2(100),
  维修机床 VARCHAR2(100), 导入时间 DATE
);

-- 水毁损失 (GetRoadLossConfig)
create table GIS_公路水毁损失情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  路基水毁数量 NUMBER, 路基水毁里程 NUMBER, 路基水毁损失金额 NUMBER,
  沥青路面水毁数量 NUMBER, 沥青路面水毁里程 NUMBER, 沥青路面水毁损失金额 NUMBER,
  水泥路面水毁数量 NUMBER, 水泥路面水毁里程 NUMBER, 水泥路面水毁损失金额 NUMBER,
  砂石路面水毁数量 NUMBER, 砂石路面水毁里程 NUMBER, 砂石路面水毁损失金额 NUMBER,
  桥梁水毁长度 NUMBER, 桥梁水毁数量 NUMBER, 桥梁水毁损失金额 NUMBER, 涵洞水毁数量 NUMBER,
  涵洞水毁损失金额 NUMBER, 防护工程水毁总量 VARCHAR2(100), 驳岸挡墙水毁数量 NUMBER,
  防护工程水毁损失金额 NUMBER, 水毁坍塌方总量 VARCHAR2(100),
  水毁坍塌方发生数 VARCHAR2(100), 水毁坍塌方损失金额 NUMBER, 其它水毁损失金额 NUMBER,
  国家财政补助资金 NUMBER, 交通部补助资金 NUMBER, 导入时间 DATE
);

-- 重点保洁路段 (GetCleaningConfig)
create table GIS_重点保洁路段 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 保洁级别代码 VARCHAR2(50),
  保洁级别 VARCHAR2(100), 备注说明 VARCHAR2(100), 导入时间 DATE
);

-- 铲除冰雪路段 (GetSnowRoadConfig)
create table GIS_铲除冰雪路段 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 冰雪程度代码 VARCHAR2(50),
  冰雪程度 VARCHAR2(100), 备注说明 VARCHAR2(100), 导入时间 DATE
);

-- 翻浆路段 (GetFrostRoadConfig)
create table GIS_翻浆路段 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 翻浆程度代码 VARCHAR2(50),
  翻浆程度 VARCHAR2(100), 备注说明 VARCHAR2(100), 导入时间 DATE
);

-- 易塌方路段 (GetCollapseRoadConfig)
create table GIS_易塌方路段 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 塌方属性代码 VARCHAR2(50),
  塌方属性 VARCHAR2(100), 备注说明 VARCHAR2(100), 导入时间 DATE
);

-- 改扩建技术状况 (GetRoadExtendConfig)
create table GIS_公路改扩建技术状况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 改造日期 DATE, 改造前技术等级代码 VARCHAR2(50),
  改造前技术等级 VARCHAR2(100), 改造后技术等级代码 VARCHAR2(50),
  改造后技术等级 VARCHAR2(100), 改造前路面等级代码 VARCHAR2(50),
  改造前路面等级 VARCHAR2(100), 改造后路面等级代码 VARCHAR2(50),
  改造后路面等级 VARCHAR2(100), 改造前路面类型代码 VARCHAR2(50),
  改造前路面类型 VARCHAR2(100), 改造后路面类型代码 VARCHAR2(50),
  改造后路面类型 VARCHAR2(100), 改造后路面宽度 NUMBER, 改造前路面宽度 NUMBER,
  备注说明 VARCHAR2(100), 导入时间 DATE
);

-- 养护工区道班 (GetConserveWorkConfig)
create table GIS_养护工区道班 (
  OBJECTID NUMBER, ID VARCHAR2(100), 养护工区道班名称 VARCHAR2(100),
  养护工区道班编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  所在位置代码 VARCHAR2(50), 所在位置 VARCHAR2(100), 人员数目 VARCHAR2(100),
  占地面积 NUMBER, 建筑面积 NUMBER, 联系电话 VARCHAR2(100),
  负责人 VARCHAR2(100), 备注 VARCHAR2(100), 所属管理单位 VARCHAR2(100),
  导入时间 DATE
);

-- 超限运输检测站 (GetCheckStationConfig); 所属管理单位 is read from 塌方属性
create table GIS_超限运输检测站 (
  OBJECTID NUMBER, ID VARCHAR2(100), 超限运输检测站名称 VARCHAR2(100),
  超限运输检测站编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  所在位置代码 VARCHAR2(50), 所在位置 VARCHAR2(100), 联系电话 VARCHAR2(100),
  负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 公路加油站 (GetRoadGasStationConfig); 所属管理单位 is read from 塌方属性
create table GIS_公路加油站 (
  OBJECTID NUMBER, ID VARCHAR2(100), 公路加油站名称 VARCHAR2(100),
  公路加油站编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  加油站位置代码 VARCHAR2(50), 加油站位置 VARCHAR2(100), 联系电话 VARCHAR2(100),
  负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 客运站点 (GetPassengerStationConfig); 所属管理单位 is read from 塌方属性
create table GIS_客运站点 (
  OBJECTID NUMBER, ID VARCHAR2(100), 客运站点名称 VARCHAR2(100),
  客运站点编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  客运站位置代码 VARCHAR2(50), 客运站位置 VARCHAR2(100), 联系电话 VARCHAR2(100),
  负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 煤检站点 (GetCoalStationConfig); 所属管理单位 is read from 塌方属性
create table GIS_煤检站点 (
  OBJECTID NUMBER, ID VARCHAR2(100), 煤检站点名称 VARCHAR2(100),
  煤检站点编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  煤检站位置代码 VARCHAR2(50), 煤检站位置 VARCHAR2(100), 联系电话 VARCHAR2(100),
  负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100), 备注 VARCHAR2(100),
  导入时间 DATE
);

-- 疫情检测站 (GetEpidemicStationConfig); 所属管理单位 is read from 塌方属性
create table GIS_疫情检测站 (
  OBJECTID NUMBER, ID VARCHAR2(100), 疫情检测站名称 VARCHAR2(100),
  疫情检测站编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  疫情检测站位置代码 VARCHAR2(50), 疫情检测站位置 VARCHAR2(100),
  联系电话 VARCHAR2(100), 负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100),
  备注 VARCHAR2(100), 导入时间 DATE
);

-- 公共厕所 (GetPublicWCConfig); 所属管理单位 is read from 塌方属性
create table GIS_公共厕所 (
  OBJECTID NUMBER, ID VARCHAR2(100), 公共厕所地址 VARCHAR2(100),
  公共厕所编码 VARCHAR2(50), 所在桩号 NUMBER, 建成年份 VARCHAR2(100),
  公共厕所位置代码 VARCHAR2(50), 公共厕所位置 VARCHAR2(100),
  联系电话 VARCHAR2(100), 负责人 VARCHAR2(100), 塌方属性 VARCHAR2(100),
  备注 VARCHAR2(100), 导入时间 DATE
);

-- 公路密度及通达情况 (GetRoadDensityConfig)
create table GIS_公路密度及通达情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 通等级公路的行政村 VARCHAR2(100),
  通等外公路的乡镇 VARCHAR2(100), 通等外公路的行政村 VARCHAR2(100),
  不通公路的乡镇 VARCHAR2(100), 不通公路的行政村 VARCHAR2(100),
  不宜通公路的乡镇 VARCHAR2(100), 不宜通公路的行政村 VARCHAR2(100),
  岛屿的乡镇 VARCHAR2(100), 岛屿的行政村 VARCHAR2(100), 负责人 VARCHAR2(100),
  填表人 VARCHAR2(100), 登记单位名称 VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  乡镇总数 NUMBER, 行政村总数 NUMBER, 通公路的乡镇 VARCHAR2(100),
  通公路的行政村 VARCHAR2(100), 通等级公路的乡镇 VARCHAR2(100), 填表日期 DATE,
  公路总里程 NUMBER, 区划总面积 NUMBER, 区划总人口 NUMBER,
  通未铺装路面的乡镇 VARCHAR2(100), 通未铺装路面的行政村 VARCHAR2(100),
  不通机动车的行政村 VARCHAR2(100), 导入时间 DATE
);

-- 交叉路口 (GetIntersectionConfig); map feature reads 2,3,4,5,7,9
create table GIS_交叉路口 (
  OBJECTID NUMBER, SHAPE CLOB, 路线2代码 VARCHAR2(50), 路线2桩号 NUMBER,
  路线1代码 VARCHAR2(50), 路线1桩号 NUMBER, 交叉路口种类代码 VARCHAR2(50),
  交叉路口种类 VARCHAR2(100), 交叉形式代码 VARCHAR2(50), 交叉形式 VARCHAR2(100),
  ID VARCHAR2(100), 导入时间 DATE
);

-- 路面类型 (GetRoadTypesConfig)
create table GIS_路面类型 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 路面类型 VARCHAR2(100),
  路面类型代码 VARCHAR2(50)
);

-- 当年绿化情况 (GetEarlyYearsConfig)
create table GIS_当年绿化情况 (
  OBJECTID NUMBER, 登记单位名称 VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  道路行政等级代码 VARCHAR2(50), ID VARCHAR2(100), 道路行政等级 VARCHAR2(100),
  新植乔木里程 NUMBER, 新植花灌木里程 NUMBER, 新植草坪里程 NUMBER, 采伐乔木里程 NUMBER,
  采伐花灌木里程 NUMBER, 采伐草坪里程 NUMBER, 补植乔木里程 NUMBER, 补植花灌木里程 NUMBER,
  补植草坪里程 NUMBER, 绿化资金投入 NUMBER, 导入时间 DATE
);

-- 养护投资 (GetRoadInvestmentConfig)
create table GIS_公路养护投资情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  行政等级代码 VARCHAR2(50), 行政等级 VARCHAR2(100), 养护工程总投资 NUMBER,
  养护工程总投资其中养路费 NUMBER, 小修保养总投资 NUMBER, 小修保养投资其中养路费 NUMBER,
  中修工程完成里程 NUMBER, 中修工程投资 NUMBER, 中修工程投资其中养路费 NUMBER,
  大修工程完成里程 NUMBER, 大修工程投资 NUMBER, 大修工程投资其中养路费 NUMBER,
  改建工程完成里程 NUMBER, 改建工程投资 NUMBER, 改建工程投资其中养路费 NUMBER, 导入时间 DATE
);

-- 非干线管养机构 (GetNotLinkConfig)
create table GIS_非干线公路管养机构情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  养护工区站道班 VARCHAR2(100), 养护企业 VARCHAR2(100),
  收费公路经营企业 VARCHAR2(100), 主管部门管理人员 VARCHAR2(100),
  主管部门其中工程技术人员 VARCHAR2(100), 主管部门工勤人员 VARCHAR2(100),
  道班固定职工 VARCHAR2(100), 道班合同制职工 VARCHAR2(100),
  道班临时用工 VARCHAR2(100), 道班其它用工 VARCHAR2(100),
  民工建勤百工日 VARCHAR2(100), 民工建勤百车日 VARCHAR2(100), 导入时间 DATE
);

-- 干线管养机构 (GetLinkConfig)
create table GIS_干线公路管养机构情况 (
  OBJECTID NUMBER, ID VARCHAR2(100), 行政区划代码 VARCHAR2(50),
  养护工区站道班 VARCHAR2(100), 养护企业 VARCHAR2(100),
  收费公路经营企业 VARCHAR2(100), 主管部门管理人员 VARCHAR2(100),
  主管部门其中工程技术人员 VARCHAR2(100), 主管部门工勤人员 VARCHAR2(100),
  道班固定职工 VARCHAR2(100), 道班合同制职工 VARCHAR2(100),
  道班临时用工 VARCHAR2(100), 道班其它用工 VARCHAR2(100),
  民工建勤百工日 VARCHAR2(100), 民工建勤百车日 VARCHAR2(100), 导入时间 DATE
);

-- 多项数据统计 (GetDXInfoConfig)
create table GIS_多项数据统计 (
  OBJECTID NUMBER, 路线代码 VARCHAR2(50), 起点桩号 NUMBER, 止点桩号 NUMBER,
  车道 VARCHAR2(100), 方向 VARCHAR2(100), 标志 VARCHAR2(100),
  行政区划 VARCHAR2(100), 采集时间 DATE, 路面类型 VARCHAR2(100),
  检测长度 NUMBER, 路面等级 VARCHAR2(100), PQI NUMBER, PCI NUMBER,
  RQI NUMBER, IRI NUMBER, PSSI NUMBER, DR NUMBER
);

-- 服务水平分级显示 (GetStandardConfig); map feature reads 2,3,7,9,11
create table GIS_服务水平分级显示 (
  OBJECTID NUMBER, SHAPE CLOB, 交调点名称 VARCHAR2(100),
  交调点编号 VARCHAR2(50), 路线代码 VARCHAR2(50), 起点桩号 NUMBER,
  止点桩号 NUMBER, 服务水平 VARCHAR2(100), 适应交通量 NUMBER,
  道路等级 VARCHAR2(100), 交通量 NUMBER, 拥挤度 NUMBER, ID VARCHAR2(100)
);

-- 立体交叉 (GetCrossingConfig); map feature reads 1,2,6,7,12,16
create table GIS_立体交叉 (
  OBJECTID NUMBER, 路线1代码 VARCHAR2(50), 路线1中心桩号 NUMBER,
  路线1起点桩号 NUMBER, 路线1止点桩号 NUMBER, 路线1名称 VARCHAR2(100),
  路线2代码 VARCHAR2(50), 路线2中心桩号 NUMBER, 路线2起点桩号 NUMBER,
  路线2止点桩号 NUMBER, 路线2名称 VARCHAR2(100), ID VARCHAR2(100),
  交叉路口种类 VARCHAR2(100), 净高 NUMBER, 净宽 NUMBER,
  交叉形式代码 VARCHAR2(50), 交叉形式 VARCHAR2(100), SHAPE CLOB,
  备注 VARCHAR2(100), 导入时间 DATE
);

-- 养护历史 (GetProHistoryConfig)
create table GIS_养护历史 (
  OBJECTID NUMBER, 路线代码 VARCHAR2(50), 起点桩号 NUMBER, 止点桩号 NUMBER,
  大中修属性代码 VARCHAR2(50), 维修日期 DATE, 养护性质 VARCHAR2(100)
);

-- 列养建议 (GetConserveConfig)
create table GIS_CALUATE_JC (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 养护性质 VARCHAR2(100),
  养护方案 VARCHAR2(100), 行政区划 VARCHAR2(100), 采集时间 DATE,
  PSSI NUMBER, 总造价 NUMBER, 技术等级代码 VARCHAR2(50),
  路面类型 VARCHAR2(100)
);

-- 列养建议 (GetConserveConfig)
create table GIS_CALUATE_JC_1 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 养护性质 VARCHAR2(100),
  养护方案 VARCHAR2(100), 行政区划 VARCHAR2(100), 采集时间 DATE,
  PSSI NUMBER, 总造价 NUMBER, 技术等级代码 VARCHAR2(50),
  路面类型 VARCHAR2(100)
);

-- 列养建议 (GetConserveConfig)
create table GIS_CALUATE_JC_2 (
  OBJECTID NUMBER, ID VARCHAR2(100), 路线代码 VARCHAR2(50),
  起点桩号 NUMBER, 止点桩号 NUMBER, 养护性质 VARCHAR2(100),
  养护方案 VARCHAR2(100), 行政区划 VARCHAR2(100), 采集时间 DATE,
  PSSI NUMBER, 总造价 NUMBER, 技术等级代码 VARCHAR2(50),
  路面类型 VARCHAR2(100)
);

-- 桥梁附件 (GetBridgeImagesConfig)
create table 附件表 (
  TABLENAME VARCHAR2(100), PATH VARCHAR2(100),
  NAME VARCHAR2(100), B_CODE VARCHAR2(100), SY_DATE DATE,
  USERID VARCHAR2(100)
);

-- RDI (GetRDIInfoConfig)
create table GIS_CALUATE_RDI (
  OBJECTID NUMBER, 路线代码 VARCHAR2(50), 起点桩号 NUMBER, 止点桩号 NUMBER,
  车道 VARCHAR2(100), 方向 VARCHAR2(100), RDI NUMBER,
  标志 VARCHAR2(100), 行政区划 VARCHAR2(100), 采集时间 DATE,
  路面类型 VARCHAR2(100), 检测长度 NUMBER, 路面等级 VARCHAR2(100),
  年份 VARCHAR2(100), 检测次数 NUMBER
);

-- 参数维护 (GetParaVindicateConfig)
create table L_参数维护 (
  年份 VARCHAR2(100), 检测次数 NUMBER
);

-- 材料名称 for the pavement layer getters (GetSMLayersConfig ..), joined on 代码='0'+…材料代码
create table 其它参数 (
  代码 VARCHAR2(50), 名称 VARCHAR2(100)
);
