/*
 * Exercises GISService_Rep against the database: inspection reports, accidents, tickets,
 * violations, construction, personal tasks with their replies and attachments, pavement pictures,
 * the monitor switch and server time. The constructor clears every table these jobs read and adds
 * road R1, which report, accident, task and construction rows point at through LUDUANID or ROADID
 * so that joined fields such as 路线名称 can be checked. Filters are passed as raw SQL conditions; a
 * few jobs take a full where clause instead. Some calls go through Host.Call to check the SOAP
 * answer, the rest call the service directly.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace GISServices.Tests
{
    /// <summary>The GISService_Rep jobs against the database: reports, accidents, tasks and switches</summary>
    public class RepServiceTests
    {
        /// <summary>
        /// The data contract namespace of the GISServices types; elements of a task sent over SOAP
        /// must carry it to be read into its members.
        /// </summary>
        static readonly XNamespace Dc = "http://schemas.datacontract.org/2004/07/GISServices";
        /// <summary>
        /// Used by one test only, since xUnit creates a new instance per test.
        /// </summary>
        readonly GISService_Rep rep = new GISService_Rep();

        public RepServiceTests()
        {
            Db.Clear("GIS_ROADINFO", "GS_巡检上报", "GS_巡检上报附件", "GS_缺陷类别", "GS_交通事故", "GS_交通事故附件", "GS_交通事故罚单",
                "GS_个人任务", "GS_个人任务回复", "GS_个人任务回复附件", "GS_违法行为", "GS_违法行为记录", "GS_施工信息", "GIS_路面图片");
            // The only road; rows pointing at any other ID have nothing to join to.
            Db.Insert("GIS_ROADINFO", "ID", "R1", "路线代码", "G109", "路线名称", "京拉线", "起点地名", "甲村", "止点地名", "乙镇", "起点桩号", 10, "止点桩号", 20);
        }

        /// <summary>
        /// A local time t before now, in the same text form as the REQUSTTIME values given
        /// elsewhere.
        /// </summary>
        static string Ago(TimeSpan t) => (DateTime.Now - t).ToString("yyyy-MM-dd HH:mm:ss");

        [Fact]
        public void InspectionReportsOverSoapAreJoinedToTheirRoadAndOrderedByTime()
        {
            Db.Insert("GS_巡检上报", "ID", "I2", "XUNJIANNEIRONG", "坑槽", "REQUSTTIME", "2026-05-02 08:00:00", "LUDUANID", "R1", "ISHANDLE", "0");
            Db.Insert("GS_巡检上报", "ID", "I1", "XUNJIANNEIRONG", "裂缝", "REQUSTTIME", "2026-05-01 09:30:00", "LUDUANID", "R1", "ISHANDLE", "0");
            // I3 points at a road that does not exist and has no ISHANDLE, so it is not in the
            // answer.
            Db.Insert("GS_巡检上报", "ID", "I3", "REQUSTTIME", "2026-05-01 07:00:00", "LUDUANID", "NOROAD");
            XElement result = Host.Call("GISService_Rep", "GetInspectionReport", ("whereJT", "ISHANDLE='0'"));
            // Oldest first: I1 was reported a day before I2, though inserted after it.
            Assert.Equal(new[] { "I1", "I2" }, result.Values("ID"));
            Assert.Equal(new[] { "京拉线", "京拉线" }, result.Values("路线名称"));
            Assert.Equal(new[] { "裂缝", "坑槽" }, result.Values("XUNJIANNEIRONG"));
        }

        [Fact]
        public void AFilterThatFailsIsAnError()
        {
            Db.Insert("GS_缺陷类别", "ID", "1", "NAME", "裂缝", "FATHERID", "0", "SORTX", "1");
            // A condition naming an unknown column throws instead of answering an empty list.
            Assert.ThrowsAny<Exception>(() => rep.GetDefectType("NOSUCHCOLUMN=1"));
        }

        [Fact]
        public void DefectTypesAreFilteredByTheCaller()
        {
            Db.Insert("GS_缺陷类别", "ID", "1", "NAME", "裂缝", "FATHERID", "0", "SORTX", "1");
            Db.Insert("GS_缺陷类别", "ID", "2", "NAME", "横向裂缝", "FATHERID", "1", "SORTX", "2");
            // The caller's text is the whole condition; only the child of type 1 matches.
            var types = rep.GetDefectType("FATHERID='1'");
            Assert.Equal("横向裂缝", Assert.Single(types).NAME);
        }

        [Fact]
        public void AttachmentsComeBackWithTheirBytes()
        {
            // FILEBODY holds raw bytes, expected back unchanged; each attachment table is read by
            // its own job.
            Db.Insert("GS_巡检上报附件", "ID", "A1", "IERID", "I1", "FILENAME", "a.jpg", "FILEBODY", new byte[] { 1, 2, 3 }, "UPDATETIME", "2026-05-01");
            Db.Insert("GS_交通事故附件", "ID", "B1", "IERID", "T1", "FILENAME", "b.jpg", "FILEBODY", new byte[] { 4, 5 }, "UPDATETIME", "2026-05-01");
            Db.Insert("GS_个人任务回复附件", "ID", "C1", "IERID", "H1", "FILENAME", "c.jpg", "FILEBODY", new byte[] { 6 }, "UPDATETIME", "2026-05-01");
            Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(rep.GetInspAtta("IERID='I1'")).FILEBODY);
            Assert.Equal(new byte[] { 4, 5 }, Assert.Single(rep.GetTrafficAccidentAtta("IERID='T1'")).FILEBODY);
            Assert.Equal(new byte[] { 6 }, Assert.Single(rep.GetPersonalTaskReplyAtta("IERID='H1'")).FILEBODY);
        }

        [Fact]
        public void HandlingFlagsAreUpdatedByID()
        {
            Db.Insert("GS_巡检上报", "ID", "I1", "REQUSTTIME", "2026-05-01 09:30:00", "LUDUANID", "R1", "ISHANDLE", "0");
            Db.Insert("GS_交通事故", "ID", "T1", "REQUSTTIME", "2026-05-01 09:30:00", "LUDUANID", "R1", "ISHANDLE", "0");
            Db.Insert("GS_巡检上报", "ID", "I2", "REQUSTTIME", "2026-05-02 09:30:00", "LUDUANID", "R1", "ISHANDLE", "0");
            Db.Insert("GS_交通事故", "ID", "T2", "REQUSTTIME", "2026-05-02 09:30:00", "LUDUANID", "R1", "ISHANDLE", "0");
            // The new flag comes first and the ID second; the answer "1" reports success.
            Assert.Equal("1", rep.UpISHANDLE("1", "I1"));
            Assert.Equal("1", rep.UpISTri("1", "T1"));
            // Only the named rows change; I2 and T2 keep 0.
            Assert.Equal(new[] { "I1 1", "I2 0" }, rep.GetInspectionReport("1=1").Select(r => r.ID + " " + r.ISHANDLE));
            Assert.Equal(new[] { "T1 1", "T2 0" }, rep.GetTrafficAccident("1=1").Select(t => t.ID + " " + t.ISHANDLE));
        }

        [Fact]
        public void TrafficAccidentsAreJoinedAndOrderedAndTheRecentOnesAreTheLastFiveMinutes()
        {
            // One hour ago, outside the five minutes GetTrafficAccidentSecond keeps; T2, two
            // minutes ago, is inside.
            Db.Insert("GS_交通事故", "ID", "T1", "SHIGULEIBIE", "追尾", "REQUSTTIME", Ago(TimeSpan.FromHours(1)), "LUDUANID", "R1");
            Db.Insert("GS_交通事故", "ID", "T2", "SHIGULEIBIE", "侧翻", "REQUSTTIME", Ago(TimeSpan.FromMinutes(2)), "LUDUANID", "R1");
            Assert.Equal(new[] { "T1", "T2" }, rep.GetTrafficAccident("1=1").Select(t => t.ID));
            // The recent list still carries the joined road code.
            var recent = Assert.Single(rep.GetTrafficAccidentSecond("1=1"));
            Assert.Equal("T2", recent.ID);
            Assert.Equal("G109", recent.路线代码);
        }

        [Fact]
        public void TicketsAndViolationsTakeTheCallersWhereClause()
        {
            Db.Insert("GS_交通事故罚单", "ID", "F1", "CARNUMBER", "甘A12345", "IERID", "T1", "ISPAY", "0");
            Db.Insert("GS_交通事故罚单", "ID", "F2", "CARNUMBER", "甘B00001", "IERID", "T2", "ISPAY", "1");
            Db.Insert("GS_违法行为", "ID", "W1", "CODE", "1303", "XINGWEI", "超速", "FAKUAN", "200", "JIFEN", "6", "OTHERS", "无");
            Db.Insert("GS_违法行为记录", "ID", "J1", "IERID", "F1", "WFXWID", "W1", "FAKUAN", "150");
            // These two jobs take the filter with its leading where, unlike the others.
            Assert.Equal("甘A12345", Assert.Single(rep.GetTrafficAccidentFD("where ISPAY='0'")).CARNUMBER);
            Assert.Equal("超速", Assert.Single(rep.GetWEIFAXINGWEI("where CODE='1303'")).XINGWEI);
            // The column is qualified with its table because the record is joined to the violation
            // it names.
            var record = Assert.Single(rep.GetWEIFAXINGWEIJILU("GS_违法行为记录.IERID='F1'"));
            // FAKUAN is the record's own fine, W_FAKUAN the violation's listed fine.
            Assert.Equal(("150", "200", "超速", "无"), (record.FAKUAN, record.W_FAKUAN, record.XINGWEI, record.OTHERS));
        }

        [Fact]
        public void ConstructionIsJoinedToItsRoad()
        {
            Db.Insert("GS_施工信息", "ID", "S1", "XMNAME", "大修", "ROADID", "R1", "SGCOMPNY", "路桥公司");
            var work = Assert.Single(rep.GetSHIGONGXINGXI("XMNAME='大修'"));
            Assert.Equal(("路桥公司", "京拉线", "甲村"), (work.SGCOMPNY, work.路线名称, work.起点地名));
        }

        [Fact]
        public void PersonalTasksAreAddedOverSoapThenUpdatedListedAndDeleted()
        {
            // P0 has IMEI 8600 and sorts before the task added next, IMEI 8601.
            Db.Insert("GS_个人任务", "ID", "P0", "TITLE", "巡查", "BODY", "清理塌方", "IMEI", "8600", "LUDUANID", "R1", "TYPE", "1");
            // The members are listed alphabetically, the order DataContractSerializer reads them
            // by default; no ID is sent, so the service assigns one.
            XElement task = new XElement("pt", new XElement(Dc + "BODY", "清理塌方"), new XElement(Dc + "IMEI", "8601"),
                new XElement(Dc + "ISSEND", "0"), new XElement(Dc + "LUDUANID", "R1"), new XElement(Dc + "TITLE", "巡查"), new XElement(Dc + "TYPE", "1"));
            // The answer "1" reports one task added.
            Assert.Equal("1", Host.Call("GISService_Rep", "AddPersonalTask", ("pt", task.Elements())).Value);
            var added = Assert.Single(rep.GetPersonalTask("IMEI='8601'"));
            Assert.Equal(("巡查", "清理塌方", "京拉线"), (added.TITLE, added.BODY, added.路线名称));

            // Changes title, body and type on the object read back, keeping its ID for the update.
            added.TITLE = "复查"; added.BODY = "已清理"; added.TYPE = "2";
            Assert.Equal("1", rep.UpPersonalTask(added));
            Assert.Equal(new[] { "P0 巡查 清理塌方 1", added.ID + " 复查 已清理 2" }, rep.GetPersonalTask("1=1").OrderBy(t => t.IMEI).Select(t => $"{t.ID} {t.TITLE} {t.BODY} {t.TYPE}"));

            // Deletes by the ID assigned on adding; P0 is left.
            Assert.Equal("1", rep.DelPersonalTask(added.ID));
            Assert.Equal("P0", Assert.Single(rep.GetPersonalTask("1=1")).ID);
        }

        [Fact]
        public void TaskRepliesAreFilteredByTask()
        {
            Db.Insert("GS_个人任务回复", "ID", "H1", "IERID", "P1", "HUIFUNEIRONG", "收到", "IMEI", "8601");
            Db.Insert("GS_个人任务回复", "ID", "H2", "IERID", "P2", "HUIFUNEIRONG", "完成", "IMEI", "8601");
            Assert.Equal("完成", Assert.Single(rep.GetPersonalTaskReply("IERID='P2'")).HUIFUNEIRONG);
        }

        [Fact]
        public void PavementPicturesMonitorSwitchAndServerTime()
        {
            Db.Insert("GIS_路面图片", "ID", "L1", "FILEB", new byte[] { 9, 8 });
            Db.Insert("GIS_路面图片", "ID", "L2", "FILEB", new byte[] { 7 });
            Assert.Equal(new byte[] { 9, 8 }, Assert.Single(rep.GetLMTP("ID='L1'")).FILEB);

            // UpMonitor answers "1" for either value; GetMonitor reads back the stored switch.
            Assert.Equal("1", rep.UpMonitor("1"));
            Assert.Equal("1", rep.GetMonitor().IsOFF);
            Assert.Equal("1", rep.UpMonitor("0"));
            Assert.Equal("0", rep.GetMonitor().IsOFF);

            // Within a minute either way of the local clock.
            Assert.InRange(rep.GetServerTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }
    }
}
