/*
 * Runs the map jobs of GISServices and GISService_Sec against a known route and checks their
 * answers, through direct calls or through Host.Call, whose SOAP answer comes back as an XElement
 * read here with El. The constructor rebuilds the same rows before each test: route X001 with
 * measures 0 to 11, its two segments, a city, a width, a bridge, and a freshly configured RoadMap
 * service. A test that adds rows or changes the route does so only for itself. Several tests call
 * a job more times than the service lends server contexts, so a context kept by an earlier call
 * would make a later one fail.
 */
using System.Linq;
using System.Xml.Linq;
using CALVAZAWebGIS.Models;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using Xunit;

namespace GISServices.Tests
{
    /// <summary>The map jobs on route X001: (0,0) M0 -> (3,4) M5 -> (3,10) M11, segments 0-5 and 5-11 in city 3701</summary>
    public class MapTests
    {
        /// <summary>
        /// Vertices are x y m; the measures 0, 5 and 11 equal the distance walked along the line, 5
        /// units and then 6.
        /// </summary>
        const string Route = "LINESTRING (0 0 0, 3 4 5, 3 10 11)";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each one
        /// starts from these rows.
        /// </summary>
        public MapTests()
        {
            Db.Clear("Road_Line", "Road_Clip", "GIS_ROADINFO", "行政区", "GIS_路面宽度", "GIS_技术等级", "GIS_车道特征", "GIS_CALUATE_IRI",
                "GIS_CALUATE_PCI", "GIS_CALUATE_JC", "GIS_桥梁概况", "景观图片", "路面图片", "GIS_站点交通量", "GIS_地下管线设施");
            // FMEAS and TMEAS match the first and last measures of the geometry; one test moves
            // TMEAS past the line's end.
            Db.Insert("Road_Line", "OBJECTID", 1, "SHAPE", Route, "NAMECODE", "X001", "NAME", "甲线", "CLASSNAME", "县道", "FMEAS", 0, "TMEAS", 11);
            // The first segment covers stakes 0 to 5 in district 370101; the next covers 5 to 11
            // in 370102, both under city 3701.
            Db.Insert("GIS_ROADINFO", "路线代码", "X001", "路线名称", "甲线", "起点桩号", 0, "止点桩号", 5, "起点地名", "甲", "止点地名", "乙",
                "晴雨通车里程", 5, "上级行政区代码", "3701", "行政区代码", "370101", "行政区名称", "历下");
            Db.Insert("GIS_ROADINFO", "路线代码", "X001", "路线名称", "甲线", "起点桩号", 5, "止点桩号", 11, "起点地名", "乙", "止点地名", "丙",
                "晴雨通车里程", 5.5, "上级行政区代码", "3701", "行政区代码", "370102", "行政区名称", "市中");
            Db.Insert("行政区", "代码", "3701", "名称", "济南");
            // Only the second segment has a width, so only clicks between stakes 5 and 11 can
            // report 7.5.
            Db.Insert("GIS_路面宽度", "路线代码", "X001", "起点桩号", 5, "止点桩号", 11, "路面宽度", 7.5, "SHAPE", "LINESTRING (3 4, 3 10)");
            // A single small bridge at stake 6, inside the second segment, is why Bridge and
            // SmallBridge come back as 1.
            Db.Insert("GIS_桥梁概况", "桥梁代码", "X001L001", "中心桩号", 6, "桥梁分类", "小桥");
            // the map service as defined (MakeTheme leaves only Road_Line and its theme layer)
            new ServerObjectManager().StartConfiguration("RoadMap", "MapServer");
        }

        /// <summary>
        /// Walks the path one local name at a time, taking the first child with that name and
        /// ignoring namespaces; First throws if a step is missing, so a missing answer field fails
        /// the test.
        /// </summary>
        static XElement El(XElement e, params string[] path)
            => path.Aggregate(e, (x, name) => x.Elements().First(c => c.Name.LocalName == name));

        [Fact]
        public void RetrieveRoutePortionGeometry_interpolates_the_ends_and_keeps_the_vertices_between()
        {
            // M3 lies 3 of the 5 units along (0,0)-(3,4), giving (1.8,2.4); M8 lies 3 of the 6
            // units along (3,4)-(3,10), giving (3,7); the vertex (3,4) at M5 between them is kept.
            Assert.Equal("[{\"x\":1.8,\"y\":2.4},{\"x\":3,\"y\":4},{\"x\":3,\"y\":7}]", new GISServices().RetrieveRoutePortionGeometry(0, "X001", 3, 8));
        }

        [Fact]
        public void RetrieveRoutePortionGeometry_off_the_route_answers_the_error_text()
        {
            // each call gives its server context back: the map service lends two at once
            for (int i = 0; i < 3; i++)
                Assert.Contains("Object reference", new GISServices().RetrieveRoutePortionGeometry(0, "X001", 20, 30));
        }

        [Fact]
        public void Identify_over_SOAP_locates_the_click_and_reads_road_clip_and_city()
        {
            // The click at (3.4,7) is 0.4 units from the route, whose nearest point is (3,7) at
            // M8, 3 units past the vertex at M5.
            XElement r = Host.Call("GISServices", "Identify", ("roadLayerID", 0), ("mapX", 3.4), ("mapY", 7), ("resolution", 0.1));
            Assert.Equal("", El(r, "ErrorMessage").Value);
            // M8 is written as K8+000, kilometres and then metres.
            Assert.Equal(new[] { "X001", "8", "K8+000", "3", "7" }, new[] { "RoadCode", "M", "Description_M", "X", "Y" }.Select(n => El(r, "RoadM", n).Value));
            // Length 11 is the route's whole measure span.
            Assert.Equal(new[] { "甲线", "县道", "11" }, new[] { "Name", "Type", "Length" }.Select(n => El(r, "Road", n).Value));
            XElement clip = El(r, "RoadClip");
            // M8 falls in the 5-to-11 segment, so its mileage 5.5, district 370102 and that
            // segment's width come back, with the city name read from 行政区 by the code 3701.
            Assert.Equal(new[] { "甲线", "5.5", "370102", "市中", "3701", "济南", "7.5", "1", "1" },
                new[] { "Name", "Length", "MaintenanceEnterpriseID", "MaintenanceEnterprise", "CITY_CODE", "CITY_NAME", "Description_RoadWidth", "Bridge", "SmallBridge" }
                .Select(n => El(clip, n).Value));
            // The clip starts at stake 5, the segment's start, whose point is the vertex (3,4).
            Assert.Equal(new[] { "5", "乙", "3", "4" }, new[] { "M", "MAddressName", "X", "Y" }.Select(n => El(clip, "StartM", n).Value));
            // The city length 10.5 is the sum of both segments' mileage, 5 plus 5.5, and the city
            // spans the route's measures 0 to 11.
            Assert.Equal(new[] { "10.5", "0", "11" }, new[] { El(r, "RoadCity", "Length"), El(r, "RoadCity", "StartM", "M"), El(r, "RoadCity", "EndM", "M") }.Select(e => e.Value));
        }

        [Theory]
        [InlineData(8, true)]
        [InlineData(12, false)]
        public void Identify_finds_a_route_within_ten_pixels_of_the_click(double away, bool found)
        {
            // the route runs along x = 3; at resolution 1 the envelope reaches 10 units out on each side of the click;
            // found or not, each call gives its server context back (the map service lends two at once)
            for (int i = 0; i < 3; i++)
            {
                // At away 8 the click is at (11,7), 8 units from the route and inside the 10-unit
                // reach; at away 12 it is at (15,7) and outside.
                IdentifyResult result = new GISServices().Identify(0, 3 + away, 7, 1);
                // Missing the route is not an error: ErrorMessage stays null and only RoadM is
                // absent.
                Assert.Null(result.ErrorMessage);
                Assert.Equal(found, result.RoadM != null);
            }
        }

        [Fact]
        public void Identify_reports_a_road_end_off_the_route_in_its_stake()
        {
            // The road now claims measures up to 12 while the line ends at M11, so the end stake
            // has no point on it.
            Db.Exec("update Road_Line set TMEAS = 12");
            RoadInfo road = new GISServices().Identify(0, 3.4, 7, 0.1).Road;
            Assert.Null(road.ErrMessage);
            // The end keeps M 12 but its X stays 0.
            Assert.Equal((12.0, 0.0), (road.EndM.M, road.EndM.X));
            Assert.StartsWith("无XY返回值", road.EndM.DebugMessage);
        }

        [Fact]
        public void QueryJCInfo_reads_the_segment_of_the_JC_table_with_its_stake_lists()
        {
            // The JC segment 6 to 10 contains the click's M8, so it becomes the clip; its length
            // is 10 minus 6.
            Db.Insert("GIS_CALUATE_JC", "路线代码", "X001", "起点桩号", 6, "止点桩号", 10);
            Db.Insert("GIS_CALUATE_PCI", "路线代码", "X001", "起点桩号", 7, "止点桩号", 8, "PCI", 88);
            // This PCI row starts at 10, the clip's end, and is not expected in the list; the row
            // from 7 to 8 is.
            Db.Insert("GIS_CALUATE_PCI", "路线代码", "X001", "起点桩号", 10, "止点桩号", 11, "PCI", 70);
            Db.Insert("GIS_站点交通量", "路线编号", "X001", "观测站桩号", 7, "机动车当量数", 40000);
            // The same click as the Identify tests, at M8.
            RoadInfo clip = new GISServices().QueryJCInfo(0, "JC", 3.4, 7, 0.1).RoadClip;
            Assert.Equal(new object[] { "X001", "甲线", 6.0, 10.0, 4.0, "370102", "1" },
                new object[] { clip.CODE, clip.Name, clip.StartM.M, clip.EndM.M, clip.Length, clip.MaintenanceEnterpriseID, clip.Bridge.ToString() });
            Assert.Equal(new[] { "7:88" }, clip.PCI.Select(p => p.M + ":" + p.PCI));
            Assert.Equal(new[] { "7:40000" }, clip.ADDT.Select(p => p.M + ":" + p.ADDT));
            // One BH entry comes back, with BH empty or null.
            Assert.Equal(new[] { "" }, clip.BH.Select(b => b.BH ?? ""));
        }

        [Fact]
        public void QueryJCInfo_off_every_segment_gives_a_null_code()
        {
            // The only JC segment ends at 5, before M8, so the route is still found but no clip
            // code is filled.
            Db.Insert("GIS_CALUATE_JC", "路线代码", "X001", "起点桩号", 0, "止点桩号", 5);
            IdentifyResult result = new GISServices().QueryJCInfo(0, "JC", 3.4, 7, 0.1);
            Assert.Equal("X001", result.RoadM.RoadCode);
            Assert.Null(result.RoadClip.CODE);
        }

        [Fact]
        public void GetRoadClipPIC_gives_the_pictures_between_the_stakes()
        {
            // Stakes are written K kilometres + metres, so K3+500 is 3.5 and K9+000 is 9, past the
            // asked range 2 to 8.
            Db.Insert("景观图片", "路线代码", "X001", "桩号", "K3+500", "图片名称1", "jg1.jpg");
            Db.Insert("景观图片", "路线代码", "X001", "桩号", "K9+000", "图片名称1", "jg2.jpg");
            Db.Insert("路面图片", "路线代码", "X001", "桩号", "K4+000", "图片名称", "lm1.jpg");
            RoadClip_PICList pics = new GISServices().GetRoadClipPIC(0, "X001", 2, 8);
            Assert.Equal(new[] { "3.5 jg1.jpg" }, pics.JGPIC.Select(p => p.M + " " + p.JGPIC));
            Assert.Equal(new[] { "4 lm1.jpg" }, pics.LMPIC.Select(p => p.M + " " + p.LMPIC));
        }

        /// <summary>MakeTheme over GIS_CALUATE_JC (养护性质) or GIS_CALUATE_PCI (a 0-100 index): the colour of each value</summary>
        [Theory]
        [InlineData("GIS_CALUATE_JC", "养护性质", "5 0,0,255|9 0,128,0|3 255,255,0|2 255,153,0|14 255,0,0")]
        [InlineData("GIS_CALUATE_PCI", "PCI", "59 0,0,255|60 0,128,0|75 255,255,0|89.5 255,153,0|100 255,0,0")]
        public void MakeTheme_colours_each_value_by_its_class(string table, string field, string expected)
        {
            // Each class is "value r,g,b", split into the value stored in a row and the colour
            // expected for it.
            var classes = expected.Split('|').Select(c => c.Split(' ')).ToArray();
            foreach (var c in classes)
                Db.Insert(table, "路线代码", "X001", "起点桩号", 1, "止点桩号", 6, field, c[0]);
            // MakeTheme answers the text "true" on success and the error text otherwise.
            Assert.Equal("true", new GISServices().MakeTheme(table, field));
            // A new context on the same service shows the map as MakeTheme left it; the context is
            // released once the map is taken.
            IServerContext context = new ServerObjectManager().CreateServerContext("RoadMap", "MapServer");
            IMap map = ((IMapServerObjects2)context.ServerObject).get_Map("Layers");
            context.ReleaseContext();
            var layers = Enumerable.Range(0, map.LayerCount).Select(map.get_Layer).ToArray();
            // Only the route layer and the theme layer remain, the theme layer second.
            Assert.Equal(new[] { "Road_Line", "RouteEventSource" }, layers.Select(l => l.Name));
            var layer = (IGeoFeatureLayer)layers[1];
            var renderer = (UniqueValueRenderer)layer.Renderer;
            // Looks up the symbol for each value as text and compares its RGB with the expected
            // colour, value by value.
            Assert.Equal(classes.Select(c => c[1]), classes.Select(c => (RgbColor)((ISimpleLineSymbol)renderer.get_Symbol(c[0])).Color).Select(k => k.Red + "," + k.Green + "," + k.Blue));
        }

        [Fact]
        public void MakeTheme_with_a_value_that_is_not_a_number_answers_the_error_text()
        {
            // A word where a number is expected makes MakeTheme answer a text containing "format"
            // instead of throwing.
            Db.Insert("GIS_CALUATE_JC", "路线代码", "X001", "起点桩号", 1, "止点桩号", 6, "养护性质", "大修");
            // each failing call gives its server context back: the map service lends two at once
            for (int i = 0; i < 3; i++)
                Assert.Contains("format", new GISServices().MakeTheme("GIS_CALUATE_JC", "养护性质"));
        }

        /// <summary>Features on x = 3 between y 4 and 10 in every fixed layer and the IRI layer, and one elsewhere</summary>
        static void MapFeatures()
        {
            // Both X001 and X002 lie on the route at x = 3, so a click there finds two roads; X003
            // lies away from it.
            Db.Insert("Road_Clip", "路线代码", "X001", "路线名称", "甲线", "行政区名称", "市中", "SHAPE", "LINESTRING (3 4, 3 10)");
            Db.Insert("Road_Clip", "路线代码", "X002", "路线名称", "乙线", "行政区名称", "历下", "SHAPE", "LINESTRING (3 4, 3 10)");
            Db.Insert("Road_Clip", "路线代码", "X003", "路线名称", "丙线", "行政区名称", "槐荫", "SHAPE", "LINESTRING (20 20, 30 30)");
            Db.Insert("GIS_技术等级", "路线代码", "X001", "技术等级", "三级", "SHAPE", "LINESTRING (3 4, 3 10)");
            Db.Insert("GIS_车道特征", "路线代码", "X001", "车道分类", "双车道", "SHAPE", "LINESTRING (3 4, 3 10)");
            Db.Insert("GIS_CALUATE_IRI", "路线代码", "X001", "起点桩号", 5, "止点桩号", 11, "平整度", 2.5, "SHAPE", "LINESTRING (3 4, 3 10)");
        }

        [Fact]
        public void MapIdentify_over_SOAP_gives_the_fixed_layers_and_the_named_one_at_a_point()
        {
            MapFeatures();
            // TabName picks the extra layer, here IRI; the fixed layers answer every time.
            XElement r = Host.Call("GISService_Sec", "MapIdentify", ("XYs", "3.2,7"), ("GeomType", "Point"), ("resolution", 0.1), ("TabName", "IRI"), ("whereClause", ""));
            // Both clips under the click, in insert order.
            Assert.Equal(new[] { "甲线", "乙线" }, El(r, "RoadsList").Values("路线名称"));
            // The width comes from the row the constructor put on the same line; IRI reads 2.5
            // because TabName asks for it.
            Assert.Equal(new[] { "7.5", "三级", "双车道", "2.5" }, new[] { "RoadWidthList 路面宽度", "TechnologyLevelList 技术等级", "FeaturesList 车道分类",
                "IRIInfoList 平整度" }.Select(n => n.Split(' ')).SelectMany(n => El(r, n[0]).Values(n[1])));
        }

        /// <summary>
        /// The polyline from (0,6) to (6,6) crosses x = 3 and meets X001 and X002; the polygon from
        /// 10 to 40 encloses X003's line; the point with the where clause keeps only X002 of the
        /// two under it.
        /// </summary>
        [Theory]
        [InlineData("Polyline", "0,6|6,6", "", "X001 X002")]
        [InlineData("Polygon", "10,10|40,10|40,40|10,40", "", "X003")]
        [InlineData("Point", "3,7", "路线代码='X002'", "X002")]
        public void MapIdentify_keeps_the_features_meeting_the_shape_and_the_where_clause(string type, string xys, string where, string roads)
        {
            MapFeatures();
            QueryResult result = new GISService_Sec().MapIdentify(xys, type, 0.1, "IRI", where);
            Assert.Equal(roads, string.Join(" ", result.RoadsList.Select(x => x.路线代码)));
        }

        [Fact]
        public void MapIdentify_with_a_where_clause_that_fails_is_an_error_and_gives_its_server_context_back()
        {
            MapFeatures();
            // Two failing calls, as many as the contexts the service lends, so the good call after
            // them would find no context free if these kept theirs.
            for (int i = 0; i < 2; i++)
                Assert.ThrowsAny<System.Exception>(() => new GISService_Sec().MapIdentify("3,7", "Point", 0.1, "IRI", "NOSUCHCOLUMN=1"));
            // Finds X001 and X002 again, showing the failed calls gave their contexts back.
            Assert.Equal(2, new GISService_Sec().MapIdentify("3,7", "Point", 0.1, "IRI", "").RoadsList.Count);
        }

        [Fact]
        public void MapIdentify_reads_a_pipeline_in_the_field_order_of_its_record()
        {
            // Start and end stake are both 6, and the line (0,7)-(6,7) crosses the click at (3,7).
            Db.Insert("GIS_地下管线设施", "路线代码", "X001", "起点桩号", 6, "止点桩号", 6, "距路中距离", 12.5, "下埋深度", 1.5, "管理单位", "供水公司",
                "SHAPE", "LINESTRING (0 7, 6 7)");
            var pipe = Assert.Single(new GISService_Sec().MapIdentify("3,7", "Point", 0.1, "地下管线设施", "").PipelineList);
            // The numbers come back as text.
            Assert.Equal(("X001", "12.5", "1.5"), (pipe.路线代码, pipe.距路中距离, pipe.下埋深度));
        }
    }
}
