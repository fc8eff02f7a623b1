/*
 * Three tests are loaded, two for operator 1 a month apart and one for operator 2, into
 * ucOpESDStatus, and operator 1's history is opened by invoking the grid's private dg_CellClick.
 * Inside dlgOpTestHistory the test records the row count, narrows it to December 2026 and then
 * clears that range. The dlgDateRange answer is armed inside the history dialog's action, so its
 * timer fires while btnDateRange_Click waits. Afterwards the log's own table is expected
 * unchanged: the code "1" kept, no row filter and all three rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalmeLix.Tests
{
    public class HistoryTests
    {
        [Fact]
        public void theHistoryListsOneOperatorsTestsLeavesTheTestLogAloneAndNarrowsToADateRange()
        {
            cG g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=2026-11-02 08:00:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=Pass", "dept=Assembly"),
                cTestEnv.line("dt=2026-12-02 08:00:00", "opid=1", "opid2=1", "ln=Ames", "pfoverall=1", "dept=Assembly"),
                cTestEnv.line("dt=2026-12-03 08:00:00", "opid=2", "opid2=2", "ln=Baker", "pfoverall=Pass", "dept=Test") });
            cPref p;
            cESDLog etl = cTestEnv.load(g, out p);
            var uc = cTestEnv.host(new ucOpESDStatus());
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            int row = g.dgFindRow(dg, "opid", "1");

            int all = -1, inRange = -1, cleared = -1;
            // The counts are kept in locals because this action runs inside the history dialog's
            // ShowDialog. They are checked only after dg_CellClick returns.
            cTestEnv.onDialog<dlgOpTestHistory>(h =>
            {
                all = cTestEnv.field<DataGridView>(h, "dg").RowCount;
                cTestEnv.onDialog<dlgDateRange>(d =>
                {
                    cTestEnv.field<DateTimePicker>(d, "dtpStart").Value = new DateTime(2026, 12, 1);
                    cTestEnv.field<DateTimePicker>(d, "dtpEnd").Value = new DateTime(2026, 12, 31);
                });
                cTestEnv.click(h, "btnDateRange_Click");
                inRange = cTestEnv.field<DataGridView>(h, "dg").RowCount;
                cTestEnv.click(h, "btnFilterClear_Click");
                cleared = cTestEnv.field<DataGridView>(h, "dg").RowCount;
            });
            typeof(ucOpESDStatus).GetMethod("dg_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(uc, new object[] { dg, new DataGridViewCellEventArgs(0, row) });

            Assert.Equal(2, all);
            Assert.Equal(1, inRange);
            Assert.Equal(2, cleared);
            // The result codes that the dialog shows as text stay codes in the log.
            Assert.Contains("1", etl.dt.Select(r => r.pfoverall));
            Assert.Equal("", etl.dt.DefaultView.RowFilter);
            Assert.Equal(3, etl.dt.DefaultView.Count);
        }
    }
}
