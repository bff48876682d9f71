/*
 * Exercises the Utils helpers: SQL where, order-by and set clauses built with their parameters
 * from condition objects, JSON serialization, the dated file logger, and the HTTP client's Post.
 * Private helpers format parameters, build a unique temp folder path and read the log file for
 * today's date. The HTTP tests run a one-request local listener on a free port, then inspect both
 * the reply and what was logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Utils;
using Utils.Enum;
using Utils.Http;
using Utils.Json;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Renders parameters as name=value joined by semicolons, so both order and naming can be
        /// compared as one string.
        /// </summary>
        static string Paras(System.Data.SqlClient.SqlParameter[] paras)
        {
            return string.Join(";", paras.Select(p => p.ParameterName + "=" + p.Value));
        }

        static string NewDir()
        {
            // The GUID in the name gives each test its own folder; only the path is built here.
            return Path.Combine(Path.GetTempPath(), "utils-tests-" + Guid.NewGuid().ToString("N"));
        }

        static string ReadLog(string dir)
        {
            // Log files are named by the local date, so this reads the file written today in the
            // given folder.
            return File.ReadAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
        }

        [Fact]
        public void Where_clause_joins_nested_group_and_conditions_with_parameters()
        {
            var q = new PageQueryParams { CurPage = 1, PageSize = 10 };
            // The three-argument form uses the column name as the parameter name, while the
            // four-argument form separates them, as with t.Age and @Age.
            q.AddCondition("Name", ConditionOperate.Like, "ab")
             .AddCondition("t.Age", "Age", ConditionOperate.MoreThanEqual, 18);
            // Conditions from nested containers come first inside the outer parentheses, joined by
            // their own OR linker. The top-level conditions follow, joined by and.
            q.Container.Containers = new List<ConditionContainer> {
                new ConditionContainer {
                    Linker = ConditionLinker.OR,
                    Conditions = new List<Condition> {
                        new Condition { ColumnName = "Id", ParamName = "Id", Operation = ConditionOperate.In, ParamValue = new List<int> { 1, 2 } },
                        new Condition { ColumnName = "Code", ParamName = "Code", Operation = ConditionOperate.NotIn, ParamValue = new List<string> { "x" } },
                        new Condition { ColumnName = "Kind", ParamName = "Kind", Operation = ConditionOperate.In, ParamValue = new List<string>() },
                        new Condition { ColumnName = "Del", ParamName = "Del", Operation = ConditionOperate.IS, ParamValue = null },
                        new Condition { ColumnName = "Memo", ParamName = "Memo", Operation = ConditionOperate.IS, ParamValue = "not null" },
                        new Condition { ColumnName = "Note", ParamName = "Note", Operation = ConditionOperate.ISNOT, ParamValue = DBNull.Value },
                    }
                }
            };

            // Traced: In over a two-item list becomes (@Id0,@Id1), and an empty In list becomes
            // 1=0. IS with null gives is NULL, and with another value is NOT NULL. ISNOT with
            // DBNull gives is not NULL. IS and ISNOT add no parameters. Like wraps the value as
            // %ab%.
            Assert.Equal(" where ((Id in (@Id0,@Id1) or Code not in (@Code0) or 1=0 or Del is NULL or Memo is NOT NULL or Note is not NULL)"
                + " and Name Like @Name and t.Age >= @Age)", q.SqlWhere);
            Assert.Equal("@Id0=1;@Id1=2;@Code0=x;@Name=%ab%;@Age=18", Paras(q.SqlParas));
            // With no conditions at all, or with an empty list, no where keyword is emitted.
            Assert.Equal("", new QueryParams().SqlWhere);
            Assert.Equal("", new QueryParams { Container = new ConditionContainer { Conditions = new List<Condition>() } }.SqlWhere);
        }

        [Fact]
        public void Comparison_operators_map_to_their_sql()
        {
            var q = new QueryParams();
            foreach (var op in new[] { ConditionOperate.Equal, ConditionOperate.NotEqual, ConditionOperate.MoreThan, ConditionOperate.LessThan, ConditionOperate.LessThanEqual })
                q.AddCondition("C" + (int)op, op, 1);
            Assert.Equal(" where (C0 = @C0 and C1 <> @C1 and C2 > @C2 and C4 < @C4 and C5 <= @C5)", q.SqlWhere);
        }

        [Fact]
        public void Refused_values_throw()
        {
            var isOther = new QueryParams().AddCondition(new Condition { ColumnName = "Del", ParamName = "Del", Operation = ConditionOperate.ISNOT, ParamValue = "1" });
            // ISNOT with a non-null string makes building the clause throw. Assert.Throws matches
            // only the exact Exception type.
            Assert.Throws<Exception>(() => isOther.SqlWhere);
            // An array is refused for In, so both the clause and the parameter list throw; the
            // where test passes Lists instead.
            var inArray = new QueryParams().AddCondition("Id", ConditionOperate.In, new[] { 1 });
            Assert.Throws<Exception>(() => inArray.SqlWhere);
            Assert.Throws<Exception>(() => inArray.SqlParas);
        }

        [Fact]
        public void Order_by_lists_fields_in_order()
        {
            var q = new QueryParams().AddOrderBy("Name", OrderDirection.Asc).AddOrderBy("Age", OrderDirection.Des);
            // Des renders as desc, and the separator between fields keeps its extra spaces
            // exactly.
            Assert.Equal(" order by Name asc  , Age desc ", q.SqlOrderBy);
            Assert.Equal("", new QueryParams().SqlOrderBy);
            // A null or empty order list gives no order by clause.
            Assert.Equal("", new QueryParams { OrderBys = new List<OrderBy>() }.SqlOrderBy);
        }

        [Fact]
        public void Update_set_clause_matches_its_parameters()
        {
            var u = new UpdateParams().AddKeyValue("Name", "x").AddKeyValue("Age", 3);
            // Set pairs and their parameters keep the order of the AddKeyValue calls.
            Assert.Equal(" set Name=@Name , Age=@Age", u.SqlSet);
            Assert.Equal("@Name=x;@Age=3", Paras(u.SqlParas));
            Assert.Equal("", new UpdateParams().SqlSet);
        }

        public class Item
        {
            public string Name { get; set; }
            public DateTime When { get; set; }
        }

        [Fact]
        public void Json_formats_dates_leaves_out_nulls_and_round_trips()
        {
            string json = JsonHelper.Serialize(new Item { When = new DateTime(2026, 1, 2, 3, 4, 5) });
            // Output is indented with two spaces and Environment.NewLine, dates use yyyy-MM-dd
            // HH:mm:ss, and the null Name is left out.
            Assert.Equal("{" + Environment.NewLine + "  \"When\": \"2026-01-02 03:04:05\"" + Environment.NewLine + "}", json);
            // Deserialize reads the same date format back into an equal DateTime.
            var back = JsonHelper.Deserialize<Item>("{\"Name\":\"n\",\"When\":\"2026-01-02 03:04:05\"}");
            Assert.Equal("n", back.Name);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), back.When);
        }

        [Fact]
        public void Logger_writes_into_a_folder_named_after_it()
        {
            string dir = NewDir();
            new Logger(dir).Info("hello log");
            Assert.Contains("INFO hello log", ReadLog(dir));
        }

        [Fact]
        public async Task Post_returns_the_reply_and_logs_request_and_reply()
        {
            int port = FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string received = null;
            // Serves exactly one request on a background task: it records the UTF-8 body and
            // replies with a fixed JSON body.
            var serve = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                received = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes("{\"ok\":true}");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });
            string dir = NewDir();

            // Post returns only after the serve task answers. Awaiting serve afterwards ensures
            // received has been set before it is checked.
            string result = new HttpClient(dir).Post("http://127.0.0.1:" + port + "/api", "{\"q\":1}");

            await serve;
            listener.Stop();
            Assert.Equal("{\"ok\":true}", result);
            Assert.Equal("{\"q\":1}", received);
            // The client logs both the request body and the reply in the folder it was given.
            string log = ReadLog(dir);
            Assert.Contains("{\"q\":1}", log);
            Assert.Contains("{\"ok\":true}", log);
        }

        [Fact]
        public void Post_gives_empty_for_blank_url_and_logs_a_failed_request()
        {
            // A blank URL gives an empty string.
            Assert.Equal("", new HttpClient(NewDir()).Post(" ", "{}"));

            // Nothing listens on the freed port, so the request fails and Post returns empty. The
            // WebException is logged under Utils.Logger in the application base folder, not in the
            // folder passed in.
            Assert.Equal("", new HttpClient(NewDir()).Post("http://127.0.0.1:" + FreePort() + "/", "{}"));
            Assert.Contains("ERROR System.Net.WebException", ReadLog(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Utils.Logger")));
        }

        internal static int FreePort()
        {
            // Port 0 lets the system choose a free port, and stopping the listener releases it for
            // the test to bind.
            var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
