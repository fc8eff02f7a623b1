/*
 * Acts as the main window: it creates the shared objects g, p and etl, hosts the options panel
 * above the tab pages, and keeps the tabs in step with the server files. The constructor builds g,
 * p, the cipher and etl, and f_Shown then restores the saved tab, position and size, initializes
 * each tab control with the same g and p, loads the data and wires the panel's events. After that,
 * each one-second tick updates the clock label and, about once a minute, calls serverCheck.
 * serverCheck reloads only when one of three file timestamps differs from the last one seen.
 * Events from the panel and tabs are moved onto the UI thread and passed to all three tab
 * controls, and closing the form writes the tab, position and size back into p.
 */
using System;
using System.Windows.Forms;

namespace DalmeLix {
  public partial class f : Form {
    /// <summary>
    /// g is passed by ref to the options panel and to every tab control, so they all share this one
    /// instance.
    /// </summary>
    private cG g;
    private cCipher c;
    private cPref p;
    private cESDLog etl;

    /// <summary>
    /// Stays false until f_Shown has wired everything; tod, tabsMain_Selected and _resizeEnd check
    /// it so startup neither runs a server check, nor overwrites the saved tab, nor resizes tab
    /// controls that are not yet initialized.
    /// </summary>
    private bool isloaded = false;

    // Fields to keep track of time
    private DateTime dtNextServerCheck;
    private DateTime dtNow;
    /// <summary>
    /// Timestamps of the three server files as of the last completed load; serverFileTimesReset
    /// sets them to g.dtFirst to force the next comparison to reload.
    /// </summary>
    private DateTime dtLastDat;
    private DateTime dtLastOpt;
    private DateTime dtLastFltr;
    /// <summary>
    /// Newest of the three file timestamps seen so far; outside doc mode it only moves forward.
    /// </summary>
    private DateTime dtLastServerUpdate;

    // Fields to keep track of processes
    private bool refreshPause = false;
    private int cntStatusRefresh = 0;


    enum serCheckTyp { check, reload };
    /// <summary>
    /// Keys for the window state stored in p: saved on closing or tab selection, and read back in
    /// f_Shown.
    /// </summary>
    enum pv {lastTabMain,  posx,  posy,  showHidePF,  sizw,  sizh}

    public f() {
      InitializeComponent();

      // Initialize
      g = new cG();
      // The doc-mode button appears only when g.appDev is set.
      btnDocMode.Visible = g.appDev;
      g.appIcon = this.Icon;

      tod();
      this.BackColor = g.colHead;

      // System Tab is last, push it off for now
      tlp.RowStyles[0].Height = 0; 
      tabsMain.TabPages.RemoveAt(tabsMain.TabPages.Count - 1);
      lVer.Text = "V " + g.appVer;

      // p must exist before etl, which takes both g and p.
      p = new cPref(ref g);
      c = new cCipher();

      this.Text = "PRIROREL Server - Operator Status";

      etl = new cESDLog(ref g, ref p);
      tod();

      // Label depending on showing or hiding the Prefs and Filters controls
      tpShowHidePF.Text = (p.getB(pv.showHidePF, true) ? "Hide" : "Show") + " Options and Filters";
      g.tsInit(ts);
    }

    // Form has been shown or loaded
    private void f_Shown(object sender, EventArgs e) {
      g.cursorWait(this);

      // Runs while isloaded is still false, so the Selected handler does not save this restored
      // index again.
      tabResetore();

      // A saved x below 1 centers the window; for example posx 0 centers it even if it was last at
      // the left edge, while posx 120 places it at (120, posy) with the saved size.
      int x = p.getI(pv.posx);
      if (x < 1) {
        this.StartPosition = FormStartPosition.CenterScreen;
      } else {
        this.StartPosition = FormStartPosition.Manual;
        this.Location = new System.Drawing.Point(x, p.getI(pv.posy));
        this.Size = new System.Drawing.Size(p.getI(pv.sizw), p.getI(pv.sizh));
      }

      g.cursorWait(this);
      // The tab controls are initialized before serverCheck, because serverCheck ends by calling
      // their refresh methods.
      ucOES.init(ref g, ref p);
      ucAttendLog._init(ref g, ref p);
      ucETL.init(ref g, ref p);

      // reload clears the stored timestamps, so the comparison normally differs and the data is
      // loaded.
      serverCheck(serCheckTyp.reload);
      ucPF.init(ref g, ref p, ref etl);

      // f_Shown runs once per form, so each handler is added only once.
      ucPF._currentStatus += new System.EventHandler(eventCurrentStatus);
      ucPF._showSeconds += new System.EventHandler(eventShowSeconds);
      ucPF._showLeadZeros += new System.EventHandler(eventShowLeadZeros);
      ucPF._showNeverTested += new System.EventHandler(eventRefresh);
      ucPF._showUnknown += new System.EventHandler(eventRefresh);

      ucETL._refreshNow += new System.EventHandler(eventRefreshIt);
      ucOES._refreshIt += new System.EventHandler(eventRefreshIt);

      dtNow = DateTime.Now;
      // The start time is set from the current time, so the first tick after loading passes the
      // check in tod right away.
      dtNextServerCheck = g.dtHHmm00(dtNow);

      isloaded = true;
      showHidePF(p.getB(pv.showHidePF, true));

      timerSec.Start();
      g.cursorArrow(this);


      ucPF.startAutoStatusRefresh();

      if (g.docMode) {
        docMode();
      }
      timerShown.Start();
    }

    private void timerShown_Tick(object sender, EventArgs e) {
      timerShown.Stop();
    }

    private void eventRefreshPause(object sender, EventArgs e) {
      // Panel and tab events can arrive on another thread; each handler invokes itself
      // synchronously on the UI thread and then does the work there.
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventRefreshPause);
        this.Invoke(d, new object[] { sender, e });
      } else {
        refreshPause = true;
      }
    }

    private void eventRefreshResume(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventRefreshResume);
        this.Invoke(d, new object[] { sender, e });
      } else {
        refreshPause = false;
      }
    }

    private void eventCurrentStatus(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventCurrentStatus);
        this.Invoke(d, new object[] { sender, e });
      } else {
        cntStatusRefresh += 1;
        ucOES.f_currentStatus();
      }
    }

    private void eventShowLeadZeros(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventShowLeadZeros);
        this.Invoke(d, new object[] { sender, e });
        return;
      }
      ucOES.f_showLeadZeros();
      ucETL.f_showLeadZeros();
      ucAttendLog.f_showLeadZeros();
    }

    private void eventShowSeconds(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventShowSeconds);
        this.Invoke(d, new object[] { sender, e });
        return;
      }
      ucOES.f_showSeconds();
      ucETL.f_showSeconds();
      ucAttendLog.f_showSeconds();
    }

    private void eventRefresh(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventRefresh);
        this.Invoke(d, new object[] { sender, e });
        return;
      }
      serverCheck(serCheckTyp.reload);
    }

    private void eventRefreshIt(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventRefreshIt);
        this.Invoke(d, new object[] { sender, e });
        return;
      }
      refreshIt();
    }

    private void eventShowHidePF(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventShowHidePF);
        this.Invoke(d, new object[] { sender, e });
        return;
      }

      // Height 0 means the panel is hidden, so the result is a toggle.
      showHidePF(tlp.RowStyles[0].Height == 0);
    }

    private void showHidePF(bool pShow) {
      p.set(pv.showHidePF, pShow);
      tlp.RowStyles[0].Height = (pShow ? 155 : 0);
      tpShowHidePF.Text = (pShow ? "Hide" : "Show") + " Options and Filters";
    }

    private void eventRefreshNow(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        EventHandler d = new EventHandler(eventRefreshNow);
        this.Invoke(d, new object[] { sender, e });
        return;
      }
      serverCheck(serCheckTyp.reload);
    }

    // Save preferences
    private void f_FormClosing(object sender, FormClosingEventArgs e) {
      p.set(pv.lastTabMain, tabsMain.SelectedIndex);

      p.set(pv.posx, this.Location.X);
      p.set(pv.posy, this.Location.Y);
      p.set(pv.sizw, this.Size.Width);
      p.set(pv.sizh, this.Size.Height);
    }


    /// <summary>
    /// Unlike serverCheck, this ignores refreshPause and the file timestamps and does not re-init
    /// ucPF; it always reloads and refreshes all three tabs.
    /// </summary>
    private void refreshIt() {
      dtNow = DateTime.Now;
      g.cursorWait(this);
      // Re-reads the preference files into the p that the panel and every tab share; etl keeps
      // the same object.
      p.readFiles();

      // etl.dt is cleared before etl.refresh rebuilds it from g and p.
      etl.dt = null;
      etl.refresh(ref g, ref p);
      ucETL.f_refresh(ref etl);
      ucOES._refresh(ref etl);
      ucAttendLog._refresh(ref etl);

      g.cursorArrow(this);

    }
    /// <summary>
    /// Reloads the data when the server files have changed.
    /// </summary>
    /// <param name="pType">check:: Just check file dates.  Extract the raw file if any of the file dates have changed.   
    ///                      reload:: Clear file date times and Re-extract the raw file.</param>
    private void serverCheck(serCheckTyp pType) {
      // While paused, nothing runs, not even the tab refreshes at the end.
      if (refreshPause) return;
      if (pType == serCheckTyp.reload) {
        serverFileTimesReset();
      }
      try {
        // Any one of the three timestamps differing triggers a load; if all three match, it
        // returns before touching the tabs.
        if (dtLastDat == g.FileDateTime(g.appFlieDat) && dtLastFltr == g.FileDateTime(g.appFlieFltr) && dtLastOpt == g.FileDateTime(g.appFlieOpt)) {
          return; // No new data
        }
        dtNow = DateTime.Now;
        g.cursorWait(this);

        etl.refresh(ref g, ref p);
        ucPF.init(ref g, ref p, ref etl);
        ucPF.startAutoStatusRefresh(); // init stops the status timer

        // Timestamps are recorded only after etl.refresh and ucPF.init complete; if either throws,
        // the old values remain and the next check tries again.
        serverFileTimesGet();
        g.cursorArrow(this);
      } catch (Exception ex) {
        g.logIt(cG.sysLogType.err, cG.threadType.ui, "f", "serverCheck", ex.Message);
      }

      // Reached after success or after a logged failure, so after a failure the tabs redraw from
      // whatever etl already holds.
      ucETL.f_refresh(ref etl);
      ucOES._refresh(ref etl);
      ucAttendLog._refresh(ref etl);
      g.cursorArrow(this);
    }

    private void serverFileTimesReset() {
      dtLastDat = g.dtFirst;
      dtLastFltr = g.dtFirst;
      dtLastOpt = g.dtFirst;
    }

    private void serverFileTimesGet() {
      dtLastDat = g.FileDateTime(g.appFlieDat);
      dtLastFltr = g.FileDateTime(g.appFlieFltr);
      dtLastOpt = g.FileDateTime(g.appFlieOpt);

      // Example outside doc mode: Dat 09:00, Fltr 09:05, Opt 08:50 and a previous value of 08:30
      // give 09:05.
      if (g.docMode) {
        dtLastServerUpdate = g.dtDocMode;
      } else {
        if (dtLastDat > dtLastServerUpdate) {
          dtLastServerUpdate = dtLastDat;
        }

        if (dtLastFltr > dtLastServerUpdate) {
          dtLastServerUpdate = dtLastFltr;
        }

        if (dtLastOpt > dtLastServerUpdate) {
          dtLastServerUpdate = dtLastOpt;
        }

      }
      ucPF.dtLastServerUpdate = g.docMode ? g.dtDocMode : dtLastServerUpdate;

    }

    private void timerSec_Tick(object sender, EventArgs e) {
      tod();
    }

    // Time-of-Day code.
    void tod() {
      // In doc mode the clock shows fixed values instead of the real time.
      dtNow = (g.docMode ? g.dtDocMode : g.dtNow);

      lTod.Text = (g.docMode ? new DateTime(2020, 3, 17, 8, 0, 0) : dtNow).ToString(g.fmtTODD);

      if (!isloaded) return; // Don't execute anything below this line until the form has loaded

      // For example, a check at 10:00:00.4 schedules the next one for about 10:01:00.4, so checks
      // fall roughly a minute apart.
      if (dtNextServerCheck <= dtNow) {
        dtNextServerCheck = g.dtNow.AddMinutes(1);
        serverCheck(serCheckTyp.check);
      }
    }

    // Resize Methods -------------------------------------------

    ///<summary>Event handler: resize has finished. </summary>
    void f_ResizeEnd(object sender, EventArgs e) {
      _resizeEnd();
    }

    private void _resizeEnd() {
      if (!isloaded) return;
      ucOES._resizeEnd();
      ucETL._resizeEnd();
      ucAttendLog._resizeEnd();
    }


    private void tabsMain_Selecting(object sender, TabControlCancelEventArgs e) {
      // This page acts as a button: selecting it toggles the options panel and goes back to the
      // saved tab, and is itself never selected.
      if (e.TabPage.Name == tpShowHidePF.Name) {
        bool pShowing = (this.tlp.RowStyles[0].Height != 0);
        showHidePF(!pShowing);
        tabResetore();
        e.Cancel = true;
      }
    }
    private void tabsMain_Click(object sender, EventArgs e) {
      // Index 0 is the button page and can only still be selected from the designer default, so a
      // click there moves to the saved tab.
      if (tabsMain.SelectedIndex == 0) {
        tabResetore();
      }
    }

    void tabResetore() {
      // The default 1 is the status tab.
      g.tabSelect(tabsMain, p.getI(pv.lastTabMain, 1));
    }

    // having selected a tab, call p.set
    private void tabsMain_Selected(object sender, TabControlEventArgs e) {
      if (!isloaded) return; // Don't execute anything below this line until the form has loaded
      // Each user tab change is saved right away, as well as on closing.
      p.set(pv.lastTabMain, tabsMain.SelectedIndex);
    }

    private void tabsMain_SelectedIndexChanged(object sender, EventArgs e) {
      // Changing tabs resizes all three tab controls, not only the visible one.
      _resizeEnd();
    }

    private void btnHelp_Click(object sender, EventArgs e) {
      WebBrowser w = new WebBrowser();
      // The browser shows the manual in a window of its own, which disposes it when closed.
      Form fHelp = new Form { Text = btnHelp.Text, Size = Size };
      w.Dock = DockStyle.Fill; fHelp.Controls.Add(w); fHelp.Show(this);
      // The file name is appended directly, so g.appPath must end with a path separator.
      w.Navigate(g.appPath + @"TEAM6OperatorStatusApplication.pdf");
    }
    private void btnDocMode_Click(object sender, EventArgs e) {
      docModeInit();
      docMode();
    }

    /// <summary>
    /// Fixes the version text and doc time, turns doc mode on, hides its own button and shrinks the
    /// window to its minimum size.
    /// </summary>
    private void docModeInit() {
      g.appVer = "V6.00.00";
      lVer.Text = g.appVer;
      g.dtDocMode = new DateTime(2020, 03, 17, 8, 0, 0);
      g.docMode = true;
      btnDocMode.Visible = false;
      this.Size = this.MinimumSize;
    }

    private void docMode() {
      // etl is refreshed first because ucOES.docMode supplies the time used to derive g.dtDocMode.
      etl.refresh(ref g, ref p);
      DateTime dtDoc = ucOES.docMode();
      // Doc time becomes minute 1, second 2 of the following hour; for example, 08:15 gives
      // 09:01:02, and 23:15 gives 00:01:02 of the next day.
      g.dtDocMode = new DateTime(dtDoc.Year, dtDoc.Month, dtDoc.Day, dtDoc.Hour, 1, 2).AddHours(1);
      ucPF.dtLastServerUpdate = g.dtDocMode;

      // The tabs are refreshed only after g.dtDocMode and the panel's update time are set.
      ucOES._refresh(ref etl);
      ucOES.f_currentStatus();
      ucOES.docMode();

      ucETL._refresh(ref etl);

      ucAttendLog._docMode();

    }

  }
}
