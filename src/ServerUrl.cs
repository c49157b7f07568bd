/*
 * Loads active link rules from the Fan_Ym, Fan_Mulu and Fan_Canshu tables into three list views,
 * one per tab, and turns each rule into generated URLs that are written to Fan_Url as batched
 * INSERT statements. Each tab follows the same path: its Get button fills the rule list through
 * AddListInfo, and Start launches a thread that walks the list, looks up the rule's domains and
 * calls Create_YuMing, Create_Mulu or Create_Canshu. Those methods read the rule settings back
 * from fixed sub-item positions of the list item, so the query column order, AddListInfo and the
 * Create methods must stay aligned. A per-tab flag (iStop, iStopMl, iStopCs) set by the Stop
 * buttons is polled between rules and between generated URLs. Every step writes a timestamped line
 * through RunInfoList, and a one-minute timer trims the process working set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace LikeSpider
{
	public partial class ServerUrl : System.Windows.Forms.Form
	{
      

        PublicOption Po = new PublicOption();
        /// <summary>
        /// Poa runs each batch of INSERT statements through InsertUrl.
        /// </summary>
        PublicOptionA Poa = new PublicOptionA();
        /// <summary>
        /// Windows API call; passing -1 for both sizes asks the system to trim the process working
        /// set, paging out as much as it can.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory()
        {
            // Collecting and waiting for finalizers first frees managed objects before the trim,
            // so the trim can release more pages.
            GC.Collect();
            GC.WaitForPendingFinalizers(); 
            // The API exists only on NT-based Windows, so other platforms skip the call.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            } 
        }
        
        #region 获取域名规则
        /// <summary>
        /// 获取域名规则信息
        /// </summary>
        private void btnGetDomain_Click(object sender, System.EventArgs e)
        {

            // Clearing here and again inside GetYumingGzList keeps rows from doubling; the inner
            // clear matters because the worker thread calls GetYumingGzList through Invoke when
            // auto-refresh is on.
            lisvYm.Items.Clear();
            this.RunInfoList("正在获取当前任务...", this.lisRunInfoYm);
            this.GetYumingGzList();
        }


        /// <summary>
        /// 二级域名规则
        /// </summary>
        private void GetYumingGzList()
        {
            try
            {
                lisvYm.Items.Clear();
                int iCount = Convert.ToInt32(txtYmNum.Text);
                // Only rows with Statu '1' are loaded, newest id first. AddListInfo copies by
                // column index, so positions 0 to 9 here must match the sub-item positions
                // Create_YuMing reads.
                string SqlA = " SELECT id, Userid, RenwuName, [2MuluLength], [2MuluType], [2MuluQian], [3MuluLength], [3MuluType], [3MuluQian], [FanNum], [HtmlType], Statu from Fan_Ym where Statu = '1' order by  id desc";
                DataTable DtB = Po.GetData_DataTable(SqlA);
                this.RunInfoList("与服务器建立连接...", this.lisRunInfoYm);
                this.RunInfoList("开始导入规则，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoYm);
                foreach (DataRow Dr in DtB.Rows)
                {
                    // Dr[1] and Dr[2] (user id and task name) appear only in the log; the name is
                    // not stored in the list.
                    this.RunInfoList("开始导入,用户帐号：" + Dr[1] + " 任务名称：" + Dr[2] + "", this.lisRunInfoYm);
                    AddListInfo(lisvYm, Dr);
                }
                this.RunInfoList("导入完成，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoYm);

            }
            catch (Exception)
            {
                // A failure in the query or while loading keeps the rows already added and only
                // logs a message; nothing is rethrown.
                this.RunInfoList("导入过程出现错误，请检查程序...", this.lisRunInfoYm);

            }

        }

        /// <summary>
        /// Sub-item layout shared by all three tabs: 0 is a 1-based row counter, 1 is column 1, 2
        /// is column 0 (the rule id, used as the domain lookup key and as MuluID), 3 to 9 are
        /// columns 3 to 9 in order, and 10 is the running tally of generated URLs.
        /// </summary>
        private void AddListInfo(ListView Lv, DataRow Dr)
        {
            try
            {
                ListViewItem li = new ListViewItem((Lv.Items.Count + 1).ToString());
                li.SubItems.Add(Dr[1].ToString());
                // Column 0 goes to position 2 and column 2 is skipped, so position 2 holds the id
                // rather than the task name.
                li.SubItems.Add(Dr[0].ToString());
                li.SubItems.Add(Dr[3].ToString());
                li.SubItems.Add(Dr[4].ToString());
                li.SubItems.Add(Dr[5].ToString());
                li.SubItems.Add(Dr[6].ToString());
                li.SubItems.Add(Dr[7].ToString());
                li.SubItems.Add(Dr[8].ToString());
                li.SubItems.Add(Dr[9].ToString());
                // Starting value of the tally that the worker threads add to after each rule.
                li.SubItems.Add("0");

                Lv.Items.Add(li);
                li.EnsureVisible();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a log row: a counter in a zero-width column, the time as HH:mm:ss plus
        /// milliseconds, then the message, and scrolls it into view.
        /// </summary>
        private void RunInfoList(string sInfo, ListView lisRunInfo)
        {
            // Worker threads write through the form's thread; Mono's X11 driver deadlocks when a
            // control is changed from another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, ListView>(this.RunInfoList), sInfo, lisRunInfo);
                return;
            }
            ListViewItem li = new ListViewItem((lisRunInfo.Items.Count + 1).ToString());
            li.SubItems.Add(System.DateTime.Now.ToString("HH:mm:ss fff"));
            li.SubItems.Add(sInfo);
            lisRunInfo.Items.Add(li);
            li.EnsureVisible();

            // DoEvents lets the form repaint when this runs on the UI thread during a long load,
            // so lines show up as they are written.
            Application.DoEvents();
        }


        /// <summary>
        /// Sends a whole batch of concatenated INSERT statements in one call; the boolean result
        /// picks the success or failure log line in the Create methods.
        /// </summary>
        public bool InsertUrl(string sSql)
        {
            return Poa.Run_SQL_Back_Bool(sSql);
        }
        #endregion

        #region 获取目录规则
        /// <summary>
        /// 获取目录规则信息
        /// </summary>
        private void btnGetMulu_Click(object sender, System.EventArgs e)
        {
            lisvMulu.Items.Clear();
            this.RunInfoList("正在获取当前任务...", this.lisRunInfoMl);

            this.GetMuluGzList();
        }
        /// <summary>
        /// 目录规则
        /// </summary>
        private void GetMuluGzList()
        {
            try
            {
                lisvMulu.Items.Clear();
                int iCount = Convert.ToInt32(txtMuluNum.Text);
                // Same column layout as the Fan_Ym query, so AddListInfo and Create_Mulu use the
                // same positions.
                string SqlA = " SELECT id, Userid, RenwuName, [2MuluLength], [2MuluType], [2MuluQian], [3MuluLength], [3MuluType], [3MuluQian], [FanNum], [HtmlType], Statu from Fan_Mulu where Statu = '1' order by  id desc";
                DataTable DtB = Po.GetData_DataTable(SqlA);
                this.RunInfoList("与服务器建立连接...", this.lisRunInfoMl);
                this.RunInfoList("开始导入规则，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoMl);
               foreach (DataRow Dr in DtB.Rows)
                {
                    this.RunInfoList("开始导入,用户帐号：" + Dr[1] + " 任务名称：" + Dr[2] + "", this.lisRunInfoMl);
                    AddListInfo(lisvMulu, Dr);
                }
                this.RunInfoList("导入完成，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoMl);

            }
            catch (Exception)
            {
                this.RunInfoList("导入过程出现错误，请检查程序...", this.lisRunInfoMl);

            }

        }

        #endregion

        #region 生成二级域名链接
        /// <summary>
        /// 执行生成
        /// </summary>
        public int iStop = 0;
        /// <summary>
        /// Runs generation on a new thread so the form stays responsive; each pass walks every
        /// rule, and passes repeat only while loop mode is checked.
        /// </summary>
        private void btnYmCreate_Click(object sender, System.EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // Resetting the flag before starting clears a stop request left over from an earlier
            // run, which would otherwise end the new run at its first check.
            iStop = 0;
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
            {
                while (true)
                {
                    try
                    {
                        RunInfoList("开始生成繁殖链接...", this.lisRunInfoYm);
                        foreach (ListViewItem li in this.lisvYm.Items)
                        {
                            // Checked before each rule; resetting to 0 here lets the next Start
                            // begin clean, and returning ends the thread.
                            if (iStop == 1)
                            {
                                this.RunInfoList("任务终止成功...", this.lisRunInfoYm);
                                iStop = 0;
                                return;
                            }
                            // The count is read again for every rule, so editing the text box
                            // mid-run changes later rules.
                            int iCreateCount = Convert.ToInt32(txtYmNum.Text);
                            this.RunInfoList("正执行《" + li.SubItems[2].Text + " 》任务, 每个规生成：" + iCreateCount + " 条;", this.lisRunInfoYm);
                            // Single quotes in the id are doubled so the value stays one string
                            // literal in the query.
                            string SqlA = "SELECT id, FanID, FanDomain FROM Fan_YM_Domain where Fanid = '" + li.SubItems[2].Text.Replace("'", "''") + "'";
                            DataTable DtA = Po.GetData_DataTable(SqlA);
                            Create_YuMing(iCreateCount, li, DtA);
                            // Adds count times number of domains to column 10; for example 100 per
                            // domain with 3 domains adds 300.
                            this.Invoke(new MethodInvoker(delegate { li.SubItems[10].Text = Convert.ToString(Convert.ToInt32(li.SubItems[10].Text) + (Convert.ToInt32(txtYmNum.Text) * DtA.Rows.Count)); }));
                        }
                        if (this.chkWhile.Checked)
                        {
                            if (this.chkAutoGet.Checked)
                            {
                                // Reloading the rules before the next pass picks up rules added or
                                // disabled in the database, and the next pass walks the refreshed
                                // list.
                                this.Invoke(new MethodInvoker(this.GetYumingGzList));
                                this.RunInfoList("自动获取任务...", this.lisRunInfoYm);
                            }
                            if (txtTimeYm.Text != "0")
                            {
                                // Minutes to milliseconds: the default 30 becomes 1,800,000 ms of
                                // sleep on this worker thread.
                                int iYmTime = Convert.ToInt32(txtTimeYm.Text) * 60000;
                                this.RunInfoList("程序休眠中,时间：" + txtTimeYm.Text + "分钟；", this.lisRunInfoYm);
                                System.Threading.Thread.Sleep(iYmTime);
                            }
                            else
                            {
                                // An interval of 0 starts the next pass at once with no pause.
                                continue;
                            }

                        }
                        else
                        {
                            // Without loop mode the thread ends after one pass.
                            break;
                        }
                    }
                    catch
                    {
                        // An exception anywhere in a pass drops the rest of that pass; loop mode
                        // starts a new one from the first rule, and otherwise the thread ends.
                        if (!this.chkWhile.Checked)
                            break;
                        continue;
                    }
                }
            })) { IsBackground = true }.Start();
        }

        private void Create_YuMing(int iCreateCount, ListViewItem li, DataTable DtA)
        {
            try
            {
                // Also shows the current rule id on the tab's label.
                string ID = li.SubItems[2].Text;
                this.Invoke(new MethodInvoker(delegate { lblYmid.Text = ID; }));
                string _2MuluLength = li.SubItems[3].Text;
                string _2MuluType = li.SubItems[4].Text;
                string _2MuluQian = li.SubItems[5].Text;
                string _3MuluLength = li.SubItems[6].Text;
                string _3MuluType = li.SubItems[7].Text;
                string _3MuluQian = li.SubItems[8].Text;
                string Userid = li.SubItems[1].Text;
                for (int i = 0; i < DtA.Rows.Count; i++)
                {
                    string _Domain = DtA.Rows[i]["FanDomain"].ToString();
                    string _2Mulu = "";
                    // A new batch for each domain, so a failed insert loses only that domain's
                    // URLs.
                    StringBuilder BuiderSQL = new StringBuilder();

                    for (int j = 0; j < iCreateCount; j++)
                    {
                        // Checked before each URL; returning here drops the unsent batch for the
                        // current domain, and the flag stays 1 so the caller stops at its next
                        // rule check.
                        if (iStop == 1)
                        {
                            this.RunInfoList("任务终止成功...", this.lisRunInfoYm);
                            return;
                        }
                        this.RunInfoList("正在生成第：" + j.ToString() + "条", this.lisRunInfoYm);
                        _2Mulu = "";
                        if (_2MuluLength != "0" && _2MuluLength != "无")
                        {
                            // The type text selects which generator fills the label; a type that
                            // matches none of the five leaves the label empty.
                            if (_2MuluType == "大写字母")
                                _2Mulu = Po.GetWordBig(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "小写字母")
                                _2Mulu = Po.GetWordSmall(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "纯数字")
                                _2Mulu = Po.GetNumber(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "大写+小写混合")
                                _2Mulu = Po.GetWordSmallAndBig(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "大写+小写+数字")
                                _2Mulu = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(_2MuluLength));
                            if (_2MuluQian != "0" && _2MuluQian != "无")
                                _2Mulu = _2MuluQian + _2Mulu;
                            // The trailing dot separates this label from the domain added at the
                            // end.
                            _2Mulu = _2Mulu + ".";

                            this.RunInfoList("二级目录生成完成：" + _2Mulu, this.lisRunInfoYm);

                            string _3Mulu_1 = "";
                            if (_3MuluLength != "0" && _3MuluLength != "无")
                            {
                                if (_3MuluType == "大写字母")
                                    _3Mulu_1 = Po.GetWordBig(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "小写字母")
                                    _3Mulu_1 = Po.GetWordSmall(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "纯数字")
                                    _3Mulu_1 = Po.GetNumber(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "大写+小写混合")
                                    _3Mulu_1 = Po.GetWordSmallAndBig(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "大写+小写+数字")
                                    _3Mulu_1 = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(_3MuluLength));
                                if (_3MuluQian != "0" && _3MuluQian != "无")
                                    _3Mulu_1 = _3MuluQian + _3Mulu_1;
                                // The third level goes in front: prefix "w" with "abc" gives
                                // "wabc.", then a third part "12" gives "12.wabc.".
                                _2Mulu = _3Mulu_1 + "." + _2Mulu;

                                this.RunInfoList("三级目录生成完成：" + _2Mulu, this.lisRunInfoYm);
                            }
                            else if (_3MuluQian != "" && _3MuluQian != "0" && _3MuluQian != "无")
                            {
                                _2Mulu = _3MuluQian + "." + _2Mulu;
                            }

                        }
                        _2Mulu = "http://" + _2Mulu + _Domain;

                        // Statu is written as 1; each value has its quotes doubled before
                        // concatenation.
                        string UrlSQL = "INSERT INTO [Fan_Url]([Userid],[MuluID],[MuluUrl],[Statu])   VALUES('" + Userid.Replace("'", "''") + "','" + ID.Replace("'", "''") + "','" + _2Mulu.Replace("'", "''") + "',1);";
                        BuiderSQL.Append(UrlSQL);
                        this.RunInfoList("SQL组合完成，正进行下一条...", this.lisRunInfoYm);

                    }
                    this.RunInfoList("正在执行SQL语句，插入数据库...", this.lisRunInfoYm);
                    // One round trip per domain, carrying all of its INSERT statements.
                    if (InsertUrl(BuiderSQL.ToString()))
                        this.RunInfoList("插入数据库成功,进行下一条..", this.lisRunInfoYm);
                    else
                        this.RunInfoList("插入数据库【失败】,请检查规则,进行下一条..", this.lisRunInfoYm);
                }
                this.RunInfoList("生成任务完成！", this.lisRunInfoYm);

            }
            catch (Exception)
            {
                // An error ends only this rule; the caller still adds to the tally and moves on to
                // the next rule.
                this.RunInfoList("程序出错，请检查,进行下一条..", this.lisRunInfoYm);
            }
        }
        #endregion

        #region 生成目录链接
        public int iStopMl = 0;
        /// <summary>
        /// Same thread and loop structure as the subdomain tab, driven by the Ml controls and
        /// iStopMl.
        /// </summary>
        private void btnMuluCreate_Click(object sender, System.EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            iStopMl = 0;
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
            {
                while (true)
                {
                    try
                    {
                        this.RunInfoList("开始生成繁殖链接...", this.lisRunInfoMl);
                        foreach (ListViewItem li in this.lisvMulu.Items)
                        {
                            if (iStopMl == 1)
                            {
                                iStopMl = 0;
                                this.RunInfoList("任务已经终止...", this.lisRunInfoMl);
                                return;
                            }
                            int iCreateCount = Convert.ToInt32(txtMuluNum.Text);
                            this.RunInfoList("正执行《" + li.SubItems[2].Text + " 》任务, 每个规生成：" + iCreateCount + " 条;", this.lisRunInfoMl);
                            // Domains for directory rules come from Fan_Ml_Domain, matched on the
                            // rule id in sub-item 2.
                            string SqlA = "SELECT id, FanID, FanDomain FROM Fan_Ml_Domain where Fanid = '" + li.SubItems[2].Text.Replace("'", "''") + "'";
                            DataTable DtA = Po.GetData_DataTable(SqlA);
                            Create_Mulu(iCreateCount, li, DtA);
                            this.Invoke(new MethodInvoker(delegate { li.SubItems[10].Text = Convert.ToString(Convert.ToInt32(li.SubItems[10].Text) + (Convert.ToInt32(txtMuluNum.Text) * DtA.Rows.Count)); }));
                        }
                        if (this.chkWhileMl.Checked)
                        {
                            if (this.chkAutoMl.Checked)
                            {
                                this.Invoke(new MethodInvoker(this.GetMuluGzList));
                                this.RunInfoList("自动获取【目录】在线任务...", this.lisRunInfoMl);
                            }
                            if (txtTimeMl.Text != "0")
                            {
                                int iTimeMl = Convert.ToInt32(txtTimeMl.Text) * 1000;
                                this.RunInfoList("程序休眠中,时间：" + iTimeMl.ToString() + "毫秒", this.lisRunInfoMl);
                                System.Threading.Thread.Sleep(iTimeMl);
                            }
                            else
                            {
                                continue;
                            }
                            
                        }
                        else
                        {
                            break;
                        }

                    }
                    catch
                    {
                        if (!this.chkWhileMl.Checked)
                            break;
                        continue;
                    }
                }
            })) { IsBackground = true }.Start();

        }

        private void Create_Mulu(int iCreateCount, ListViewItem li, DataTable DtA)
        {
            try
            {
                string ID = li.SubItems[2].Text;
                this.Invoke(new MethodInvoker(delegate { lblMlid.Text = ID; }));
                string _2MuluLength = li.SubItems[3].Text;
                string _2MuluType = li.SubItems[4].Text;
                string _2MuluQian = li.SubItems[5].Text;
                string _3MuluLength = li.SubItems[6].Text;
                string _3MuluType = li.SubItems[7].Text;
                string _3MuluQian = li.SubItems[8].Text;
                string Userid = li.SubItems[1].Text;
                for (int i = 0; i < DtA.Rows.Count; i++)
                {
                    string _2Mulu = "";
                  
                    string _Domain = DtA.Rows[i]["FanDomain"].ToString();
                    StringBuilder BuiderSQL = new StringBuilder();

                    for (int j = 0; j < iCreateCount; j++)
                    {
                        if (iStopMl == 1)
                        {
                            this.RunInfoList("任务已经终止...", this.lisRunInfoMl);
                            return;
                        }
                        this.RunInfoList("正在生成第：" + j.ToString() + "条", this.lisRunInfoMl);
                        _2Mulu = "";
                        if (_2MuluLength != "0" && _2MuluLength != "无")
                        {
                            if (_2MuluType == "大写字母")
                                _2Mulu = Po.GetWordBig(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "小写字母")
                                _2Mulu = Po.GetWordSmall(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "纯数字")
                                _2Mulu = Po.GetNumber(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "大写+小写混合")
                                _2Mulu = Po.GetWordSmallAndBig(Convert.ToInt32(_2MuluLength));
                            if (_2MuluType == "大写+小写+数字")
                                _2Mulu = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(_2MuluLength));
                            // The prefix is left off when it is "0" or "无"; no dot is appended,
                            // since this part becomes a path segment.
                            if (_2MuluQian != "0" && _2MuluQian != "无")
                                _2Mulu = _2MuluQian + _2Mulu;

                            this.RunInfoList("二级目录：" + _2Mulu, this.lisRunInfoMl);

                            string _3Mulu_1 = "";
                            if (_3MuluLength != "0" && _3MuluLength != "无")
                            {
                                if (_3MuluType == "大写字母")
                                    _3Mulu_1 = Po.GetWordBig(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "小写字母")
                                    _3Mulu_1 = Po.GetWordSmall(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "纯数字")
                                    _3Mulu_1 = Po.GetNumber(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "大写+小写混合")
                                    _3Mulu_1 = Po.GetWordSmallAndBig(Convert.ToInt32(_3MuluLength));
                                if (_3MuluType == "大写+小写+数字")
                                    _3Mulu_1 = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(_3MuluLength));
                                if (_3MuluQian != "0" && _3MuluQian != "无")
                                    _3Mulu_1 = _3MuluQian + _3Mulu_1;
                                // The third level becomes a second path segment: "ab12" then "x9"
                                // gives "ab12/x9".
                                _2Mulu = _2Mulu + "/" + _3Mulu_1;
                                this.RunInfoList("三级目录：" + _2Mulu, this.lisRunInfoMl);
                            }
                            else if (_3MuluQian != "0" && _3MuluQian != "无")
                            {
                                _2Mulu = _2Mulu + "/" + _3MuluQian;

                            }
                        }
                        _2Mulu = "http://" + _Domain + "/" + _2Mulu;

                        string UrlSQL = "INSERT INTO [Fan_Url]([Userid],[MuluID],[MuluUrl],[Statu])  VALUES('" + Userid.Replace("'", "''") + "','" + ID.Replace("'", "''") + "','" + _2Mulu.Replace("'", "''") + "',1);";
                        BuiderSQL.Append(UrlSQL);
                        this.RunInfoList("组合SQL语句...", this.lisRunInfoMl);
                        
                    }
                    if (InsertUrl(BuiderSQL.ToString()))
                        this.RunInfoList("插入数据库成功,进行下一条..", this.lisRunInfoMl);
                    else
                        this.RunInfoList("插入数据库【失败】,请检查规则,进行下一条..", this.lisRunInfoMl);
                }

                this.RunInfoList("任务执行完成,进行下一条..", this.lisRunInfoMl);
            }
            catch (Exception)
            {
                this.RunInfoList("执行异常，正在进行下一条...", this.lisRunInfoMl);
            }

        }
        #endregion

        #region 生成参数链接
        /// <summary>
        /// 获取参数规则
        /// </summary>
        private void btnGetCanshu_Click(object sender, System.EventArgs e)
        {
            this.RunInfoList("正在获取当前任务...", this.lisRunInfoCs);

            lisvCanshu.Items.Clear();
            this.GetCanShuGzList();
        }

        /// <summary>
        /// 参数规则
        /// </summary>
        private void GetCanShuGzList()
        {
            try
            {
                lisvCanshu.Items.Clear();

                // Columns 3 to 9 are the fixed prefix, first length and type, separator, second
                // length and type, and fixed suffix; AddListInfo keeps them at sub-items 3 to 9,
                // where Create_Canshu reads them.
                string SqlA = " SELECT [id],[Userid],[RenwuName],[GudingQian],[CanshuLength],[CanshuType],[CenterFuHao],[CanshuLengthA],[CanshuLengthAtype],[GudingHou],[FanNum],[Statu]  FROM Fan_Canshu where Statu = '1' order by  id desc";
                DataTable DtB = Po.GetData_DataTable(SqlA);
                this.RunInfoList("与服务器建立连接...", this.lisRunInfoCs);
                this.RunInfoList("开始导入规则，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoCs);
                foreach (DataRow Dr in DtB.Rows)
                {
                    this.RunInfoList("开始导入,用户帐号：" + Dr[1] + " 任务名称：" + Dr[2] + "", this.lisRunInfoCs);
                    AddListInfo(lisvCanshu, Dr);
                }
                this.RunInfoList("导入完成，共计:" + DtB.Rows.Count.ToString(), this.lisRunInfoCs);

            }
            catch (Exception)
            {
                this.RunInfoList("导入过程出现错误，请检查程序...", this.lisRunInfoCs);

            }

        }

        /// <summary>
        /// 执行生成
        /// </summary>
        public int iStopCs = 0;
        /// <summary>
        /// Same thread and loop structure as the other tabs, driven by the Cs controls and iStopCs.
        /// </summary>
        private void btnCanshu_Click(object sender, System.EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            iStopCs = 0;
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
            {
                while (true)
                {
                    try
                    {
                        RunInfoList("开始生成繁殖链接...", this.lisRunInfoCs);
                        foreach (ListViewItem li in this.lisvCanshu.Items)
                        {
                            if (iStopCs == 1)
                            {
                                this.RunInfoList("任务已经终止...", this.lisRunInfoCs);
                                return;
                            }
                            int iCreateCount = Convert.ToInt32(txtCsNum.Text);
                            this.RunInfoList("正执行《" + li.SubItems[2].Text + " 》任务, 每个规生成：" + iCreateCount + " 条;", this.lisRunInfoCs);
                            string SqlA = "SELECT id, FanID, FanDomain FROM Fan_Cs_Domain where Fanid = '" + li.SubItems[2].Text.Replace("'", "''") + "'";
                            DataTable DtA = Po.GetData_DataTable(SqlA);
                            Create_Canshu(iCreateCount, li, DtA);
                            this.Invoke(new MethodInvoker(delegate { li.SubItems[10].Text = Convert.ToString(Convert.ToInt32(li.SubItems[10].Text) + (Convert.ToInt32(txtCsNum.Text) * DtA.Rows.Count)); }));
                        }
                        if (this.chkWhileCs.Checked)
                        {
                            if (this.chkAutoCs.Checked)
                            {
                                this.Invoke(new MethodInvoker(this.GetCanShuGzList));
                                this.RunInfoList("自动获取【目录】在线任务...", this.lisRunInfoCs);
                            }
                            if (txtTimeCs.Text != "0")
                            {
                                int iTimeCs = Convert.ToInt32(txtTimeCs.Text) * 1000;
                                this.RunInfoList("程序休眠中,时间：" + iTimeCs.ToString() + "毫秒", this.lisRunInfoCs);
                                System.Threading.Thread.Sleep(iTimeCs);
                            }
                            else
                            {
                                continue;
                            }
                            
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch
                    {
                        if (!this.chkWhileCs.Checked)
                            break;
                        continue;
                    }

                }
            })) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Builds query-style URLs by appending the prefix, the first generated value, the
        /// separator, the second generated value and the suffix directly after the domain.
        /// </summary>
        private void Create_Canshu(int iCreateCount, ListViewItem li, DataTable DtA)
        {
            try
            {
                string ID = li.SubItems[2].Text;
                this.Invoke(new MethodInvoker(delegate { lblCsid.Text = ID; }));
                string Userid = li.SubItems[1].Text;
                string GudingQian = li.SubItems[3].Text;
                string CanshuLength = li.SubItems[4].Text;
                string CanshuType = li.SubItems[5].Text;
                string CenterFuHao = li.SubItems[6].Text;
                string CanshuLengthA = li.SubItems[7].Text;
                string CanshuLengthAtype = li.SubItems[8].Text;
                string GudingHou = li.SubItems[9].Text;


                for (int i = 0; i < DtA.Rows.Count; i++)
                {
                    string _Domain = DtA.Rows[i]["FanDomain"].ToString();
                    string _1Canshu = "";

                    StringBuilder BuiderSQL = new StringBuilder();

                    for (int j = 0; j < iCreateCount; j++)
                    {
                        if (iStopCs == 1)
                        {
                            this.RunInfoList("任务已经终止...", this.lisRunInfoCs);
                            return;
                        }
                        this.RunInfoList("正在生成第：" + j.ToString() + " 条", this.lisRunInfoCs);
                        _1Canshu = "";
                        if (CanshuLength != "0" && CanshuLength != "无")
                        {
                            if (CanshuType == "大写字母")
                                _1Canshu = Po.GetWordBig(Convert.ToInt32(CanshuLength));
                            if (CanshuType == "小写字母")
                                _1Canshu = Po.GetWordSmall(Convert.ToInt32(CanshuLength));
                            if (CanshuType == "纯数字")
                                _1Canshu = Po.GetNumber(Convert.ToInt32(CanshuLength));
                            if (CanshuType == "大写+小写混合")
                                _1Canshu = Po.GetWordSmallAndBig(Convert.ToInt32(CanshuLength));
                            if (CanshuType == "大写+小写+数字")
                                _1Canshu = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(CanshuLength));
                            // Logged before the prefix and separator are added, so this line shows
                            // only the generated value.
                            this.RunInfoList("生成一级参数" + _1Canshu, this.lisRunInfoCs);

                            if (GudingQian != "0" && GudingQian != "无")
                                _1Canshu = GudingQian + _1Canshu;
                            // The separator is appended whenever it is non-empty, with no check
                            // for "0" or "无".
                            if (CenterFuHao != "")
                                _1Canshu = _1Canshu + CenterFuHao;
                            string _2Canshu_1 = "";
                            if (CanshuLengthA != "0" && CanshuLengthA != "无")
                            {
                                if (CanshuLengthAtype == "大写字母")
                                    _2Canshu_1 = Po.GetWordBig(Convert.ToInt32(CanshuLengthA));
                                if (CanshuLengthAtype == "小写字母")
                                    _2Canshu_1 = Po.GetWordSmall(Convert.ToInt32(CanshuLengthA));
                                if (CanshuLengthAtype == "纯数字")
                                    _2Canshu_1 = Po.GetNumber(Convert.ToInt32(CanshuLengthA));
                                if (CanshuLengthAtype == "大写+小写混合")
                                    _2Canshu_1 = Po.GetWordSmallAndBig(Convert.ToInt32(CanshuLengthA));
                                if (CanshuLengthAtype == "大写+小写+数字")
                                    _2Canshu_1 = Po.GetWordSmallAndBigAndNumber(Convert.ToInt32(CanshuLengthA));
                                if (GudingHou != "0" && GudingHou != "无")
                                    _2Canshu_1 = _2Canshu_1 + GudingHou;
                                // Example: prefix "/?id=", value "123", separator "&p=", second
                                // value "ab", suffix ".html" gives "/?id=123&p=ab.html".
                                _1Canshu = _1Canshu + _2Canshu_1;
                                this.RunInfoList("生成二级参数" + _1Canshu, this.lisRunInfoCs);
                            }
                            else
                            {
                                // With no second value, the suffix is still appended unless it is
                                // "无".
                                if (GudingHou != "无")
                                {
                                    _1Canshu = _1Canshu + GudingHou;
                                    this.RunInfoList("组合固定后缀：" + _1Canshu, this.lisRunInfoCs);
                                }

                            }
                        }


                        _1Canshu = "http://" + _Domain + _1Canshu;
                        string UrlSQL = "INSERT INTO [Fan_Url]([Userid],[MuluID],[MuluUrl],[Statu])  VALUES('" + Userid.Replace("'", "''") + "','" + ID.Replace("'", "''") + "','" + _1Canshu.Replace("'", "''") + "',1);";
                        BuiderSQL.Append(UrlSQL);
                        this.RunInfoList("拼接SQL语句...", this.lisRunInfoCs);
                    }
                    if (InsertUrl(BuiderSQL.ToString()))
                        this.RunInfoList("插入数据库成功,进行下一条..", this.lisRunInfoCs);
                    else
                        this.RunInfoList("插入数据库【失败】,请检查规则,进行下一条..", this.lisRunInfoCs);
                }
                this.RunInfoList("任务执行完成,进行下一条..", this.lisRunInfoCs);
            }
            catch (Exception)
            {


                this.RunInfoList("任务执行出错，跳过,进行下一条..", this.lisRunInfoCs);
            }

        }
        #endregion

        #region 停止
        /// <summary>
        /// Only sets the flag; the worker notices it at its next check before a rule or a URL, so
        /// stopping is not immediate.
        /// </summary>
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            iStop = 1;
            this.RunInfoList("正在终止任务...", this.lisRunInfoYm);

        }

        private void btnStopMl_Click(object sender, System.EventArgs e)
        {
            iStopMl = 1;
            this.RunInfoList("正在终止任务...", this.lisRunInfoMl);

        }

        private void btnStopCs_Click(object sender, System.EventArgs e)
        {
            iStopCs = 1;
            this.RunInfoList("正在终止任务...", this.lisRunInfoCs);
        }
        #endregion

        #region 新的目录
        private void btnMuluCreate_Click_1(object sender, System.EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Fires every 60000 ms (enabled from start in the designer) and trims the working set
        /// without the forced collection ClearMemory does.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The API exists only on NT-based Windows, so other platforms skip the call.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// InitializeComponent builds the three tabs, wires the button and timer handlers and
        /// starts timer1.
        /// </summary>
        public ServerUrl()
        {
            InitializeComponent();
        }
    }
}
