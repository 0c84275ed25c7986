using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

// every test shares one database and one host
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GISServices.Tests
{
    /// <summary>Rows in and out of the test database (db/start.sh must have run)</summary>
    public static class Db
    {
        /// <summary>Runs SQL whose values are @p0, @p1, ... in order</summary>
        public static void Exec(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["OraConnStr"]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["OraConnStr"]))
            using (var cmd = new MySqlCommand(sql, conn)) { conn.Open(); return cmd.ExecuteScalar(); }
        }

        /// <summary>Inserts one row: Insert("T", "A", 1, "B", "x")</summary>
        public static void Insert(string table, params object[] columnsAndValues)
        {
            var cols = Enumerable.Range(0, columnsAndValues.Length / 2).Select(i => (string)columnsAndValues[2 * i]).ToArray();
            var vals = Enumerable.Range(0, cols.Length).Select(i => columnsAndValues[2 * i + 1]).ToArray();
            Exec("insert into " + table + " (" + string.Join(",", cols.Select(c => "\"" + c + "\"")) + ") values ("
                + string.Join(",", cols.Select((c, i) => "@p" + i)) + ")", vals);
        }

        /// <summary>A value for every column but SHAPE, each distinct: text, number or date by the column's type;
        /// OBJECTID 1 and the fixed values given</summary>
        public static Dictionary<string, object> DistinctRow(string table, params (string column, object value)[] fixedValues)
        {
            var row = new Dictionary<string, object>();
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings["OraConnStr"]))
            using (var cmd = new MySqlCommand("select column_name, data_type from information_schema.columns where table_schema = database()"
                + " and table_name = lower(@t) order by ordinal_position", conn))
            {
                cmd.Parameters.AddWithValue("@t", table);
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                    for (int i = 0; reader.Read(); i++)
                    {
                        string column = reader.GetString(0), type = reader.GetString(1);
                        if (column != "SHAPE")
                            row[column] = column == "OBJECTID" ? 1.0 : type == "double" ? i + 0.5
                                : type == "datetime" ? new DateTime(2001, 2, 3).AddDays(i) : (object)("值" + i);
                    }
            }
            foreach (var (column, value) in fixedValues)
                if (row.ContainsKey(column)) row[column] = value;
            return row;
        }

        public static void Clear(params string[] tables)
        {
            foreach (string t in tables) Exec("delete from " + t);
        }
    }

    /// <summary>The program's three services, opened as the start opens them, and a plain SOAP client</summary>
    public static class Host
    {
        static bool opened;
        // GIS_TEST_PORT moves the endpoints off the start's port, so that two runs on one machine don't meet
        static readonly string Port = Environment.GetEnvironmentVariable("GIS_TEST_PORT") ?? "8080";

        public static void EnsureOpen()
        {
            lock (typeof(Host))
            {
                if (opened) return;
                foreach (Type service in new[] { typeof(GISServices), typeof(GISService_Sec), typeof(GISService_Rep) })
                {
                    var host = new ServiceHost(service);
                    foreach (var endpoint in host.Description.Endpoints)
                    {
                        endpoint.Address = new EndpointAddress(endpoint.Address.Uri.ToString().Replace(":8080/", ":" + Port + "/"));
                        endpoint.ListenUri = endpoint.Address.Uri;
                    }
                    host.Open();
                }
                opened = true;
            }
        }

        /// <summary>Posts a SOAP call (parameters in order) and gives back the operation's result element</summary>
        public static XElement Call(string service, string operation, params (string name, object value)[] args)
        {
            EnsureOpen();
            string body = string.Concat(args.Select(a => new XElement(a.name, a.value).ToString()));
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + ">" + body
                + "</" + operation + "></s:Body></s:Envelope>";
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"urn:" + service + "/" + operation + "\"";
                XDocument answer = XDocument.Parse(client.UploadString("http://127.0.0.1:" + Port + "/" + service + ".svc", envelope));
                return answer.Descendants().First(e => e.Name.LocalName == operation + "Result");
            }
        }

        /// <summary>The text of a result's descendant elements with that local name, in order</summary>
        public static string[] Values(this XElement result, string name)
            => result.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).ToArray();
    }
}
