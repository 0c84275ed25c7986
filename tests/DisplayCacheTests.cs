/*
 * Runs each display-cache test once for each of the three service classes, so their copies of
 * UpdateShowLayer and UpdateShowDate must behave alike against the shared test database. Cache
 * builds a fresh service from its name and hands back its two methods as delegates. xUnit makes a
 * new instance for each test case, so the constructor empties gis_show_temp and 路面技术等级 before
 * every run.
 */
using System;
using Xunit;

namespace GISServices.Tests
{
    /// <summary>The display cache (gis_show_temp), whose UpdateShowLayer and UpdateShowDate each of the three services holds a copy of</summary>
    public class DisplayCacheTests
    {
        public static readonly TheoryData<string> Services = new TheoryData<string> { "GISServices", "GISService_Sec", "GISService_Rep" };

        /// <summary>
        /// Any name other than the first two gives GISService_Rep.
        /// </summary>
        static (Func<string, string, double, double, string, string> layer, Func<string, string, string> date) Cache(string service)
        {
            switch (service)
            {
                case "GISServices": var gis = new GISServices(); return (gis.UpdateShowLayer, gis.UpdateShowDate);
                case "GISService_Sec": var sec = new GISService_Sec(); return (sec.UpdateShowLayer, sec.UpdateShowDate);
                default: var rep = new GISService_Rep(); return (rep.UpdateShowLayer, rep.UpdateShowDate);
            }
        }

        public DisplayCacheTests()
        {
            Db.Clear("gis_show_temp", "路面技术等级");
        }

        [Theory, MemberData(nameof(Services))]
        public void ShowLayerReplacesTheClientsRowsWithTheGradesInsideTheStakes(string service)
        {
            Db.Insert("gis_show_temp", "ID", "old", "CLIENTIP", "10.0.0.1", "SHOWTYPE", "JS");
            Db.Insert("gis_show_temp", "ID", "other", "CLIENTIP", "10.0.0.2", "SHOWTYPE", "JS");
            // The stakes asked for are 5 to 30 on G109, and only "in" (10 to 20) lies wholly
            // inside. "before" starts at 3, "across" ends at 40 and "road" is on G312, so the
            // client should get exactly one row.
            foreach (var (id, code, start, end) in new[] { ("in", "G109", 10, 20), ("before", "G109", 3, 20), ("across", "G109", 25, 40), ("road", "G312", 10, 20) })
                Db.Insert("路面技术等级", "ID", id, "路线代码", code, "起点桩号", start, "止点桩号", end, "技术等级代码", "2", "技术等级", "二级");
            Assert.Equal("1", Cache(service).layer("JS", "10.0.0.1", 5, 30, "G109"));
            Assert.Equal("in|2|二级", Db.Scalar("select ID || '|' || NOTE_1 || '|' || NOTE_2 from gis_show_temp where CLIENTIP='10.0.0.1'"));
            // Two rows remain: the other client's row, untouched, and the one new row. So the
            // client's "old" row was removed.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from gis_show_temp")));
        }

        [Theory, MemberData(nameof(Services))]
        public void ShowDateRunsTheCallersDeleteThenInsertAndStopsAtAFailingDelete(string service)
        {
            var date = Cache(service).date;
            Db.Insert("gis_show_temp", "ID", "old");
            Assert.Equal("1", date("insert into gis_show_temp (ID) values ('new')", "delete from gis_show_temp where ID='old'"));
            // This delete names a missing column and fails. The check below shows that the insert
            // after it did not run either.
            Assert.NotEqual("1", date("insert into gis_show_temp (ID) values ('more')", "delete from gis_show_temp where NOSUCHCOLUMN=1"));
            Assert.Equal("new", Db.Scalar("select group_concat(ID) from gis_show_temp"));
        }

        [Theory, MemberData(nameof(Services))]
        public void ShowDateTouchesNoTableButTheCache(string service)
        {
            var date = Cache(service).date;
            Db.Insert("路面技术等级", "ID", "kept");
            // Each call points one of its two statements at another table. Both calls are refused,
            // and 路面技术等级 keeps its single row.
            Assert.NotEqual("1", date("insert into gis_show_temp (ID) values ('new')", "delete from 路面技术等级"));
            Assert.NotEqual("1", date("insert into 路面技术等级 (ID) values ('added')", "delete from gis_show_temp"));
            Assert.Equal("kept", Db.Scalar("select group_concat(ID) from 路面技术等级"));
        }
    }
}
