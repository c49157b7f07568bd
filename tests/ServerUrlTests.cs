using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One form and one database file at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LikeSpider.Tests
{
    /// <summary>
    /// Drives the form as a user would: buttons clicked by their control names, with the
    /// database made anew from src/Fan.sql for each test.
    /// </summary>
    public class ServerUrlTests : IDisposable
    {
        ServerUrl Form;
        PublicOption Po = new PublicOption();
        PublicOptionA Poa = new PublicOptionA();

        public ServerUrlTests()
        {
            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(Path.Combine(sDir, "Test.db"));
            Assert.True(Poa.Run_SQL_Back_Bool(File.ReadAllText(Path.Combine(sDir, "Fan.sql"))));
            Form = new ServerUrl();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>
        /// Inserts one row, its values passed as parameters.
        /// </summary>
        void Insert(string sTable, params object[] Values)
        {
            using (DbConnection Conn = PublicOption.OpenConnection())
            using (DbCommand Cmd = Conn.CreateCommand())
            {
                Cmd.CommandText = "INSERT INTO [" + sTable + "] VALUES (" + string.Join(",", Values.Select((v, i) => "@p" + i)) + ")";
                for (int i = 0; i < Values.Length; i++)
                {
                    DbParameter P = Cmd.CreateParameter();
                    P.ParameterName = "@p" + i;
                    P.Value = Values[i];
                    Cmd.Parameters.Add(P);
                }
                Cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A rule with id iId and user u{iId}: sValues holds columns 3 to 10, split on '|'.
        /// </summary>
        void InsertRule(string sTable, int iId, string sValues, int iStatu)
        {
            Insert(sTable, new object[] { iId, "u" + iId, "task" + iId }.Concat(sValues.Split('|')).Concat(new object[] { iStatu }).ToArray());
        }

        T Find<T>(string sName) where T : Control
        {
            return (T)Form.Controls.Find(sName, true)[0];
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user must, and clicks it.
        /// </summary>
        void Click(string sButton)
        {
            Button Btn = Find<Button>(sButton);
            Find<TabControl>("tabControl1").SelectedTab = (TabPage)Btn.Parent.Parent;
            Btn.PerformClick();
        }

        string[] Rows(string sList)
        {
            return Find<ListView>(sList).Items.Cast<ListViewItem>()
                .Select(li => string.Join("|", li.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>
        /// Pumps the form's messages, which the worker threads' log lines wait on, until bDone
        /// holds.
        /// </summary>
        void WaitUntil(Func<bool> bDone)
        {
            DateTime End = DateTime.Now.AddSeconds(60);
            while (!bDone() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(bDone());
        }

        DataRow[] Urls()
        {
            return Po.GetData_DataTable("SELECT Userid, MuluID, MuluUrl, Statu FROM Fan_Url").Select();
        }

        [Theory]
        [InlineData("Fan_Ym", "btnGetDomain", "lisvYm")]
        [InlineData("Fan_Mulu", "btnGetMulu", "lisvMulu")]
        [InlineData("Fan_Canshu", "btnGetCanshu", "lisvCanshu")]
        public void GetListsActiveRulesNewestFirst(string sTable, string sButton, string sList)
        {
            InsertRule(sTable, 1, "a3|a4|a5|a6|a7|a8|19|110", 1);
            InsertRule(sTable, 2, "b3|b4|b5|b6|b7|b8|29|210", 0);
            InsertRule(sTable, 3, "c3|c4|c5|c6|c7|c8|39|310", 1);
            Click(sButton);
            Assert.Equal(new[] { "1|u3|3|c3|c4|c5|c6|c7|c8|39|0", "2|u1|1|a3|a4|a5|a6|a7|a8|19|0" }, Rows(sList));
        }

        [Fact]
        public void GetFailsOnlyOnItsOwnTabsCount()
        {
            InsertRule("Fan_Ym", 1, "3|a|b|c|d|e|100|html", 1);
            InsertRule("Fan_Mulu", 2, "3|a|b|c|d|e|100|html", 1);
            Find<TextBox>("txtYmNum").Text = "x";
            Click("btnGetDomain");
            Assert.Empty(Rows("lisvYm"));
            Assert.EndsWith("|导入过程出现错误，请检查程序...", Rows("lisRunInfoYm").Last());
            Click("btnGetMulu");
            Assert.Single(Rows("lisvMulu"));
            Find<TextBox>("txtMuluNum").Text = "x";
            Click("btnGetMulu");
            Assert.EndsWith("|导入过程出现错误，请检查程序...", Rows("lisRunInfoMl").Last());
        }

        [Theory]
        [InlineData("Fan_Ym", "Fan_YM_Domain", "txtYmNum", "btnGetDomain", "btnYmCreate", "lisvYm", "lisRunInfoYm", "3|小写字母|无|2|纯数字|无|100|html", @"^http://\d{2}\.[a-z]{3}\.example\.(com|org)$")]
        [InlineData("Fan_Mulu", "Fan_Ml_Domain", "txtMuluNum", "btnGetMulu", "btnMuluCreate", "lisvMulu", "lisRunInfoMl", "4|大写字母|0|2|纯数字|x|100|html", @"^http://example\.(com|org)/[A-Z]{4}/x\d{2}$")]
        [InlineData("Fan_Ym", "Fan_YM_Domain", "txtYmNum", "btnGetDomain", "btnYmCreate", "lisvYm", "lisRunInfoYm", "3|小写字母|0|0|无|0|100|html", @"^http://[a-z]{3}\.example\.(com|org)$")]
        [InlineData("Fan_Mulu", "Fan_Ml_Domain", "txtMuluNum", "btnGetMulu", "btnMuluCreate", "lisvMulu", "lisRunInfoMl", "4|大写字母|0|0|无|0|100|html", @"^http://example\.(com|org)/[A-Z]{4}$")]
        [InlineData("Fan_Canshu", "Fan_Cs_Domain", "txtCsNum", "btnGetCanshu", "btnCanshu", "lisvCanshu", "lisRunInfoCs", "/?id=|3|纯数字|&p=|2|小写字母|.html|100", @"^http://example\.(com|org)/\?id=\d{3}&p=[a-z]{2}\.html$")]
        public void StartWritesCountUrlsForEachDomain(string sTable, string sDomains, string sCount, string sGet, string sStart, string sList, string sLog, string sValues, string sUrl)
        {
            InsertRule(sTable, 7, sValues, 1);
            Insert(sDomains, 1, 7, "example.com");
            Insert(sDomains, 2, 7, "example.org");
            Find<TextBox>(sCount).Text = "3";
            Click(sGet);
            Click(sStart);
            // Makes the run fail where it touches a control's handle off the form's thread; it
            // waits at its first log line until WaitUntil pumps.
            Control.CheckForIllegalCrossThreadCalls = true;
            ListViewItem li = Find<ListView>(sList).Items[0];
            WaitUntil(() => li.SubItems[10].Text == "6");
            DataRow[] Rs = Urls();
            Assert.Equal(6, Rs.Length);
            Assert.All(Rs, Dr => Assert.Equal("u7|7|1", Dr[0] + "|" + Dr[1] + "|" + Dr[3]));
            Assert.All(Rs, Dr => Assert.Matches(sUrl, Dr[2].ToString()));
            Assert.Contains(Rows(sLog), s => s.EndsWith("|正执行《7 》任务, 每个规生成：3 条;"));
        }

        [Fact]
        public void FailedPassEndsRunOutsideLoopMode()
        {
            InsertRule("Fan_Ym", 1, "3|纯数字|0|0|无|无|100|html", 1);
            Click("btnGetDomain");
            Find<TextBox>("txtYmNum").Text = "x";
            Click("btnYmCreate");
            WaitUntil(() => Rows("lisRunInfoYm").Any(s => s.EndsWith("|开始生成繁殖链接...")));
            DateTime End = DateTime.Now.AddSeconds(1);
            WaitUntil(() => DateTime.Now >= End);
            Assert.Single(Rows("lisRunInfoYm"), s => s.EndsWith("|开始生成繁殖链接..."));
        }

        [Fact]
        public void FailedBatchIsLoggedAndNextDomainWritten()
        {
            InsertRule("Fan_Ym", 7, "3|小写字母|0|0|无|无|100|html", 1);
            Insert("Fan_YM_Domain", 1, 7, "bad.example");
            Insert("Fan_YM_Domain", 2, 7, "example.com");
            Assert.True(Poa.Run_SQL_Back_Bool("CREATE TRIGGER Refuse BEFORE INSERT ON Fan_Url WHEN NEW.MuluUrl LIKE '%bad.example' BEGIN SELECT RAISE(ABORT, 'refused'); END"));
            Find<TextBox>("txtYmNum").Text = "3";
            Click("btnGetDomain");
            Click("btnYmCreate");
            ListViewItem li = Find<ListView>("lisvYm").Items[0];
            WaitUntil(() => li.SubItems[10].Text == "6");
            Assert.Single(Rows("lisRunInfoYm"), s => s.EndsWith("|插入数据库【失败】,请检查规则,进行下一条.."));
            Assert.All(Urls(), Dr => Assert.Matches(@"^http://[a-z]{3}\.example\.com$", Dr[2].ToString()));
            Assert.Equal(3, Urls().Length);
        }

        [Fact]
        public void StopEndsRunBeforeItsBatch()
        {
            InsertRule("Fan_Mulu", 1, "4|大写字母|0|0|无|无|100|html", 1);
            InsertRule("Fan_Mulu", 2, "4|大写字母|0|0|无|无|100|html", 1);
            Insert("Fan_Ml_Domain", 1, 2, "example.com");
            Find<TextBox>("txtMuluNum").Text = "100000";
            Click("btnGetMulu");
            Click("btnMuluCreate");
            WaitUntil(() => Rows("lisRunInfoMl").Length > 20);
            Click("btnStopMl");
            // Once from inside the rule's loop and once before the next rule, where the run ends.
            WaitUntil(() => Rows("lisRunInfoMl").Count(s => s.EndsWith("|任务已经终止...")) == 2);
            Assert.Equal(0, Form.iStopMl);
            Assert.Empty(Urls());
        }

        [Fact]
        public void LoopModeReloadsRulesUntilStopped()
        {
            InsertRule("Fan_Ym", 1, "3|纯数字|0|0|无|无|100|html", 1);
            Insert("Fan_YM_Domain", 1, 1, "example.com");
            Find<TextBox>("txtYmNum").Text = "2";
            Find<TextBox>("txtTimeYm").Text = "0";
            Find<CheckBox>("chkWhile").Checked = true;
            Find<CheckBox>("chkAutoGet").Checked = true;
            Click("btnGetDomain");
            Click("btnYmCreate");
            WaitUntil(() => Urls().Length >= 4);
            InsertRule("Fan_Ym", 2, "3|纯数字|0|0|无|无|100|html", 1);
            WaitUntil(() => Rows("lisvYm").Any(s => s.StartsWith("1|u2|2|")));
            Click("btnStop");
            WaitUntil(() => Form.iStop == 0);
            Assert.Contains(Rows("lisRunInfoYm"), s => s.EndsWith("|任务终止成功..."));
        }

        [Fact]
        public void ClosingTheWindowDuringARunEndsTheProgram()
        {
            InsertRule("Fan_Ym", 1, "3|纯数字|0|0|无|无|100|html", 1);
            Insert("Fan_YM_Domain", 1, 1, "example.com");
            AppDomain Domain = AppDomain.CreateDomain("LikeSpider", null, AppDomain.CurrentDomain.SetupInformation);
            StartedProgram Program = (StartedProgram)Domain.CreateInstanceAndUnwrap(typeof(StartedProgram).Assembly.FullName, typeof(StartedProgram).FullName);
            Assert.Equal("Main returned; run on a background thread", Program.CloseDuringRun());
        }

        [Fact]
        public void TimerTickRunsOnThisPlatform()
        {
            typeof(ServerUrl).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void GeneratorsGiveLengthAndAlphabet()
        {
            Assert.Matches("^[A-Z]{40}$", Po.GetWordBig(40));
            Assert.Matches("^[a-z]{40}$", Po.GetWordSmall(40));
            Assert.Matches("^[0-9]{40}$", Po.GetNumber(40));
            Assert.Matches("^[A-Za-z]{40}$", Po.GetWordSmallAndBig(40));
            Assert.Matches("^[A-Za-z0-9]{40}$", Po.GetWordSmallAndBigAndNumber(40));
            Assert.Equal(100, Enumerable.Range(0, 100).Select(i => Po.GetNumber(12)).Distinct().Count());
        }

        [Fact]
        public void BatchAnswersWhetherItRan()
        {
            Assert.True(Poa.Run_SQL_Back_Bool("INSERT INTO Fan_Url VALUES ('a', 1, 'http://a', 1);INSERT INTO Fan_Url VALUES ('b', 2, 'http://b', 1);"));
            Assert.Equal(2, Urls().Length);
            Assert.False(Poa.Run_SQL_Back_Bool("INSERT INTO Fan_Nothing VALUES (1);"));
        }
    }

    /// <summary>
    /// Starts the program through Program.Main in a domain that is never unloaded: the run's
    /// thread may still be going after the window closes, and Mono may crash when the tests'
    /// domain unloads and aborts such a thread. It ends with the process, as in the program.
    /// </summary>
    public class StartedProgram : MarshalByRefObject
    {
        /// <summary>
        /// Types a large count, clicks Get and Start, closes the window once the run has logged,
        /// and tells whether Main returned and on what kind of thread the run went.
        /// </summary>
        public string CloseDuringRun()
        {
            Thread Main = new Thread(() => typeof(ServerUrl).Assembly.EntryPoint.Invoke(null, null));
            Main.SetApartmentState(ApartmentState.STA);
            Main.Start();
            // The form's controls are only touched on its own thread, through Invoke.
            SpinWait.SpinUntil(() => Application.OpenForms.Count > 0, 30000);
            ServerUrl Form = (ServerUrl)Application.OpenForms[0];
            // The run's thread starts with the context in which Start was clicked, and so names
            // itself; the form's thread also runs the run's log lines in that context.
            Thread Worker = null;
            AsyncLocal<string> Run = new AsyncLocal<string>(a => { if (a.ThreadContextChanged && a.CurrentValue != null && Thread.CurrentThread != Main) Worker = Thread.CurrentThread; });
            ListView Log = null;
            Form.Invoke(new MethodInvoker(() =>
            {
                Log = (ListView)Form.Controls.Find("lisRunInfoYm", true)[0];
                Run.Value = "run";
                Form.Controls.Find("txtYmNum", true)[0].Text = "100000";
                ((Button)Form.Controls.Find("btnGetDomain", true)[0]).PerformClick();
                ((Button)Form.Controls.Find("btnYmCreate", true)[0]).PerformClick();
            }));
            SpinWait.SpinUntil(() => (int)Form.Invoke(new Func<int>(() => Log.Items.Count)) > 20, 30000);
            // Read before the close, after which the run's thread ends at its next log line.
            bool bBackground = Worker.IsBackground;
            Form.Invoke(new MethodInvoker(Form.Close));
            return (Main.Join(10000) ? "Main returned" : "Main still running") + "; run on a " + (bBackground ? "background" : "foreground") + " thread";
        }
    }
}
