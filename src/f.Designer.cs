namespace DalmeLix {
  partial class f {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f));
      this.tabsMain = new System.Windows.Forms.TabControl();
      this.tpShowHidePF = new System.Windows.Forms.TabPage();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.tabPageStatus = new System.Windows.Forms.TabPage();
      this.ucOES = new DalmeLix.ucOpESDStatus();
      this.tabPageLog = new System.Windows.Forms.TabPage();
      this.ucETL = new DalmeLix.ucESDLog();
      this.tabPageAttend = new System.Windows.Forms.TabPage();
      this.ucAttendLog = new DalmeLix.ucLogAttendance();
      this.tabPageSysLog = new System.Windows.Forms.TabPage();
      this.ucSysLog = new DalmeLix.ucSystem();
      this.tlp = new System.Windows.Forms.TableLayoutPanel();
      this.ts = new System.Windows.Forms.StatusStrip();
      this.btnHelp = new System.Windows.Forms.ToolStripStatusLabel();
      this.btnDocMode = new System.Windows.Forms.ToolStripStatusLabel();
      this.lTod = new System.Windows.Forms.ToolStripStatusLabel();
      this.lVer = new System.Windows.Forms.ToolStripStatusLabel();
      this.ucPF = new DalmeLix.ucPrefsAndFilters();
      this.timerSec = new System.Windows.Forms.Timer(this.components);
      this.timerShown = new System.Windows.Forms.Timer(this.components);
      this.tabsMain.SuspendLayout();
      this.tpShowHidePF.SuspendLayout();
      this.tabPageStatus.SuspendLayout();
      this.tabPageLog.SuspendLayout();
      this.tabPageAttend.SuspendLayout();
      this.tabPageSysLog.SuspendLayout();
      this.tlp.SuspendLayout();
      this.ts.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabsMain
      // 
      this.tabsMain.Controls.Add(this.tpShowHidePF);
      this.tabsMain.Controls.Add(this.tabPageStatus);
      this.tabsMain.Controls.Add(this.tabPageLog);
      this.tabsMain.Controls.Add(this.tabPageAttend);
      this.tabsMain.Controls.Add(this.tabPageSysLog);
      this.tabsMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabsMain.ItemSize = new System.Drawing.Size(160, 40);
      this.tabsMain.Location = new System.Drawing.Point(0, 150);
      this.tabsMain.Margin = new System.Windows.Forms.Padding(0);
      this.tabsMain.Name = "tabsMain";
      this.tabsMain.Padding = new System.Drawing.Point(0, 0);
      this.tabsMain.SelectedIndex = 0;
      this.tabsMain.Size = new System.Drawing.Size(784, 385);
      this.tabsMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabsMain.TabIndex = 0;
      this.tabsMain.SelectedIndexChanged += new System.EventHandler(this.tabsMain_SelectedIndexChanged);
      this.tabsMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabsMain_Selecting);
      this.tabsMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabsMain_Selected);
      this.tabsMain.Click += new System.EventHandler(this.tabsMain_Click);
      // 
      // tpShowHidePF
      // 
      this.tpShowHidePF.Controls.Add(this.webBrowser1);
      this.tpShowHidePF.Location = new System.Drawing.Point(4, 44);
      this.tpShowHidePF.Margin = new System.Windows.Forms.Padding(0);
      this.tpShowHidePF.Name = "tpShowHidePF";
      this.tpShowHidePF.Size = new System.Drawing.Size(776, 337);
      this.tpShowHidePF.TabIndex = 4;
      this.tpShowHidePF.Text = "Hide Options and Filters";
      this.tpShowHidePF.UseVisualStyleBackColor = true;
      // 
      // webBrowser1
      // 
      this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.webBrowser1.Location = new System.Drawing.Point(0, 0);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.Size = new System.Drawing.Size(776, 337);
      this.webBrowser1.TabIndex = 0;
      // 
      // tabPageStatus
      // 
      this.tabPageStatus.Controls.Add(this.ucOES);
      this.tabPageStatus.Location = new System.Drawing.Point(4, 44);
      this.tabPageStatus.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageStatus.Name = "tabPageStatus";
      this.tabPageStatus.Size = new System.Drawing.Size(776, 337);
      this.tabPageStatus.TabIndex = 0;
      this.tabPageStatus.Text = "Operator ESD Status";
      this.tabPageStatus.UseVisualStyleBackColor = true;
      // 
      // ucOES
      // 
      this.ucOES.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucOES.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucOES.Location = new System.Drawing.Point(0, 0);
      this.ucOES.Margin = new System.Windows.Forms.Padding(0);
      this.ucOES.Name = "ucOES";
      this.ucOES.Size = new System.Drawing.Size(776, 337);
      this.ucOES.TabIndex = 0;
      // 
      // tabPageLog
      // 
      this.tabPageLog.Controls.Add(this.ucETL);
      this.tabPageLog.Location = new System.Drawing.Point(4, 44);
      this.tabPageLog.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageLog.Name = "tabPageLog";
      this.tabPageLog.Size = new System.Drawing.Size(776, 337);
      this.tabPageLog.TabIndex = 1;
      this.tabPageLog.Text = "ESD Test Log";
      this.tabPageLog.UseVisualStyleBackColor = true;
      // 
      // ucETL
      // 
      this.ucETL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucETL.Location = new System.Drawing.Point(0, 0);
      this.ucETL.Margin = new System.Windows.Forms.Padding(0);
      this.ucETL.Name = "ucETL";
      this.ucETL.Size = new System.Drawing.Size(776, 337);
      this.ucETL.TabIndex = 0;
      // 
      // tabPageAttend
      // 
      this.tabPageAttend.Controls.Add(this.ucAttendLog);
      this.tabPageAttend.Location = new System.Drawing.Point(4, 44);
      this.tabPageAttend.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageAttend.Name = "tabPageAttend";
      this.tabPageAttend.Size = new System.Drawing.Size(776, 337);
      this.tabPageAttend.TabIndex = 2;
      this.tabPageAttend.Text = "Attendance Log";
      this.tabPageAttend.UseVisualStyleBackColor = true;
      // 
      // ucAttendLog
      // 
      this.ucAttendLog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucAttendLog.Location = new System.Drawing.Point(0, 0);
      this.ucAttendLog.Margin = new System.Windows.Forms.Padding(0);
      this.ucAttendLog.Name = "ucAttendLog";
      this.ucAttendLog.Size = new System.Drawing.Size(776, 337);
      this.ucAttendLog.TabIndex = 0;
      // 
      // tabPageSysLog
      // 
      this.tabPageSysLog.Controls.Add(this.ucSysLog);
      this.tabPageSysLog.Location = new System.Drawing.Point(4, 44);
      this.tabPageSysLog.Margin = new System.Windows.Forms.Padding(0);
      this.tabPageSysLog.Name = "tabPageSysLog";
      this.tabPageSysLog.Size = new System.Drawing.Size(776, 337);
      this.tabPageSysLog.TabIndex = 3;
      this.tabPageSysLog.Text = "System";
      this.tabPageSysLog.UseVisualStyleBackColor = true;
      // 
      // ucSysLog
      // 
      this.ucSysLog.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucSysLog.Location = new System.Drawing.Point(0, 0);
      this.ucSysLog.Margin = new System.Windows.Forms.Padding(0);
      this.ucSysLog.Name = "ucSysLog";
      this.ucSysLog.Size = new System.Drawing.Size(776, 337);
      this.ucSysLog.TabIndex = 0;
      // 
      // tlp
      // 
      this.tlp.ColumnCount = 1;
      this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp.Controls.Add(this.ts, 0, 2);
      this.tlp.Controls.Add(this.tabsMain, 0, 1);
      this.tlp.Controls.Add(this.ucPF, 0, 0);
      this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlp.Location = new System.Drawing.Point(0, 0);
      this.tlp.Margin = new System.Windows.Forms.Padding(0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 3;
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tlp.Size = new System.Drawing.Size(784, 561);
      this.tlp.TabIndex = 1;
      // 
      // ts
      // 
      this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ts.GripMargin = new System.Windows.Forms.Padding(0);
      this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHelp,
            this.btnDocMode,
            this.lTod,
            this.lVer});
      this.ts.Location = new System.Drawing.Point(0, 535);
      this.ts.Name = "ts";
      this.ts.Padding = new System.Windows.Forms.Padding(1, 0, 9, 0);
      this.ts.Size = new System.Drawing.Size(784, 26);
      this.ts.SizingGrip = false;
      this.ts.TabIndex = 0;
      // 
      // btnHelp
      // 
      this.btnHelp.Image = global::DalmeLix.Properties.Resources.img_question_small;
      this.btnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnHelp.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
      this.btnHelp.Margin = new System.Windows.Forms.Padding(5, 3, 5, 2);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(52, 21);
      this.btnHelp.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // btnDocMode
      // 
      this.btnDocMode.Name = "btnDocMode";
      this.btnDocMode.Size = new System.Drawing.Size(63, 21);
      this.btnDocMode.Text = "Dod Mode";
      this.btnDocMode.Click += new System.EventHandler(this.btnDocMode_Click);
      // 
      // lTod
      // 
      this.lTod.Name = "lTod";
      this.lTod.Size = new System.Drawing.Size(608, 21);
      this.lTod.Spring = true;
      this.lTod.Text = "ddd dd-MMM-yyyy   HH:mm:ss";
      // 
      // lVer
      // 
      this.lVer.Name = "lVer";
      this.lVer.Size = new System.Drawing.Size(41, 21);
      this.lVer.Text = "V 0.0.0";
      this.lVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ucPF
      // 
      this.ucPF.BackColor = System.Drawing.Color.Gainsboro;
      this.ucPF.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucPF.Location = new System.Drawing.Point(0, 0);
      this.ucPF.Margin = new System.Windows.Forms.Padding(0);
      this.ucPF.Name = "ucPF";
      this.ucPF.Size = new System.Drawing.Size(784, 150);
      this.ucPF.TabIndex = 1;
      // 
      // timerSec
      // 
      this.timerSec.Interval = 1000;
      this.timerSec.Tick += new System.EventHandler(this.timerSec_Tick);
      // 
      // timerShown
      // 
      this.timerShown.Interval = 1000;
      this.timerShown.Tick += new System.EventHandler(this.timerShown_Tick);
      // 
      // f
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.tlp);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(2);
      this.MinimumSize = new System.Drawing.Size(800, 600);
      this.Name = "f";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Form1";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.f_FormClosing);
      this.Shown += new System.EventHandler(this.f_Shown);
      this.ResizeEnd += new System.EventHandler(this.f_ResizeEnd);
      this.tabsMain.ResumeLayout(false);
      this.tpShowHidePF.ResumeLayout(false);
      this.tabPageStatus.ResumeLayout(false);
      this.tabPageLog.ResumeLayout(false);
      this.tabPageAttend.ResumeLayout(false);
      this.tabPageSysLog.ResumeLayout(false);
      this.tlp.ResumeLayout(false);
      this.tlp.PerformLayout();
      this.ts.ResumeLayout(false);
      this.ts.PerformLayout();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.TabControl tabsMain;
    private System.Windows.Forms.TabPage tabPageStatus;
    private System.Windows.Forms.TabPage tabPageLog;
    private System.Windows.Forms.TabPage tabPageAttend;
    private ucESDLog ucETL;
    private System.Windows.Forms.TabPage tabPageSysLog;
    private ucSystem ucSysLog;
    private System.Windows.Forms.TableLayoutPanel tlp;
    private System.Windows.Forms.StatusStrip ts;
    private System.Windows.Forms.ToolStripStatusLabel lTod;
    private System.Windows.Forms.ToolStripStatusLabel lVer;
    private System.Windows.Forms.Timer timerSec;
    private ucLogAttendance ucAttendLog;
    private ucPrefsAndFilters ucPF;
    private ucOpESDStatus ucOES;
    private System.Windows.Forms.TabPage tpShowHidePF;
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.ToolStripStatusLabel btnHelp;
    private System.Windows.Forms.ToolStripStatusLabel btnDocMode;
    private System.Windows.Forms.Timer timerShown;
  }
}
