/*
 * Checks GISService_Sec table jobs against the database: plain getters of one table each, mileage
 * sums, conserve plans, disease types, pavement layers with their material names, grades with
 * widths, PSSI years, yearly parameters, districts, road lists and picture counts. The constructor
 * clears the tables the single tests fill, while the table getter test clears its own table for
 * each case. Most jobs take a SQL condition as their filter, and a condition naming a missing
 * column is expected to throw. Answers read through Host.Call are checked as SOAP XML, the others
 * as returned objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace GISServices.Tests
{
    /// <summary>The GISService_Sec table jobs against the database: base data, mileage sums, plans, pavement layers, districts, picture counts</summary>
    public class SecServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test has its own service.
        /// </summary>
        readonly GISService_Sec sec = new GISService_Sec();

        public SecServiceTests()
        {
            Db.Clear("GIS_ROADINFO", "GIS_城管路段", "行政区", "行政区化", "GIS_CALUATE_PSSI", "L_参数维护", "GIS_CALUATE_BH", "GIS_技术等级",
                "GIS_路面宽度", "GIS_路面结构", "其它参数");
        }

        /// <summary>Each getter that reads one table and the table it reads</summary>
        public static readonly object[][] Getters = new[]
        {
            "GetMixingStationConfig GIS_拌合站", "GetYardConfig GIS_料场", "GetControlReferenceConfig GIS_公路定位控制点之基准点",
            "GetControlMasterConfig GIS_公路定位控制点之主控点", "GetControlAnchorConfig GIS_公路定位控制点之参照点",
            "GetControlMileageConfig GIS_公路定位控制点之里程桩号", "GetRoadConditionConfig GIS_不同公路的乡镇村情况", "GetFreewayServiceConfig GIS_高速公路服务区",
            "GetFreewayAlleywayConfig GIS_高速公路出入口", "GetRoadGraticuleConfig GIS_公路标志标线情况统计表", "GetPTRoadHighwayConfig GIS_普通公路养护质量统计表",
            "GetGSRoadHighwayConfig GIS_高速公路养护质量统计表", "GetRoadMaintenanceConfig GIS_养护机具统计情况", "GetRoadLossConfig GIS_公路水毁损失情况",
            "GetCleaningConfig GIS_重点保洁路段", "GetSnowRoadConfig GIS_铲除冰雪路段", "GetFrostRoadConfig GIS_翻浆路段", "GetCollapseRoadConfig GIS_易塌方路段",
            "GetRoadExtendConfig GIS_公路改扩建技术状况", "GetConserveWorkConfig GIS_养护工区道班", "GetCheckStationConfig GIS_超限运输检测站",
            "GetRoadGasStationConfig GIS_公路加油站", "GetPassengerStationConfig GIS_客运站点", "GetCoalStationConfig GIS_煤检站点",
            "GetEpidemicStationConfig GIS_疫情检测站", "GetPublicWCConfig GIS_公共厕所", "GetRoadDensityConfig GIS_公路密度及通达情况",
            "GetIntersectionConfig GIS_交叉路口", "GetRoadTypesConfig GIS_路面类型", "GetEarlyYearsConfig GIS_当年绿化情况",
            "GetRoadInvestmentConfig GIS_公路养护投资情况", "GetNotLinkConfig GIS_非干线公路管养机构情况", "GetLinkConfig GIS_干线公路管养机构情况",
            "GetDXInfoConfig GIS_多项数据统计", "GetStandardConfig GIS_服务水平分级显示", "GetCrossingConfig GIS_立体交叉", "GetProHistoryConfig GIS_养护历史",
            "GetBridgeImagesConfig 附件表", "GetRDIInfoConfig GIS_CALUATE_RDI", "GetDistrictConfig 行政区化",
        }.Select(s => s.Split(' ')).ToArray();

        /// <summary>
        /// Each case gets its operation name and table from one entry of Getters.
        /// </summary>
        [Theory, MemberData(nameof(Getters))]
        public void EachTableGetterAnswersOverSoapWithTheFilteredRow(string operation, string table)
        {
            Db.Clear(table);
            // Db.DistinctRow gives column-value pairs for the table; they are inserted as one row
            // and later compared field by field with the answer.
            var row = Db.DistinctRow(table);
            Db.Insert(table, row.SelectMany(c => new[] { c.Key, c.Value }).ToArray());
            var parameters = typeof(GISService_Sec).GetMethod(operation).GetParameters();
            // Only jobs with a parameter can be filtered, and only tables with OBJECTID get this
            // check of the filter.
            bool filtered = parameters.Length > 0 && row.ContainsKey("OBJECTID");
            if (filtered)
                Db.Insert(table, row.SelectMany(c => new[] { c.Key, c.Key == "OBJECTID" ? 2.0 : c.Value }).ToArray());
            // Every parameter gets the same condition under its own name, so SOAP can match it.
            var args = parameters.Select(p => (p.Name, (object)(filtered ? "OBJECTID=1" : "1=1"))).ToArray();

            // Exactly one item must come back: the filtered row, or the only row under 1=1.
            XElement item = Assert.Single(Host.Call("GISService_Sec", operation, args).Elements());
            var fields = item.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
            foreach (var column in row)
            {
                // the six station classes read their 所属管理单位 from the column 塌方属性
                string field = column.Key == "塌方属性" && !fields.ContainsKey(column.Key) ? "所属管理单位" : column.Key;
                Assert.True(fields.ContainsKey(field), field + " is not in the answer");
                // Values are compared as text, the way the SOAP answer carries them.
                Assert.Equal(column.Value.ToString(), fields[field]);
            }
        }

        [Fact]
        public void AFilterThatFailsIsAnError()
        {
            // A condition naming an unknown column throws rather than answering an empty list.
            Assert.ThrowsAny<Exception>(() => sec.GetMixingStationConfig("NOSUCHCOLUMN=1"));
        }

        /// <summary>
        /// The mileage is given apart from the stakes, so sums of mileage and sums of stake lengths
        /// can be told apart.
        /// </summary>
        static void AddRoad(string code, double start, double end, double mileage)
            => Db.Insert("GIS_ROADINFO", "路线代码", code, "起点桩号", start, "止点桩号", end, "晴雨通车里程", mileage);

        [Fact]
        public void SumsTakeTheFilterForOpenAndCityMileageAndEveryGSXRoadForTheRoadSum()
        {
            // Y001, not a G, S or X road, is there to be left out of RoadSum.
            AddRoad("G109", 0, 10, 8); AddRoad("S202", 0, 5, 5); AddRoad("X101", 2, 4, 2); AddRoad("Y001", 0, 100, 100);
            foreach (var (code, start, end) in new[] { ("G109", 1, 3), ("X101", 0, 1), ("Y001", 0, 50) })
                Db.Insert("GIS_城管路段", "路线代码", code, "起点桩号", start, "止点桩号", end);
            var sums = sec.GetsumlistConfig("路线代码='G109'");
            // mileage is G109's 8 under the filter; UrbManage is G109's city stretch 1 to 3, that
            // is 2; RoadSum ignores the filter and adds the lengths of G109, S202 and X101, 10, 5
            // and 2, and their city stretches, 2 and 1, while Y001's 100 and 50 are left out.
            Assert.Equal((8.0, 2.0, 10 + 5 + 2 + 2 + 1.0), (sums.mileage, sums.UrbManage, sums.RoadSum));
            // X101's city stretch from 0 to 1.
            Assert.Equal(1.0, sec.GetsumlistCGConfig("路线代码='X101'").UrbManage);
        }

        [Fact]
        public void EmptySumsAreZero()
        {
            Db.Insert("GIS_城管路段", "路线代码", "G109", "起点桩号", 1, "止点桩号", 3);
            var sums = sec.GetsumlistConfig("路线代码='G312'");
            // Nothing matches G312, so both filtered sums are 0, but RoadSum still counts the G109
            // city stretch of 2.
            Assert.Equal((0.0, 0.0, 2.0), (sums.mileage, sums.UrbManage, sums.RoadSum));
            Assert.Equal(0.0, sec.GetsumlistCGConfig("路线代码='G312'").UrbManage);
            Db.Clear("GIS_城管路段");
            // With no rows at all the sum is 0 rather than empty.
            Assert.Equal(0.0, sec.GetsumlistConfig("1=1").RoadSum);
        }

        [Theory, InlineData("GIS_CALUATE_JC"), InlineData("GIS_CALUATE_JC_1"), InlineData("GIS_CALUATE_JC_2")]
        public void ConservePlansComeFromTheNamedTable(string table)
        {
            // All three tables get the same roads, each plan text naming its own table, so the
            // answer shows which table was read.
            foreach (string t in new[] { "GIS_CALUATE_JC", "GIS_CALUATE_JC_1", "GIS_CALUATE_JC_2" })
            {
                Db.Clear(t);
                Db.Insert(t, "路线代码", "G109", "养护方案", t);
                Db.Insert(t, "路线代码", "G312", "养护方案", t);
            }
            // The table name is sent with a trailing space and still selects that table.
            XElement plans = Host.Call("GISService_Sec", "GetConserveConfig", ("whereJT", "路线代码='G109'"), ("TableName", table + " "));
            Assert.Equal(new[] { table }, plans.Values("养护方案"));
        }

        [Fact]
        public void DiseaseTypesAreTheFilteredDistinctTypes()
        {
            foreach (var (code, type) in new[] { ("G109", "裂缝"), ("G109", "坑槽"), ("G109", "裂缝"), ("G312", "沉陷") })
                Db.Insert("GIS_CALUATE_BH", "路线代码", code, "病害类型", type);
            XElement types = Host.Call("GISService_Sec", "GetBHInfosConfig", ("whereJT", "路线代码='G109'"));
            // 裂缝 appears twice for G109 but once in the answer; the answer is sorted first, so its
            // order does not matter here.
            Assert.Equal(new[] { "坑槽", "裂缝" }, types.Elements().Select(e => e.Value).OrderBy(t => t, StringComparer.Ordinal));
        }

        [Theory]
        [InlineData("GetSMLayersConfig", "上面层"), InlineData("GetZMLayersConfig", "中面层"), InlineData("GetXMLayersConfig", "下面层")]
        [InlineData("GetJCLayersConfig", "基层"), InlineData("GetDJCLayersConfig", "底基层"), InlineData("GetDCLayersConfig", "垫层")]
        public void PavementLayersTakeTheirMaterialNameFromOtherParameters(string operation, string layer)
        {
            // The column names are built from the layer's name, so one test body serves all six
            // jobs.
            Db.Insert("GIS_路面结构", "路线代码", "G109", layer + "材料代码", "11", layer + "厚度", 4);
            Db.Insert("GIS_路面结构", "路线代码", "G312", layer + "材料代码", "12", layer + "厚度", 6);
            // Material code 11 is expected to get the name of the 其它参数 row with code 011, and 12
            // that of 012.
            Db.Insert("其它参数", "代码", "011", "名称", "沥青混凝土");
            Db.Insert("其它参数", "代码", "012", "名称", "水泥混凝土");
            XElement item = Assert.Single(Host.Call("GISService_Sec", operation, ("whereJT", "路线代码='G109'")).Elements());
            // Only the G109 row passes the filter, so its code 11, thickness 4 and material name
            // come back.
            Assert.Equal(new[] { "11", "4", "沥青混凝土" }, new[] { layer + "材料代码", layer + "厚度", "名称" }.Select(n => item.Values(n).Single()));
        }

        [Fact]
        public void GradesComeWithTheWidthOfTheSameSegmentInStakeOrder()
        {
            // Inserted out of stake order; the answer lists 0-20 before 20-30.
            foreach (var (start, end, grade) in new[] { (20, 30, "二级"), (0, 20, "一级") })
                Db.Insert("GIS_技术等级", "路线代码", "G109", "起点桩号", start, "止点桩号", end, "技术等级", grade);
            Db.Insert("GIS_技术等级", "路线代码", "G312", "起点桩号", 0, "止点桩号", 5, "技术等级", "三级");
            // Only the 0-20 grade has a width row with the same stakes; the 20-30 grade comes back
            // with an empty width.
            Db.Insert("GIS_路面宽度", "路线代码", "G109", "起点桩号", 0, "止点桩号", 20, "路面宽度", 12);
            // The filter names the column with the alias JS, as the job's join needs.
            XElement grades = Host.Call("GISService_Sec", "GetRoadLanGraConfig", ("whereJT", "JS.路线代码='G109'"));
            Assert.Equal(new[] { "一级|12|0|20", "二级||20|30" },
                grades.Elements().Select(g => string.Join("|", new[] { "技术等级", "路面宽度", "起点桩号", "止点桩号" }.Select(n => g.Values(n).Single()))));
        }

        [Fact]
        public void YearsAreTheDistinctPSSIYears()
        {
            // 2013 twice gives one year.
            foreach (string year in new[] { "2013", "2012", "2013" }) Db.Insert("GIS_CALUATE_PSSI", "年份", year);
            Assert.Equal(new[] { "2012", "2013" }, sec.GetYearsConfig().Select(y => y.年份).OrderBy(y => y));
        }

        [Fact]
        public void ParametersAreThoseOfTheYear()
        {
            Db.Insert("L_参数维护", "年份", "2012", "检测次数", 1);
            Db.Insert("L_参数维护", "年份", "2013", "检测次数", 2);
            // Only the row of 2013; the count comes back as text.
            Assert.Equal("2", Assert.Single(sec.GetParaVindicateConfig("2013")).检测次数);
        }

        [Fact]
        public void DivisionsAreTheDistrictsOfTheCity()
        {
            foreach (var (code, city) in new[] { ("620102", "兰州市"), ("620201", "嘉峪关市"), ("620103", "兰州市") })
                Db.Insert("行政区化", "行政编码", code, "行政区名称", "区" + code, "市级", city, "省级", "甘肃省");
            // Codes are sorted before comparing; 620201 belongs to another city.
            Assert.Equal(new[] { "620102", "620103" }, sec.GetDivisionConfig("兰州市").Select(d => d.行政编码).OrderBy(c => c));
        }

        [Fact]
        public void SelectRoadSumsTheMileageOfEachRoadStartingWithTheCode()
        {
            // G109 has two segments whose mileage 10 and 5 add up to 15; S202 does not start with
            // G.
            AddRoad("G109", 0, 10, 10); AddRoad("G109", 10, 15, 5); AddRoad("G312", 0, 7, 7); AddRoad("S202", 0, 3, 3);
            var roads = sec.GetSelectRoadConfig("G");
            Assert.Equal(new[] { "G109 15", "G312 7" }, roads.Select(r => r.路线代码 + " " + r.总里程));
        }

        [Fact]
        public void StandardQYTakesTheDistrictsRoadsWithTheirCityName()
        {
            Db.Insert("行政区", "代码", "6201", "名称", "兰州市");
            foreach (var (id, code, district) in new[] { ("R1", "X101", "620102"), ("R2", "X102", "620103"), ("R3", "G109", "620102") })
                Db.Insert("GIS_ROADINFO", "ID", id, "路线代码", code, "行政区代码", district, "上级行政区代码", "6201");
            // R2 is in another district and R3's code does not start with X, leaving R1; its city
            // name comes from 行政区 by the parent code 6201.
            var road = Assert.Single(sec.GetStandardQYConfig("X", "620102"));
            Assert.Equal(("R1", "兰州市"), (road.ID, road.上级行政区名称));
        }

        [Theory, InlineData("GetLandscapeImageCountConfig", "景观图片"), InlineData("GetRoadscapeImageCountConfig", "路面图片")]
        public void PictureCountsTakeThePicturesAtBothStakes(string operation, string table)
        {
            Db.Clear(table);
            // K9+100 and K12+345 sit on the range ends 9.1 and 12.345 and K10+000 inside; K9+099
            // and K12+346 lie just outside, and the last row is another road.
            foreach (var (stake, road) in new[] { ("K9+100", "G109"), ("K12+345", "G109"), ("K10+000", "G109"), ("K9+099", "G109"),
                ("K12+346", "G109"), ("K10+000", "G312") })
                Db.Insert(table, "桩号", stake, "路线代码", road);
            // Three pictures, so both ends count; the answer is the count as text.
            Assert.Equal("3", Host.Call("GISService_Sec", operation, ("起点桩号", "9.1"), ("止点桩号", "12.345"), ("路线代码", "G109")).Value);
        }
    }
}
