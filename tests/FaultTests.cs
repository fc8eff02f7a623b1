/*
 * Each test deletes earlier server and pref files, writes its own encoded data lines, and loads
 * them either through cTestEnv.load into a single hosted control or through cTestEnv.start into
 * the whole main window. It then invokes private handlers by reflection and reads private fields
 * to check the result. A dialog is answered by cTestEnv.onDialog, which must be armed before the
 * handler that opens the dialog runs, because its timer only finds the form once the handler's
 * ShowDialog is running. Dates tied to the log's default range are built from today.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalmeLix.Tests
{
    /// <summary>Faults that gave wrong results, each through the code that had it.</summary>
    public class FaultTests
    {
        /// <summary>A test time early today, within the ESD Test Log's range at start.</summary>
        static string today = DateTime.Today.ToString("yyyy-MM-dd 00:00:01");

        /// <summary>The ESD Test Log tab over these test lines, loaded and refreshed as f joins it.</summary>
        static ucESDLog testLog(out cESDLog pETL, params string[] pLines)
        {
            // Starting from fresh deletes the data, options, filter, pref and errLines files, so
            // no earlier test's lines or settings reach this log.
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, pLines);
            cPref p;
            // load builds the cPref, then the cESDLog, then calls refresh, so pETL already holds
            // the parsed lines before the control sees it.
            pETL = cTestEnv.load(g, out p);
            var uc = cTestEnv.host(new ucESDLog());
            uc.init(ref g, ref p);
            // init runs before _refresh here, as in every test below; _refresh gets the loaded log
            // by ref and fills the grid from it.
            uc._refresh(ref pETL);
            return uc;
        }

        /// <summary>
        /// All three lines belong to operator 1. Two fall on day 1 of the current month and one
        /// falls three days earlier, so only the first two should count.
        /// </summary>
        [Fact]
        public void theAttendanceLogCountsOnlyTheSelectedMonthAndCountsTextPasses()
        {
            cG g = cTestEnv.fresh();
            DateTime m = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Day 1 minus three days always falls in the previous month, so dPrev is outside the
            // selected month whatever today's date is.
            string d0 = m.ToString("yyyy-MM-dd 00:00:01"), dPrev = m.AddDays(-3).ToString("yyyy-MM-dd 08:00:00");
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=" + d0, "opid=1", "ln=Ames", "pfoverall=Pass"),
                cTestEnv.line("dt=" + d0, "opid=1", "ln=Ames", "pfoverall=Fail High"),
                cTestEnv.line("dt=" + dPrev, "opid=1", "ln=Ames", "pfoverall=Pass") });
            cPref p;
            cESDLog etl = cTestEnv.load(g, out p);
            var uc = cTestEnv.host(new ucLogAttendance());
            uc._init(ref g, ref p);
            uc._refresh(ref etl);
            DataGridViewRow r = cTestEnv.field<DataGridView>(uc, "dg").Rows[0];
            // In order: totaltests 2, countpass 1, countfail 1, and pctfail "50", since 1 failure
            // out of 2 tests is 50 percent. The day-1 column is "2" because both tests this month
            // fall on day 1. The results are the texts "Pass" and "Fail High", not codes.
            Assert.Equal(new object[] { 2, 1, 1, "50", "2" }, new[] { "totaltests", "countpass", "countfail", "pctfail", "1" }.Select(c => r.Cells[c].Value));
            // dPrev's day number also names a column of this month's grid, and that cell is
            // expected to be empty because the test belongs to the previous month.
            Assert.Equal("", r.Cells[m.AddDays(-3).Day.ToString()].Value);

            // Armed before the click: when dlgAttendMonthSelect shows, the timer sets dtpMonth to
            // February 2025 and closes the dialog with OK.
            cTestEnv.onDialog<dlgAttendMonthSelect>(d => cTestEnv.field<DateTimePicker>(d, "dtpMonth").Value = new DateTime(2025, 2, 1));
            cTestEnv.click(uc, "btnMonth_Click");
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            // 2025 is not a leap year, so February has 28 days: column 28 stays visible and
            // columns 29 to 31 are expected to be hidden.
            Assert.Equal(new[] { true, false, false, false }, new[] { "28", "29", "30", "31" }.Select(c => dg.Columns[c].Visible));
        }

        /// <summary>
        /// The same ucCLB gets init three times with the same tab page, title and table, and the
        /// assertions expect no duplicated list, no extra layout row and no repeated title text.
        /// </summary>
        [Fact]
        public void eachInitOfAFilterTabLeavesOneListAndTheTitleOnce()
        {
            cG g = cTestEnv.fresh();
            cPref p = new cPref(ref g);
            var dt = new DataSet1.deptshiftgrouplistDataTable();
            dt.AdddeptshiftgrouplistRow(false, "Day");
            var uc = new ucCLB();
            var tp = new TabPage();
            for (int i = 0; i < 3; i++) uc.init(ref g, ref p, cPref.pv.filterShift, tp, "Shifts", dt, 150);
            TableLayoutPanel tlp = cTestEnv.field<TableLayoutPanel>(uc, "tlp");
            // A single CheckedListBox and a RowCount of 1 mean each later init replaced the
            // earlier controls rather than adding more.
            Assert.Single(tlp.Controls.OfType<CheckedListBox>());
            Assert.Equal(1, tlp.RowCount);
            // The title "Shifts" is expected to appear once after "All ", not once for each of the
            // three calls.
            Assert.Equal("All Shifts", cTestEnv.field<CheckBox>(uc, "cbxAll").Text);
        }

        [Fact]
        public void clickingATestLogCellCopiesItsEntriesOnePerLine()
        {
            cESDLog etl;
            // One Pass line dated today, so the log's default range gives the grid exactly one
            // row, row 0.
            DataGridView dg = cTestEnv.field<DataGridView>(testLog(out etl, cTestEnv.line("dt=" + today, "opid=1", "ln=Ames", "pfoverall=Pass")), "dg");
            string said = null;
            // The timer records the title of the next visible Form of any type, then closes it
            // with the default OK.
            cTestEnv.onDialog<Form>(f => said = f.Text);
            // OnCellClick is protected on DataGridView, so reflection raises CellClick on the lnf
            // cell of row 0, as a real click would.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(dg, new object[] { new DataGridViewCellEventArgs(dg.Columns["lnf"].Index, 0) });
            Assert.Equal("Copied to Clipboard", said);
            Assert.Equal("Ames", Clipboard.GetText());
        }

        [Fact]
        public void aLongAdapterDescriptionKeepsEveryCharacter()
        {
            // 38 characters. The expected summary keeps the first 35 on the NIC line and moves
            // "bcd" to an indented continuation line, so all 38 remain.
            string nic = new string('a', 35) + "bcd";
            Assert.Contains("  NIC: " + new string('a', 35) + "\r\n         bcd\r\n", new cNIC { nic = nic }.getNicSummary());
        }

        [Fact]
        public void docModeAfterATestIn23HoursMovesToTheNextDay()
        {
            cG g = cTestEnv.fresh();
            // The test is at 23:30 on 1 December 2026. btnDocMode_Click is expected to set
            // dtDocMode to 00:01:02 on 2 December, on the next day.
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 23:30:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = cTestEnv.start();
            cTestEnv.click(main, "btnDocMode_Click");
            Assert.Equal(new DateTime(2026, 12, 2, 0, 1, 2), cTestEnv.field<cG>(main, "g").dtDocMode);
            // A closed form leaves Application.OpenForms, which later tests search for dialogs and
            // windows.
            main.Close();
        }

        [Fact]
        public void theStatusRefreshTimerRunsAgainAfterAReload()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 08:00:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = cTestEnv.start();
            // click passes a null sender and empty args. After the reload, ucPF's timerCurStatus
            // is expected to be enabled again.
            cTestEnv.click(main, "eventRefresh");
            Assert.True(cTestEnv.field<Timer>(cTestEnv.field<ucPrefsAndFilters>(main, "ucPF"), "timerCurStatus").Enabled);
            main.Close();
        }

        /// <summary>
        /// The log control is filled on a tab that is not selected and is shown only afterwards.
        /// Its column setup is expected to survive that first showing.
        /// </summary>
        [Fact]
        public void theTestLogKeepsItsColumnsWhenItsTabIsFirstShown()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=" + today, "opid=1", "ln=Ames", "pfoverall=Pass") });
            cPref p;
            cESDLog etl = cTestEnv.load(g, out p);
            TabControl tabs = cTestEnv.host(new TabControl());
            TabPage tp = new TabPage();
            // The empty first tab keeps tp unselected while init and _refresh run.
            tabs.TabPages.AddRange(new[] { new TabPage(), tp });
            var uc = new ucESDLog();
            tp.Controls.Add(uc);
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            tabs.SelectedTab = tp;
            // DoEvents handles the messages from the tab switch, so anything the grid does on
            // first display has happened before the checks.
            Application.DoEvents();
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            Assert.Equal("Test Time", dg.Columns["dt"].HeaderText);
            Assert.False(dg.Columns["ln"].Visible);
        }

        [Fact]
        public void theTestLogListsTheTestsOfTheRangeOnItsLabelInItsOwnLayout()
        {
            DateTime d = DateTime.Today;
            cESDLog etl;
            // Three tests: today, three days ago and nine days ago. At start only today's is
            // expected, so the default range holds today but not three days back.
            ucESDLog uc = testLog(out etl,
                cTestEnv.line("dt=" + today, "opid=1", "ln=Ames", "pfoverall=Pass"),
                cTestEnv.line("dt=" + d.AddDays(-3).ToString("yyyy-MM-dd 08:00:00"), "opid=2", "ln=Baker", "pfoverall=Pass"),
                cTestEnv.line("dt=" + d.AddDays(-9).ToString("yyyy-MM-dd 08:00:00"), "opid=3", "ln=Cole", "pfoverall=Pass"));
            cG g = cTestEnv.field<cG>(uc, "g");
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            // Every grid row is read in order, so the assertions also catch an extra row.
            Func<string[]> names = () => dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["lnf"].Value.ToString()).ToArray();
            Assert.Equal(new[] { "Ames" }, names());

            cTestEnv.onDialog<dlgDateRange>(x =>
            {
                // The range from four days back to two days back holds only the three-day-old
                // test, Baker's.
                cTestEnv.field<DateTimePicker>(x, "dtpStart").Value = d.AddDays(-4);
                cTestEnv.field<DateTimePicker>(x, "dtpEnd").Value = d.AddDays(-2);
            });
            cTestEnv.click(uc, "btnDateRange_Click");
            // After the new range, the checks cover both the rows and the column setup, which must
            // survive the refresh.
            uc._refresh(ref etl);
            Assert.Equal(new[] { "Baker" }, names());
            Assert.Equal("Test Time", dg.Columns["dt"].HeaderText);
            Assert.False(dg.Columns["ln"].Visible);
            // The label reads the start stamp, "  to  ", then the end stamp, with the end date
            // passed through dt2359 first.
            Assert.Equal(g.timeStamp(d.AddDays(-4)) + "  to  " + g.timeStamp(g.dt2359(d.AddDays(-2))), cTestEnv.field<ToolStripItem>(uc, "lDateRange").Text);

            // Show All Columns shows every column but the excluded ones, and a refresh keeps them.
            cTestEnv.click(uc, "btnPrefShowAllCols_Click");
            uc._refresh(ref etl);
            Assert.True(dg.Columns["al"].Visible);
            Assert.False(dg.Columns["vals"].Visible);
        }

        /// <summary>
        /// Operator 2003/7003 has an older test at 22:30 six days ago and today's test with an
        /// expiry 60 days ahead. With showLeadZeros on, only today's test is expected in the status
        /// grid.
        /// </summary>
        [Fact]
        public void withLeadingZerosTheStatusTabStillShowsTheLatestTest()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=" + DateTime.Today.AddDays(-6).ToString("yyyy-MM-dd 22:30:00"), "opid=2003", "opid2=7003", "ln=Lee", "pfoverall=Pass"),
                cTestEnv.line("dt=" + today, "dtexp=" + DateTime.Today.AddDays(60).ToString("yyyy-MM-dd"), "opid=2003", "opid2=7003", "ln=Lee", "pfoverall=Pass") });
            // The preference is written before start, so the main window finds it when it loads.
            new cPref(ref g).set(cPref.pv.showLeadZeros, true);
            var main = cTestEnv.start();
            DataGridView dg = cTestEnv.field<DataGridView>(cTestEnv.field<ucOpESDStatus>(main, "ucOES"), "dg");
            // Today's line is at 00:00:01, which equals Today.AddSeconds(1). The one-element array
            // also shows that the older test is not listed.
            Assert.Equal(new object[] { DateTime.Today.AddSeconds(1) }, dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dt"].Value));
            // opid2 7003 padded to eight digits is "00007003".
            Assert.Equal("00007003", cTestEnv.field<DataGridView>(cTestEnv.field<ucESDLog>(main, "ucETL"), "dg").Rows[0].Cells["opid2"].Value);
            main.Close();
        }

        [Fact]
        public void aSettingChangedAfterRefreshIsKeptWhenTheWindowCloses()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=" + today, "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = cTestEnv.start();
            // eventRefreshIt runs first, so the setting changes after a refresh. A new cPref read
            // after Close is expected to see showSeconds as true.
            cTestEnv.click(main, "eventRefreshIt");
            var pf = cTestEnv.field<ucPrefsAndFilters>(main, "ucPF");
            // Checked is set by hand because the handler is invoked directly, and no real click
            // toggles the box.
            cTestEnv.field<CheckBox>(pf, "cbxShowSeconds").Checked = true;
            cTestEnv.click(pf, "cbxShowSeconds_Click");
            main.Close();
            Assert.True(new cPref(ref g).getB(cPref.pv.showSeconds, false));
        }

        [Fact]
        public void helpShowsTheManualInAWindow()
        {
            cTestEnv.writeServerFiles(cTestEnv.fresh(), new[] { cTestEnv.line("dt=" + today, "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = cTestEnv.start();
            cTestEnv.click(main, "btnHelp_Click");
            // Single fails the test unless exactly one open form holds a WebBrowser.
            Form help = Application.OpenForms.Cast<Form>().Single(x => x.Controls.OfType<WebBrowser>().Any());
            Assert.True(help.Visible);
            help.Close();
            main.Close();
        }

        [Fact]
        public void theOptionsButtonPageTogglesThePanelAndKeepsTheShownTab()
        {
            cTestEnv.writeServerFiles(cTestEnv.fresh(), new[] { cTestEnv.line("dt=" + today, "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = cTestEnv.start();
            TabControl tabs = cTestEnv.field<TabControl>(main, "tabsMain");
            tabs.SelectedTab = cTestEnv.field<TabPage>(main, "tabPageLog");
            // Selecting tpShowHidePF acts as a button: row 0 of tlp is expected to collapse to
            // height 0, and tabPageLog to stay the shown page.
            tabs.SelectedTab = cTestEnv.field<TabPage>(main, "tpShowHidePF");
            Assert.Equal(0, cTestEnv.field<TableLayoutPanel>(main, "tlp").RowStyles[0].Height);
            Assert.Equal(new[] { "tabPageLog" }, tabs.TabPages.Cast<TabPage>().Where(t => t.Visible).Select(t => t.Name));
            // Selecting an ordinary tab afterwards is expected to show it, so the button page
            // leaves later selections alone.
            tabs.SelectedTab = cTestEnv.field<TabPage>(main, "tabPageStatus");
            Assert.Equal(new[] { "tabPageStatus" }, tabs.TabPages.Cast<TabPage>().Where(t => t.Visible).Select(t => t.Name));
            main.Close();
        }
    }
}
