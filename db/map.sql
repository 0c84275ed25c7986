-- Map layers and RENVOTOR procedures, loaded last by db/start.sh.
-- Road_Line is the route layer (RoadLayerIndex) the route locator measures along; Road_Clip is the road segment
-- layer MapIdentify always searches. Their geometry is text in the column SHAPE (see stubs/ArcGIS/Geometry.cs:
-- 'LINESTRING (x y m, x y m, ...)', the m of each vertex its measure). The other layers of the map service
-- (db/mapservices/RoadMap.txt) are tables of gis.sql and sec.sql.

-- Route layer: RoadInfo reads NAMECODE, NAME, CLASSNAME, FMEAS, TMEAS by name; the locator's route ID is NAMECODE
CREATE TABLE Road_Line (
  OBJECTID NUMBER, SHAPE CLOB, NAMECODE VARCHAR2(20), NAME VARCHAR2(100), CLASSNAME VARCHAR2(50), FMEAS NUMBER,
  TMEAS NUMBER
);
-- Road segments: Roads(ref IFeature) reads 路线代码 at 2, 路线名称 at 3, 行政区名称 at 11
CREATE TABLE Road_Clip (
  OBJECTID NUMBER, SHAPE CLOB, 路线代码 VARCHAR2(20), 路线名称 VARCHAR2(100), 起点桩号 NUMBER, 起点地名 VARCHAR2(100),
  止点桩号 NUMBER, 止点地名 VARCHAR2(100), 晴雨通车里程 NUMBER, 涵洞数量 NUMBER, 行政区代码 VARCHAR2(20),
  行政区名称 VARCHAR2(100), 上级行政区代码 VARCHAR2(20)
);

DELIMITER //
-- The part the two clip strings share (18 '|' fields): at stake P_M the pavement width, roadbed width, ADDT, PQI,
-- PCI, PSSI; between stakes P_FROM and P_TO the counts of bridges (all, 小桥, 大桥, 特大桥), culverts, tunnels,
-- service and maintenance facilities; at P_M the RQI, RDI, DR and IRI (mean over lanes and directions).
-- Bridges, culverts and tunnels carry no route column: their codes start with the route code.
CREATE FUNCTION CLIP_DESCRIPTIONS(P_ROAD VARCHAR2, P_M NUMBER, P_FROM NUMBER, P_TO NUMBER) RETURN VARCHAR2
AS
BEGIN
  RETURN (select max(路面宽度) from GIS_路面宽度 where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select max(路基宽度) from GIS_路基现状 where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select max(机动车当量数) from GIS_站点交通量 where 路线编号 = P_ROAD and 起点桩号 <= P_M and 终点桩号 >= P_M)
    || '|' || (select round(avg(PQI), 2) from GIS_CALUATE_PQI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select round(avg(PCI), 2) from GIS_CALUATE_PCI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select round(avg(PSSI), 2) from GIS_CALUATE_PSSI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select count(1) from GIS_桥梁概况 where 桥梁代码 like P_ROAD || '%' and 中心桩号 between P_FROM and P_TO)
    || '|' || (select count(1) from GIS_桥梁概况 where 桥梁代码 like P_ROAD || '%' and 中心桩号 between P_FROM and P_TO and 桥梁分类 = '小桥')
    || '|' || (select count(1) from GIS_桥梁概况 where 桥梁代码 like P_ROAD || '%' and 中心桩号 between P_FROM and P_TO and 桥梁分类 = '大桥')
    || '|' || (select count(1) from GIS_桥梁概况 where 桥梁代码 like P_ROAD || '%' and 中心桩号 between P_FROM and P_TO and 桥梁分类 = '特大桥')
    || '|' || (select count(1) from GIS_涵洞概况 where 涵洞编号 like P_ROAD || '%' and 中心桩号 between P_FROM and P_TO)
    || '|' || (select count(1) from GIS_隧道概况 where 隧道代码 like P_ROAD || '%' and 入口桩号 between P_FROM and P_TO)
    || '|' || (select count(1) from GIS_公路服务设施 where 路线代码 = P_ROAD and 位置桩号 between P_FROM and P_TO)
    || '|' || (select count(1) from GIS_公路养护设施 where 路线代码 = P_ROAD and 位置桩号 between P_FROM and P_TO)
    || '|' || (select round(avg(RQI), 2) from GIS_CALUATE_RQI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select round(avg(RDI), 2) from GIS_CALUATE_RDI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select round(avg(DR), 2) from GIS_CALUATE_DR where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M)
    || '|' || (select round(avg(平整度), 2) from GIS_CALUATE_IRI where 路线代码 = P_ROAD and 起点桩号 <= P_M and 止点桩号 >= P_M);
END;
//
-- The GIS_ROADINFO segment of road ROADCODE that holds stake MValue, as RoadInfo's 28 fields: name, start stake
-- and place, end stake and place, length (晴雨通车里程), maintenance unit (the segment's 行政区), city
-- (上级行政区 and its name), then CLIP_DESCRIPTIONS over the segment. A stake outside every segment is an error.
CREATE PROCEDURE GET_ROAD_CLIP_INFO(ROADCODE IN VARCHAR2, MValue IN NUMBER, ROADINFO OUT VARCHAR2)
AS
  v_count NUMBER;
  v_msg VARCHAR2(200);
BEGIN
  select count(1) into v_count from GIS_ROADINFO where 路线代码 = ROADCODE and 起点桩号 <= MValue and 止点桩号 >= MValue;
  IF v_count = 0 THEN
    v_msg := 'No segment of road ' || ROADCODE || ' holds stake ' || MValue;
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  select 路线名称 || '|' || 起点桩号 || '|' || 起点地名 || '|' || 止点桩号 || '|' || 止点地名 || '|'
      || NVL(晴雨通车里程, 止点桩号 - 起点桩号) || '|' || 行政区代码 || '|' || 行政区名称 || '|' || 上级行政区代码 || '|'
      || (select max(名称) from 行政区 where 代码 = r.上级行政区代码) || '|'
      || CLIP_DESCRIPTIONS(ROADCODE, MValue, 起点桩号, 止点桩号)
    into ROADINFO
    from GIS_ROADINFO r
   where 路线代码 = ROADCODE and 起点桩号 <= MValue and 止点桩号 >= MValue
   order by 起点桩号 limit 1;
END;
//
-- The segment of GIS_CALUATE_<JCTABLENAME> that holds stake MVALUE on road ROADCODE, as RoadInfo's 23 fields
-- (name, start stake, end stake, maintenance unit, CLIP_DESCRIPTIONS over the segment), and the 13 result sets of
-- the cursors cur_PCI .. CUR_WIDTH, in that order, each the rows of the road within the segment ordered by stake:
-- route, stake, value (cur_BH: 病害类型 first; CUR_STRUCT: the six layer materials from column 2).
CREATE PROCEDURE GET_ROAD_CLIP_JC_INFO(ROADCODE IN VARCHAR2, MVALUE IN NUMBER, JCTABLENAME IN VARCHAR2, ROADINFO OUT VARCHAR2)
AS
  v_table VARCHAR2(64);
  v_from NUMBER;
  v_to NUMBER;
  v_msg VARCHAR2(200);
BEGIN
  -- the table name is taken from the catalogue, never from the input
  select max(table_name) into v_table from information_schema.tables
   where table_schema = database() and table_name = lower('GIS_CALUATE_' || JCTABLENAME);
  IF v_table IS NULL THEN
    v_msg := 'No table GIS_CALUATE_' || JCTABLENAME;
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SET @jc_from = NULL;
  SET @jc_to = NULL;
  EXECUTE IMMEDIATE 'select 起点桩号, 止点桩号 into @jc_from, @jc_to from "' || v_table
    || '" where 路线代码 = ? and 起点桩号 <= ? and 止点桩号 >= ? order by 起点桩号 limit 1' USING ROADCODE, MVALUE, MVALUE;
  v_from := @jc_from;
  v_to := @jc_to;
  ROADINFO := (select max(路线名称) from GIS_ROADINFO where 路线代码 = ROADCODE) || '|' || v_from || '|' || v_to || '|'
    || (select max(行政区代码) from GIS_ROADINFO where 路线代码 = ROADCODE and 起点桩号 <= MVALUE and 止点桩号 >= MVALUE) || '|'
    || (select max(行政区名称) from GIS_ROADINFO where 路线代码 = ROADCODE and 起点桩号 <= MVALUE and 止点桩号 >= MVALUE) || '|'
    || CLIP_DESCRIPTIONS(ROADCODE, MVALUE, v_from, v_to);
  select 路线代码, 起点桩号, PCI from GIS_CALUATE_PCI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, PQI from GIS_CALUATE_PQI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, RQI from GIS_CALUATE_RQI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, RDI from GIS_CALUATE_RDI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, DR from GIS_CALUATE_DR where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, 平整度 from GIS_CALUATE_IRI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, PSSI from GIS_CALUATE_PSSI where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线编号, 观测站桩号, 机动车当量数 from GIS_站点交通量 where 路线编号 = ROADCODE and 观测站桩号 >= v_from and 观测站桩号 < v_to order by 观测站桩号;
  select 病害类型, 起桩号, 病害面积 from GIS_CALUATE_BH where 路线代码 = ROADCODE and 起桩号 >= v_from and 起桩号 < v_to order by 起桩号;
  select 路线代码, 起点桩号, 上面层材料, 中面层材料, 下面层材料, 基层材料, 底基层材料, 垫层材料 from GIS_路面结构
   where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, 大中修属性 from GIS_大中修路段 where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, 路面等级 from GIS_路面等级 where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
  select 路线代码, 起点桩号, 路面宽度 from GIS_路面宽度 where 路线代码 = ROADCODE and 起点桩号 >= v_from and 起点桩号 < v_to order by 起点桩号;
END;
//
-- A picture's stake, kept as text such as 'K12+345', in kilometres (12.345), read as the picture getters read it
CREATE FUNCTION STAKE_KM(P_STAKE VARCHAR2) RETURN NUMBER DETERMINISTIC
AS
BEGIN
  RETURN TO_NUMBER(REPLACE(REPLACE(P_STAKE, 'K', ''), '+', '.'), '999999.990');
END;
//
-- The landscape pictures (景观图片, 图片名称1) and then the pavement pictures (路面图片, 图片名称) of road ROADCODE
-- between stakes STARTM and ENDM, as the result sets of cur_JGPIC and cur_LMPIC: route, stake, picture name.
CREATE PROCEDURE GET_ROAD_CLIP_PIC_DATASETS(ROADCODE IN VARCHAR2, STARTM IN NUMBER, ENDM IN NUMBER)
AS
BEGIN
  select 路线代码, STAKE_KM(桩号) 桩号, 图片名称1 from 景观图片
   where 路线代码 = ROADCODE and STAKE_KM(桩号) between STARTM and ENDM order by STAKE_KM(桩号);
  select 路线代码, STAKE_KM(桩号) 桩号, 图片名称 from 路面图片
   where 路线代码 = ROADCODE and STAKE_KM(桩号) between STARTM and ENDM order by STAKE_KM(桩号);
END;
//
-- Stand-in for the server's own calculation of the evaluation data (the GIS_CALUATE_* tables), not the real one:
-- nothing in this code reads its work back except through those stored tables, so it succeeds and does nothing.
CREATE PROCEDURE CREATE_GIS_CALUATE_DATA(ROADCODE IN VARCHAR2, REGIONCODE IN VARCHAR2)
AS
BEGIN
  NULL;
END;
//
DELIMITER ;
