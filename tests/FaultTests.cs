using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalmeLix.Tests
{
    /// <summary>Faults that gave wrong results, each through the code that had it.</summary>
    public class FaultTests
    {
        [Fact]
        public void theAttendanceLogCountsOnlyTheSelectedMonthAndCountsTextPasses()
        {
            cG g = cTestEnv.fresh();
            DateTime m = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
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
            Assert.Equal(new object[] { 2, 1, 1, "50", "2" }, new[] { "totaltests", "countpass", "countfail", "pctfail", "1" }.Select(c => r.Cells[c].Value));
            Assert.Equal("", r.Cells[m.AddDays(-3).Day.ToString()].Value);
        }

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
            Assert.Single(tlp.Controls.OfType<CheckedListBox>());
            Assert.Equal(1, tlp.RowCount);
            Assert.Equal("All Shifts", cTestEnv.field<CheckBox>(uc, "cbxAll").Text);
        }

        [Fact]
        public void clickingATestLogCellCopiesItsEntriesOnePerLine()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 08:00:00", "opid=1", "ln=Ames", "pfoverall=Pass") });
            cPref p;
            cESDLog etl = cTestEnv.load(g, out p);
            var uc = cTestEnv.host(new ucESDLog());
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            string said = null;
            cTestEnv.onDialog<Form>(f => said = f.Text);
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(dg, new object[] { new DataGridViewCellEventArgs(dg.Columns["lnf"].Index, 0) });
            Assert.Equal("Copied to Clipboard", said);
            Assert.Equal("Ames", Clipboard.GetText());
        }

        [Fact]
        public void aLongAdapterDescriptionKeepsEveryCharacter()
        {
            string nic = new string('a', 35) + "bcd";
            Assert.Contains("  NIC: " + new string('a', 35) + "\r\n         bcd\r\n", new cNIC { nic = nic }.getNicSummary());
        }

        [Fact]
        public void docModeAfterATestIn23HoursMovesToTheNextDay()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 23:30:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = new f();
            main.Show();
            Application.DoEvents();
            cTestEnv.click(main, "btnDocMode_Click");
            Assert.Equal(new DateTime(2026, 12, 2, 0, 1, 2), cTestEnv.field<cG>(main, "g").dtDocMode);
            main.Close();
        }

        [Fact]
        public void theStatusRefreshTimerRunsAgainAfterAReload()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 08:00:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass") });
            var main = new f();
            main.Show();
            Application.DoEvents();
            cTestEnv.click(main, "eventRefresh");
            Assert.True(cTestEnv.field<Timer>(cTestEnv.field<ucPrefsAndFilters>(main, "ucPF"), "timerCurStatus").Enabled);
            main.Close();
        }

        [Fact]
        public void theTestLogKeepsItsColumnsWhenItsTabIsFirstShown()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] { cTestEnv.line("dt=2026-12-01 08:00:00", "opid=1", "ln=Ames", "pfoverall=Pass") });
            cPref p;
            cESDLog etl = cTestEnv.load(g, out p);
            TabControl tabs = cTestEnv.host(new TabControl());
            TabPage tp = new TabPage();
            tabs.TabPages.AddRange(new[] { new TabPage(), tp });
            var uc = new ucESDLog();
            tp.Controls.Add(uc);
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            tabs.SelectedTab = tp;
            Application.DoEvents();
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            Assert.Equal("Test Time", dg.Columns["dt"].HeaderText);
            Assert.False(dg.Columns["ln"].Visible);
        }
    }
}
