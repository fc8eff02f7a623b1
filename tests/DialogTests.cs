/*
 * Drives the grid dialogs of an operator ESD status tab and checks their effect on the grid and on
 * preferences. A new test instance is created for each test, so each one starts from a fresh
 * environment holding three operators. Each test supplies the values a dialog's controls should
 * take through cTestEnv.onDialog, calls the tab's button handler by name with cTestEnv.click, and
 * then inspects the grid. Several tests refresh the tab or build a second tab on the same g and p,
 * to check that the setting is kept in preferences and not only in the grid.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalmeLix.Tests
{
    public class DialogTests
    {
        cG g;
        cPref p;
        cESDLog etl;

        public DialogTests()
        {
            g = cTestEnv.fresh();
            cTestEnv.writeServerFiles(g, new[] {
                cTestEnv.line("dt=2026-12-01 08:00:00", "ln=Baker", "opid=1", "opid2=1", "pfoverall=Pass", "dept=Assembly", "fn=Bo"),
                cTestEnv.line("dt=2026-12-01 08:05:00", "ln=Adams", "opid=2", "opid2=2", "pfoverall=Fail High", "dept=Test", "fn=Al"),
                cTestEnv.line("dt=2026-12-01 08:10:00", "ln=Cole", "opid=3", "opid2=3", "pfoverall=Pass", "dept=Assembly", "fn=Cy") });
            // p is produced by load and shared by every tab this test builds.
            etl = cTestEnv.load(g, out p);
        }

        ucOpESDStatus tab()
        {
            // Each call builds a new tab on the same g and p, so a later tab sees preferences
            // saved by an earlier one.
            var uc = cTestEnv.host(new ucOpESDStatus());
            uc.init(ref g, ref p);
            uc._refresh(ref etl);
            return uc;
        }

        /// <summary>
        /// Reads the lnf cell of each row in display order; the expected arrays show it as last
        /// name, comma and space, first name.
        /// </summary>
        static string[] names(DataGridView pDG) { return pDG.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["lnf"].Value.ToString()).ToArray(); }

        [Fact]
        public void aSortChosenOrdersTheGridAndIsKeptForTheNextTab()
        {
            var uc = tab();
            // "Name" is the header text shown in the list, not the column name; the sort is
            // descending.
            cTestEnv.onDialog<dlgSort>(d => { g.cbSel(cTestEnv.field<ComboBox>(d, "cbCol1"), "Name"); cTestEnv.field<CheckBox>(d, "cbxDesc1").Checked = true; });
            cTestEnv.click(uc, "btnSort_Click");
            string[] desc = { "Cole, Cy", "Baker, Bo", "Adams, Al" };
            Assert.Equal(desc, names(cTestEnv.field<DataGridView>(uc, "dg")));
            // Refreshing the same tab must keep the order.
            uc._refresh(ref etl);
            Assert.Equal(desc, names(cTestEnv.field<DataGridView>(uc, "dg")));
            // A brand new tab must come up sorted the same way, so the sort has to come from p.
            Assert.Equal(desc, names(cTestEnv.field<DataGridView>(tab(), "dg")));
        }

        [Fact]
        public void aSearchSelectsTheMatchingRowAndIsRemembered()
        {
            var uc = tab();
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            // The mixed-case text checks that matching ignores case; exactly one row must end up
            // selected.
            cTestEnv.onDialog<dlgSearch>(d => cTestEnv.field<TextBox>(d, "txtSearch").Text = "bAKer");
            cTestEnv.click(uc, "btnSearch_Click");
            Assert.Equal(new[] { "Baker, Bo" }, dg.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["lnf"].Value.ToString()));
            // Read through a new cPref on the same g, under the key formed from the search
            // preference and the tab's Name.
            Assert.Equal("bAKer", new cPref(ref g).get(cPref.pv.search + uc.Name));
        }

        [Fact]
        public void aColumnHiddenWithOKStaysHiddenAfterRefresh()
        {
            var uc = tab();
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            Assert.True(dg.Columns["loc"].Visible);
            // Unchecking the list item titled "Location" must hide the loc column.
            cTestEnv.onDialog<dlgDGShowHideCols>(d => { CheckedListBox clb = cTestEnv.field<CheckedListBox>(d, "clb"); clb.SetItemChecked(clb.Items.IndexOf("Location"), false); });
            cTestEnv.click(uc, "btnPrefShowHideCols_Click");
            uc._refresh(ref etl);
            Assert.False(dg.Columns["loc"].Visible);
            Assert.True(dg.Columns["lnf"].Visible);

            // Show All Columns shows every column but the excluded ones, and a refresh keeps them.
            cTestEnv.click(uc, "btnPrefShowAllCols_Click");
            uc._refresh(ref etl);
            Assert.True(dg.Columns["loc"].Visible && dg.Columns["al"].Visible);
            // The alert column stays hidden even after Show All Columns.
            Assert.False(dg.Columns["alert"].Visible);
        }

        [Fact]
        public void freezingAColumnFreezesTheColumnsUpToIt()
        {
            var uc = tab();
            DataGridView dg = cTestEnv.field<DataGridView>(uc, "dg");
            // Choosing "Last Result" stores its column name, statusstr. The columns to its left
            // are frozen with it, and the columns after it are not.
            cTestEnv.onDialog<dlgDGColFreeze>(d => { ListBox l = cTestEnv.field<ListBox>(d, "lst"); l.SelectedIndex = l.Items.IndexOf("Last Result"); });
            cTestEnv.click(uc, "btnFreeze_Click");
            Assert.Equal("statusstr", p.get(cPref.pv.colFreeze + uc.Name));
            Assert.True(dg.Columns["lnf"].Frozen && dg.Columns["curstatus"].Frozen && dg.Columns["statusstr"].Frozen);
            Assert.False(dg.Columns["req"].Frozen);
        }
    }
}
