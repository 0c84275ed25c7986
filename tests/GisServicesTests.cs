/*
 * Checks the table readers of GISServices against rows planted with Db. The per-table getters and
 * the picture readers are called as SOAP operations through Host, and the road, coverage, type and
 * district readers are called directly on a local instance. The constructor clears the road,
 * district and pavement tables shared by several tests, and each theory case also clears the table
 * it names. Stakes, codes and filter strings are chosen so that each row lands in exactly one
 * expected list, or in none, which lets orders and counts be traced by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace GISServices.Tests
{
    /// <summary>The GISServices table jobs against the database: road lists, pictures, statistics, indices, attribute tables</summary>
    public class GisServicesTests
    {
        readonly GISServices gis = new GISServices();

        public GisServicesTests()
        {
            Db.Clear("GIS_ROADINFO", "行政区", "行政区化", "路面类型");
        }

        /// <summary>Each getter that reads one table (the indices joined to 行政区化 on their district code) and the table it reads</summary>
        public static readonly object[][] Getters = new[]
        {
            "GetRoadLevelConfig 交通量参数", "GetStatisticsConfig 评价参数表", "GeRoadObserveConfig GIS_交通量观测点", "GetRoadStructConfig GIS_路面结构",
            "GetRoadWidthConfig GIS_路面宽度", "GetPQIInfoConfig GIS_CALUATE_PQI", "GetRQIInfoConfig GIS_CALUATE_RQI", "GetPCIInfoConfig GIS_CALUATE_PCI",
            "GetPSSIInfoConfig GIS_CALUATE_PSSI", "GetDRInfoConfig GIS_CALUATE_DR", "GetIRIInfoConfig GIS_CALUATE_IRI", "GetBHInfoConfig GIS_CALUATE_BH",
            "GetDayTrafficConfig GIS_站点交通量", "GetCivilizationConfig GIS_GBM工程及文明样板路", "GetFeaturesConfig GIS_车道特征", "GetSectionsConfig GIS_城管路段",
            "GetServicesConfig GIS_公路服务水平", "GetSituationConfig GIS_公路列养情况", "GetFeatureConfig GIS_公路沿线地物", "GetTerrainConfig GIS_公路沿线地形",
            "GetFacilitiesConfig GIS_公路养护设施", "GetBridgeConfig GIS_桥梁概况", "GetTunnelConfig GIS_隧道概况", "GetCulvertConfig GIS_涵洞概况",
            "GetFenceConfig GIS_护栏", "GetStatusConfig GIS_路基现状", "GetRightSlopeConfig GIS_路基右边坡", "GetRightProtectionConfig GIS_路基右防护",
            "GetRightDrainageConfig GIS_路基右排水", "GetLeftSlopeConfig GIS_路基左边坡", "GetLeftProtectionConfig GIS_路基左防护",
            "GetLeftDrainageConfig GIS_路基左排水", "GetNewRoadConfig GIS_本年新建路段", "GetNotGreenConfig GIS_不可绿化路段", "GetRepairConfig GIS_大中修路段",
            "GetPipelineConfig GIS_地下管线设施", "GetAntiglareConfig GIS_防眩设施", "GetSeparationRoadConfig GIS_分离式路段", "GetIsolationConfig GIS_隔离栅",
            "GetServicesFacilitiesConfig GIS_公路服务设施", "GetRoadWashoutConfig GIS_公路路线水毁中断明细情况", "GetChargesConfig GIS_公路收费站",
            "GetRoadWalkConfig GIS_公路沿线行走位置", "GetCrossSectionalConfig GIS_横断面", "GetTechnologyLevelConfig GIS_技术等级",
            "GetRoadManagementConfig GIS_交通管理设施", "GetSubgradeDiseaseConfig GIS_路基病害", "GetRoadMarkingConfig GIS_路面标线",
            "GetRoadDiseaseLQConfig GIS_路面病害之沥青路面", "GetRoadDiseaseLQNextConfig GIS_路面病害之沥青路面下行段", "GetPavementLevelConfig GIS_路面等级",
            "GetPavementStatusConfig GIS_路面现状", "GetRoadInGreenConfig GIS_路中绿化", "GetProfileConfig GIS_轮廓标", "GetHorizontalCurveConfig GIS_平曲线",
            "GetVillageConfig GIS_沿线村镇", "GetConservationRangeConfig GIS_养护范围", "GetRightShoulderConfig GIS_右侧路肩", "GetRightGreenConfig GIS_右侧绿化",
            "GetLightingConfig GIS_照明设施", "GetLeftShoulderConfig GIS_左侧路肩", "GetLongitudinalConfig GIS_纵坡", "GetVerticalCurveConfig GIS_纵曲线",
            "GetLeftGreenConfig GIS_左侧绿化", "GetLandWidthConfig GIS_用地宽度", "GetChargesRoadConfig GIS_收费路段", "GetRoadDiseaseSNConfig GIS_路面病害之水泥路面",
            "GetRoadStatusNextConfig GIS_路面现状之下行路段", "GetRoadDiseaseSNNextConfig GIS_路面病害之水泥路面下行段", "GetNoiseWallConfig GIS_隔音墙",
        }.Select(s => s.Split(' ')).ToArray();

        /// <summary>Columns a table holds that its class may not read (OBJECTID is the filter); one it answers is the row's</summary>
        static readonly string[] Unread = { "SHAPE", "OBJECTID", "年份", "行政区代码" };

        /// <summary>
        /// Pairs the values with the operation's parameter names by position, reading the names
        /// from GISServices by reflection, so the SOAP body uses the element names the service
        /// expects.
        /// </summary>
        static (string name, object value)[] Args(string operation, params object[] values)
            => typeof(GISServices).GetMethod(operation).GetParameters().Select((p, i) => (p.Name, values[i])).ToArray();

        [Theory, MemberData(nameof(Getters))]
        public void EachTableGetterAnswersOverSoapWithItsRow(string operation, string table)
        {
            // The table is cleared here rather than in the constructor, because each case names a
            // different table.
            Db.Clear(table);
            // Both spellings of the district column are fixed to 620102, and only the one the
            // table has is set. This lets a getter that joins 行政区化 find the district row inserted
            // below.
            var row = Db.DistinctRow(table, ("行政区划", "620102"), ("行政区代码", "620102"));
            Db.Insert(table, row.SelectMany(c => new[] { c.Key, c.Value }).ToArray());
            var district = new Dictionary<string, object> { ["行政编码"] = "620102", ["行政区名称"] = "城关区", ["市级"] = "兰州市", ["省级"] = "甘肃省" };
            Db.Insert("行政区化", district.SelectMany(c => new[] { c.Key, c.Value }).ToArray());

            // "OBJECTID=1" is the getter's condition, and DistinctRow gave OBJECTID the value 1,
            // so exactly one item is expected.
            XElement item = Assert.Single(Host.Call("GISServices", operation, Args(operation, "OBJECTID=1")).Elements());
            var fields = item.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            // An answer that holds 行政编码 is taken as joined to 行政区化, and then the district's four
            // columns are checked as well.
            bool joined = fields.ContainsKey("行政编码");
            // SHAPE, OBJECTID, 年份 and 行政区代码 are checked only when the answer carries them. Every
            // other column must be present.
            foreach (var column in row.Concat(joined ? district : Enumerable.Empty<KeyValuePair<string, object>>()).Where(c => !Unread.Contains(c.Key) || fields.ContainsKey(c.Key)))
            {
                Assert.True(fields.ContainsKey(column.Key), column.Key + " is not in the answer");
                // Values are compared as text, so a double in the fourth column must come back as
                // "3.5". Because every value differs, a field read from the wrong column fails
                // here.
                Assert.Equal(column.Value.ToString(), fields[column.Key]);
            }
        }

        [Theory]
        [InlineData("GetLandscapeImageConfig", "景观图片", "图片名称1")]
        [InlineData("GetRoadImageConfig", "路面图片", "图片名称")]
        public void PicturesAreTheRoadsOfTheYearFromStartToEndStakeInStakeOrder(string operation, string table, string name)
        {
            Db.Clear(table);
            // The bounds 9.1 and 12.345 are K9+100 and K12+345. "over" (12.346) and "under"
            // (9.099) fall just outside them, while "road" and "year" differ in road code or year.
            // That leaves b, c and a, in rising stake order.
            foreach (var (picture, stake, road, year) in new[] { ("a", "K12+345", "G109", "2013"), ("b", "K9+100", "G109", "2013"),
                ("c", "K12+000", "G109", "2013"), ("over", "K12+346", "G109", "2013"), ("under", "K9+099", "G109", "2013"),
                ("road", "K10+000", "G312", "2013"), ("year", "K10+000", "G109", "2012") })
                Db.Insert(table, name, picture, "桩号", stake, "路线代码", road, "年份", year);
            XElement pictures = Host.Call("GISServices", operation, Args(operation, "9.1", "12.345", "G109", "2013"));
            Assert.Equal(new[] { "b", "c", "a" }, pictures.Values(name));
            // Stakes come back in kilometres, so K12+000 answers "12".
            Assert.Equal(new[] { "9.1", "12", "12.345" }, pictures.Values("桩号"));
        }

        static void AddRoad(int id, string code, double start, string district, string city)
            => Db.Insert("GIS_ROADINFO", "OBJECTID", id, "ID", "R" + id, "路线代码", code, "路线名称", code + "线", "起点桩号", start, "止点桩号", start + 10,
                "行政区代码", district, "上级行政区代码", city);

        [Fact]
        public void RoadListSortsTheFilteredRoadsIntoGSXByStake()
        {
            // Only city 6201 is named in 行政区, and the X list's 上级行政区名称 is expected to carry that
            // name.
            Db.Insert("行政区", "代码", "6201", "名称", "兰州市");
            AddRoad(1, "G109", 50, "620102", "6201");
            AddRoad(2, "G109", 10, "620102", "6201");
            AddRoad(3, "s202", 0, "620201", "6202");
            AddRoad(4, "X101", 0, "620103", "6201");
            AddRoad(5, "Y001", 0, "620103", "6201");
            AddRoad(6, "G312", 0, "620901", "6209");
            // The filter keeps roads 1 to 5, in cities 6201 and 6202, and drops G312 in 6209.
            var roads = gis.GetRoadList("where 上级行政区代码 in ('6201','6202')");
            // The two G109 sections go by stake, R2 at 10 before R1 at 50. The lowercase s202
            // still lands in the S list, and Y001 lands in none of the three.
            Assert.Equal(new[] { "R2", "R1" }, roads.GRoadList.Select(r => r.ID));
            Assert.Equal("R3", Assert.Single(roads.SRoadList).ID);
            Assert.Equal("兰州市", Assert.Single(roads.XRoadList).上级行政区名称);
            // The line lists still hold G312 and city 6209, which the filter excluded, and G109
            // appears once for its two sections.
            Assert.Equal(new[] { "G109", "G312" }, roads.GRoadLine.Select(r => r.路线代码));
            Assert.Equal(new[] { "6201", "6209" }, roads.GRoadSJXZQ.Select(r => r.上级行政区代码));
        }

        [Fact]
        public void RoadAllTakesTheFilteredGSXRoadsByDistrictRoadAndStake()
        {
            AddRoad(1, "X101", 0, "620103", "6201");
            AddRoad(2, "G109", 50, "620102", "6201");
            AddRoad(3, "G109", 10, "620102", "6201");
            AddRoad(4, "Y001", 0, "620101", "6201");
            AddRoad(5, "G312", 0, "620901", "6209");
            // Y001 and city 6209 drop out. R3 and R2 share district 620102 and road G109, so they
            // go by stake (10, then 50), and R1 in 620103 comes last.
            Assert.Equal(new[] { "R3", "R2", "R1" }, gis.GetRoadAllConfig("上级行政区代码='6201'").Select(r => r.ID));
        }

        [Fact]
        public void CoverageListFilesRoadsAndDistrictsByCityButNotTheCityItself()
        {
            AddRoad(1, "G109", 0, "620102", "6201");
            AddRoad(2, "G110", 0, "620100", "6201");
            AddRoad(3, "S202", 0, "620201", "6202");
            AddRoad(4, "X101", 0, "621401", "6214");
            AddRoad(5, "G111", 0, "620200", "6202");
            AddRoad(6, "G112", 0, "620102", "6201");
            AddRoad(7, "S203", 0, "620201", "6202");
            foreach (string code in new[] { "620100", "620102", "620200", "620201" })
                Db.Insert("行政区化", "行政编码", code, "行政区名称", "区" + code);
            // The condition is appended to the service's own, which is why it starts with "and".
            // It drops R6 and R7.
            var coverage = gis.GetCoverageListConfig("and OBJECTID < 6");
            // Roads are filed under their city (6201, 6202, 6214), except those whose district is
            // the city's own code, 620100 and 620200.
            Assert.Equal("R1", Assert.Single(coverage.SYRoadList).ID);
            Assert.Equal("R3", Assert.Single(coverage.DLRoadList).ID);
            Assert.Equal("R4", Assert.Single(coverage.HLDRoadList).ID);
            // Among the 行政区化 rows, only districts other than the city's own code appear: 620102
            // and 620201.
            Assert.Equal("620102", Assert.Single(coverage.SYRoadLine).行政编码);
            Assert.Equal("620201", Assert.Single(coverage.DLRoadLine).行政编码);
            // Summing every collection property shows that nothing else was filed: three roads
            // plus two districts make 5.
            var lists = coverage.GetType().GetProperties().Select(p => p.GetValue(coverage)).OfType<System.Collections.ICollection>();
            Assert.Equal(5, lists.Sum(l => l.Count));
        }

        [Fact]
        public void RoadTypesAreTheFilteredSegmentsInGSXAndEveryRoadInTheLines()
        {
            foreach (var (id, code, type) in new[] { ("1", "G109", "1"), ("2", "S202", "1"), ("3", "X101", "2"), ("4", "Y001", "1") })
                Db.Insert("路面类型", "ID", id, "路线代码", code, "起点桩号", 0, "止点桩号", 5, "路面类型代码", type, "路面类型", "沥青");
            var types = gis.GetRoadType("where 路面类型代码='1'");
            Assert.Equal("1", Assert.Single(types.GRoadList).ID);
            Assert.Equal("2", Assert.Single(types.SRoadList).ID);
            Assert.Empty(types.XRoadList);
            // XRoadLine still names X101, even though the type filter removed its only segment.
            Assert.Equal("X101", Assert.Single(types.XRoadLine).路线代码);
        }

        [Fact]
        public void DistrictsAreTheCallersSelectionOf行政区化()
        {
            foreach (var (code, city) in new[] { ("620100", "兰州市"), ("620102", "兰州市"), ("620201", "嘉峪关市") })
                Db.Insert("行政区化", "行政编码", code, "行政区名称", "区" + code, "市级", city, "省级", "甘肃省");
            // This getter takes a bare condition with its own order by, whereas GetRegional below
            // takes a whole where clause.
            Assert.Equal(new[] { "620100", "620102" }, gis.GetAdministrationGreenConfig(" 市级='兰州市' order by 行政编码").Select(d => d.行政编码));
            Assert.Equal("区620201", Assert.Single(gis.GetRegional("where 市级='嘉峪关市'")).行政区名称);
        }
    }
}
