/*
 * A user control that shows display options, an auto-refresh schedule and five filter lists in
 * tabs, and saves each choice to the preference store `p`. The constructor fills the
 * refresh-frequency list. `init` must then run before any handler, because the handlers use `g`
 * and `p`. Option clicks save the new value and raise the matching event for the host. Once
 * `startAutoStatusRefresh` starts the timer, each tick calls `nextRefresh`. `nextRefresh` raises
 * `_currentStatus` when the scheduled time has passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalmeLix
{
    public partial class ucPrefsAndFilters : UserControl
    {
        /// <summary>
        /// False while `init` runs, so handlers fired by setting control values in code neither
        /// write preferences nor start a refresh.
        /// </summary>
        bool isLoaded = false;
        private cG g;
        private cPref p;
        private cESDLog etl;

        /// <summary>
        /// Keeps DateTime's default value until `nextRefresh` first schedules it.
        /// </summary>
        private DateTime dtNextRefresh;
        private String nextRefreshString = "";

        public DateTime dtLastServerUpdate;
        public event EventHandler _currentStatus;
        public event EventHandler _showLeadZeros;
        public event EventHandler _showNeverTested;
        public event EventHandler _showSeconds;
        public event EventHandler _showUnknown;

        /// <summary>
        /// Stops the timer and clears `isLoaded` first. Setting `SelectedIndex` and the combo
        /// selection fires `SelectedIndexChanged`, and the guarded handlers then return at once.
        /// Setting `Checked` in code does not raise `Click`, so the checkbox handlers stay quiet.
        /// </summary>
        public void init(ref cG pG, ref cPref pP, ref cESDLog pESDLog)
        {
            isLoaded = false;
            timerCurStatus.Stop();

            g = pG;
            p = pP;
            etl = pESDLog;

            this.BackColor = g.colHead;

            cbxShowSeconds.Checked = p.getB(cPref.pv.showSeconds, false);
            cbxShowLeadZeros.Checked = p.getB(cPref.pv.showLeadZeros, false);
            cbxShowNeverTested.Checked = p.getB(cPref.pv.showNeverTested, false);
            cbxShowUnknown.Checked = p.getB(cPref.pv.showUnknown, false);

            cbxAutoRefreshStatus.Checked = p.getB(cPref.pv.autoRefreshStatus, true);
            // The option is hidden when the matching exclude preference is true, which is the
            // default.
            cbxShowUnknown.Visible = !p.getB(cPref.pv.ExcludeUnkownIDs, true);
            cbxShowNeverTested.Visible = !p.getB(cPref.pv.ExcludeNeverTestedOperators, true);

            rbAttendTestCount.Checked = p.getB(cPref.pv.attendTestCount, true);
            rbAttendOnsite.Checked = !rbAttendTestCount.Checked;

            // The key adds this control's `Name`, so each instance remembers its own last tab.
            tabs.SelectedIndex = p.getI(cPref.pv.lastTab.ToString() + this.Name, 0); 
            filtersInit();

            g.cbSel(cbStatusRefreshFreq, p.get(cPref.pv.statusRefreshFreq, "1"));

            // Runs while `isLoaded` is false, so it only sets the panel's visibility.
            enaDisAutoRefreshStatus(cbxAutoRefreshStatus.Checked);
            isLoaded = true;
        }
        private void enaDisAutoRefreshStatus(Boolean ena)
        {
            pnlStausRefresh.Visible = ena;

            // Before loading completes, only the visibility changes; no refresh is scheduled.
            if (!isLoaded) return;

            if (ena)
            {
                nextRefresh();
            }
        }

        public ucPrefsAndFilters()
        {
            InitializeComponent();
            cbStatusRefreshFreq.Items.Clear();

            // Values in minutes, as the "Refresh Freq. (Min)" label shows.
            List<int> freqs = new List<int>() { 1, 2, 3, 4, 5, 10, 15, 30, 60 };
            foreach (int i in freqs)
            {
                cbStatusRefreshFreq.Items.Add(i);
            }
        }
        /// <summary>
        /// Saves the setting, then shows or hides the schedule panel. Turning it on recomputes the
        /// next refresh at once.
        /// </summary>
        private void cbxRefreshStatus_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.autoRefreshStatus, cbxAutoRefreshStatus.Checked);
            enaDisAutoRefreshStatus(cbxAutoRefreshStatus.Checked);
        }

        private void cbxShoeLeadZeros_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.showLeadZeros, cbxShowLeadZeros.Checked);
            _showLeadZeros(this, e);
        }

        private void cbxShowNeverTested_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.showNeverTested, cbxShowNeverTested.Checked);
            _showNeverTested(this, e);
        }

        private void cbxShowSeconds_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.showSeconds, cbxShowSeconds.Checked);
            _showSeconds(this, e);
        }

        private void cbxShowUnknown_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.showUnknown, cbxShowUnknown.Checked);
            _showUnknown(this, e);
        }

        public void startAutoStatusRefresh()
        {
            timerCurStatus.Start();
        }
        /// <summary>
        /// Runs every 1000 ms. The server-update label is rewritten only when its formatted text
        /// changes.
        /// </summary>
        private void timerCurStatus_Tick(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            if (!cbxAutoRefreshStatus.Checked) return;

            if (lLasrServerUpdate.Text != dtLastServerUpdate.ToString(g.fmtTODD))
            {
                lLasrServerUpdate.Text = dtLastServerUpdate.ToString(g.fmtTODD);
            }
            nextRefresh();  // Auto Update Status
        }
        /// <summary>
        /// In doc mode the next time is fixed at `g.dtDocMode` plus one minute, and no event is
        /// raised. Otherwise, once `g.dtNow` passes the scheduled time, it raises `_currentStatus`
        /// and schedules `g.dtNext1Minute(now)` plus the combo's value in minutes. With 5 selected,
        /// the next refresh comes five minutes after that base time.
        /// </summary>
        private void nextRefresh()
        {
            if (g.docMode)
            {
                dtNextRefresh = g.dtDocMode.AddMinutes(1.0);
            }
            else
            {
                if (g.dtNow > dtNextRefresh)
                {  // time to update the current status screen
                    _currentStatus(this, new EventArgs());
                    dtNextRefresh = g.dtNext1Minute(g.dtNow);

                    int secs = g.toInt(cbStatusRefreshFreq.Text);
                    dtNextRefresh = dtNextRefresh.AddMinutes(secs);
                }
            }
             // The label shows the scheduled time plus one second and a countdown. In doc mode the
             // countdown is the fixed text "60 (sec)".
             nextRefreshString = dtNextRefresh.AddSeconds(1.0).ToString(g.fmtTODD) + "  -  " + (g.docMode ? "60 (sec)" : g.tsCountDown(dtNextRefresh));
            lRefreshTime.Text = nextRefreshString;
        }

        /// <summary>
        /// Writes false to the four display preferences only. Checkboxes keep their state and no
        /// events are raised.
        /// </summary>
        public void filterClear()
        {
            p.set(cPref.pv.showLeadZeros, false);
            p.set(cPref.pv.showNeverTested, false);
            p.set(cPref.pv.showSeconds, false);
            p.set(cPref.pv.showUnknown, false);
        }

        /// <summary>
        /// Binds each list to its preference key, its tab page, a title and a table from `etl`.
        /// </summary>
        private void filtersInit()
        {
            clbStatus.init(ref g, ref p, cPref.pv.filterStatus, tpStatus, "Status", etl.dtStatus,150);
            clbDept.init(ref g, ref p, cPref.pv.filterDept, tpDept, "Depts", etl.dtDepts, 150);
            clbShift.init(ref g, ref p, cPref.pv.filterShift, tpShift, "Shifts", etl.dtShifts, 150);
            clbG1.init(ref g, ref p, cPref.pv.filterG1, tpG1, "Group 1", etl.dtG1s, 150);
            clbG2.init(ref g, ref p, cPref.pv.filterG2, tpG2, "Group 2", etl.dtG2s, 150);
        }

        /// <summary>
        /// Both radio buttons share this handler. Only the Test Count state is stored, and Onsite
        /// is its inverse.
        /// </summary>
        private void rbAttend_Click(object sender, EventArgs e)
        {
            p.set(cPref.pv.attendTestCount, rbAttendTestCount.Checked);
        }

        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;
            p.set(cPref.pv.lastTab.ToString() + this.Name, tabs.SelectedIndex);   // auto store
        }

        /// <summary>
        /// Saves the frequency, then moves the schedule to now and recomputes it with the new
        /// value.
        /// </summary>
        private void cbStatusRefreshFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoaded) return;

            p.set(cPref.pv.statusRefreshFreq, cbStatusRefreshFreq.Text);

            dtNextRefresh = g.dtNow;
            nextRefresh();
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool isChanged
        {
            get { return false; }
        }

        private void tabs_Click(object sender, EventArgs e)
        {

        }
    }
}
