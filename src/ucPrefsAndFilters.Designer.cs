namespace DalmeLix
{
    partial class ucPrefsAndFilters
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tpOptions = new System.Windows.Forms.TabPage();
            this.pnlStausRefresh = new System.Windows.Forms.Panel();
            this.cbStatusRefreshFreq = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lNextTitle = new System.Windows.Forms.Label();
            this.lRefreshTime = new System.Windows.Forms.Label();
            this.rbAttendOnsite = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lLasrServerUpdate = new System.Windows.Forms.Label();
            this.rbAttendTestCount = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxShowLeadZeros = new System.Windows.Forms.CheckBox();
            this.cbxShowUnknown = new System.Windows.Forms.CheckBox();
            this.cbxShowNeverTested = new System.Windows.Forms.CheckBox();
            this.cbxAutoRefreshStatus = new System.Windows.Forms.CheckBox();
            this.cbxShowSeconds = new System.Windows.Forms.CheckBox();
            this.tpStatus = new System.Windows.Forms.TabPage();
            this.tpDept = new System.Windows.Forms.TabPage();
            this.tpShift = new System.Windows.Forms.TabPage();
            this.tpG1 = new System.Windows.Forms.TabPage();
            this.tpG2 = new System.Windows.Forms.TabPage();
            this.timerCurStatus = new System.Windows.Forms.Timer(this.components);
            this.clbStatus = new DalmeLix.ucCLB();
            this.clbDept = new DalmeLix.ucCLB();
            this.clbShift = new DalmeLix.ucCLB();
            this.clbG1 = new DalmeLix.ucCLB();
            this.clbG2 = new DalmeLix.ucCLB();
            this.tabs.SuspendLayout();
            this.tpOptions.SuspendLayout();
            this.pnlStausRefresh.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.tpDept.SuspendLayout();
            this.tpShift.SuspendLayout();
            this.tpG1.SuspendLayout();
            this.tpG2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tpOptions);
            this.tabs.Controls.Add(this.tpStatus);
            this.tabs.Controls.Add(this.tpDept);
            this.tabs.Controls.Add(this.tpShift);
            this.tabs.Controls.Add(this.tpG1);
            this.tabs.Controls.Add(this.tpG2);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tabs.ItemSize = new System.Drawing.Size(110, 40);
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.Padding = new System.Drawing.Point(0, 0);
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(800, 150);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabs.TabIndex = 6;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tpOptions
            // 
            this.tpOptions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpOptions.Controls.Add(this.pnlStausRefresh);
            this.tpOptions.Controls.Add(this.rbAttendOnsite);
            this.tpOptions.Controls.Add(this.label3);
            this.tpOptions.Controls.Add(this.lLasrServerUpdate);
            this.tpOptions.Controls.Add(this.rbAttendTestCount);
            this.tpOptions.Controls.Add(this.label1);
            this.tpOptions.Controls.Add(this.cbxShowLeadZeros);
            this.tpOptions.Controls.Add(this.cbxShowUnknown);
            this.tpOptions.Controls.Add(this.cbxShowNeverTested);
            this.tpOptions.Controls.Add(this.cbxAutoRefreshStatus);
            this.tpOptions.Controls.Add(this.cbxShowSeconds);
            this.tpOptions.Location = new System.Drawing.Point(4, 44);
            this.tpOptions.Margin = new System.Windows.Forms.Padding(0);
            this.tpOptions.Name = "tpOptions";
            this.tpOptions.Size = new System.Drawing.Size(792, 102);
            this.tpOptions.TabIndex = 0;
            this.tpOptions.Text = "Options";
            // 
            // pnlStausRefresh
            // 
            this.pnlStausRefresh.Controls.Add(this.cbStatusRefreshFreq);
            this.pnlStausRefresh.Controls.Add(this.label2);
            this.pnlStausRefresh.Controls.Add(this.lNextTitle);
            this.pnlStausRefresh.Controls.Add(this.lRefreshTime);
            this.pnlStausRefresh.Location = new System.Drawing.Point(475, 28);
            this.pnlStausRefresh.Name = "pnlStausRefresh";
            this.pnlStausRefresh.Size = new System.Drawing.Size(297, 71);
            this.pnlStausRefresh.TabIndex = 4;
            // 
            // cbStatusRefreshFreq
            // 
            this.cbStatusRefreshFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusRefreshFreq.FormattingEnabled = true;
            this.cbStatusRefreshFreq.Location = new System.Drawing.Point(106, 3);
            this.cbStatusRefreshFreq.Name = "cbStatusRefreshFreq";
            this.cbStatusRefreshFreq.Size = new System.Drawing.Size(46, 21);
            this.cbStatusRefreshFreq.TabIndex = 2;
            this.cbStatusRefreshFreq.SelectedIndexChanged += new System.EventHandler(this.cbStatusRefreshFreq_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Refresh Freq. (Min)";
            // 
            // lNextTitle
            // 
            this.lNextTitle.AutoSize = true;
            this.lNextTitle.Location = new System.Drawing.Point(3, 28);
            this.lNextTitle.Name = "lNextTitle";
            this.lNextTitle.Size = new System.Drawing.Size(72, 13);
            this.lNextTitle.TabIndex = 1;
            this.lNextTitle.Text = "Next Refresh:";
            // 
            // lRefreshTime
            // 
            this.lRefreshTime.AutoSize = true;
            this.lRefreshTime.Location = new System.Drawing.Point(3, 49);
            this.lRefreshTime.Name = "lRefreshTime";
            this.lRefreshTime.Size = new System.Drawing.Size(49, 13);
            this.lRefreshTime.TabIndex = 1;
            this.lRefreshTime.Text = "00:00:00";
            // 
            // rbAttendOnsite
            // 
            this.rbAttendOnsite.AutoSize = true;
            this.rbAttendOnsite.Location = new System.Drawing.Point(357, 33);
            this.rbAttendOnsite.Name = "rbAttendOnsite";
            this.rbAttendOnsite.Size = new System.Drawing.Size(74, 17);
            this.rbAttendOnsite.TabIndex = 3;
            this.rbAttendOnsite.Text = "X = Onsite";
            this.rbAttendOnsite.UseVisualStyleBackColor = true;
            this.rbAttendOnsite.Click += new System.EventHandler(this.rbAttend_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(255, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Last Server Update";
            // 
            // lLasrServerUpdate
            // 
            this.lLasrServerUpdate.AutoSize = true;
            this.lLasrServerUpdate.Location = new System.Drawing.Point(265, 77);
            this.lLasrServerUpdate.Name = "lLasrServerUpdate";
            this.lLasrServerUpdate.Size = new System.Drawing.Size(99, 13);
            this.lLasrServerUpdate.TabIndex = 1;
            this.lLasrServerUpdate.Text = "17-MAR-20 HH:mm";
            // 
            // rbAttendTestCount
            // 
            this.rbAttendTestCount.AutoSize = true;
            this.rbAttendTestCount.Checked = true;
            this.rbAttendTestCount.Location = new System.Drawing.Point(268, 33);
            this.rbAttendTestCount.Name = "rbAttendTestCount";
            this.rbAttendTestCount.Size = new System.Drawing.Size(77, 17);
            this.rbAttendTestCount.TabIndex = 3;
            this.rbAttendTestCount.TabStop = true;
            this.rbAttendTestCount.Text = "Test Count";
            this.rbAttendTestCount.UseVisualStyleBackColor = true;
            this.rbAttendTestCount.Click += new System.EventHandler(this.rbAttend_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Attendance Log - Daily Indicator";
            // 
            // cbxShowLeadZeros
            // 
            this.cbxShowLeadZeros.AutoSize = true;
            this.cbxShowLeadZeros.Location = new System.Drawing.Point(20, 33);
            this.cbxShowLeadZeros.Name = "cbxShowLeadZeros";
            this.cbxShowLeadZeros.Size = new System.Drawing.Size(184, 17);
            this.cbxShowLeadZeros.TabIndex = 0;
            this.cbxShowLeadZeros.Text = "Show Test ID with Leading Zeros";
            this.cbxShowLeadZeros.UseVisualStyleBackColor = true;
            this.cbxShowLeadZeros.Click += new System.EventHandler(this.cbxShoeLeadZeros_Click);
            // 
            // cbxShowUnknown
            // 
            this.cbxShowUnknown.AutoSize = true;
            this.cbxShowUnknown.Location = new System.Drawing.Point(20, 77);
            this.cbxShowUnknown.Name = "cbxShowUnknown";
            this.cbxShowUnknown.Size = new System.Drawing.Size(121, 17);
            this.cbxShowUnknown.TabIndex = 0;
            this.cbxShowUnknown.Text = "Show Unknown IDs";
            this.cbxShowUnknown.UseVisualStyleBackColor = true;
            this.cbxShowUnknown.Click += new System.EventHandler(this.cbxShowUnknown_Click);
            // 
            // cbxShowNeverTested
            // 
            this.cbxShowNeverTested.AutoSize = true;
            this.cbxShowNeverTested.Location = new System.Drawing.Point(20, 55);
            this.cbxShowNeverTested.Name = "cbxShowNeverTested";
            this.cbxShowNeverTested.Size = new System.Drawing.Size(170, 17);
            this.cbxShowNeverTested.TabIndex = 0;
            this.cbxShowNeverTested.Text = "Show Never Tested Operators";
            this.cbxShowNeverTested.UseVisualStyleBackColor = true;
            this.cbxShowNeverTested.Click += new System.EventHandler(this.cbxShowNeverTested_Click);
            // 
            // cbxAutoRefreshStatus
            // 
            this.cbxAutoRefreshStatus.AutoSize = true;
            this.cbxAutoRefreshStatus.Location = new System.Drawing.Point(461, 11);
            this.cbxAutoRefreshStatus.Name = "cbxAutoRefreshStatus";
            this.cbxAutoRefreshStatus.Size = new System.Drawing.Size(259, 17);
            this.cbxAutoRefreshStatus.TabIndex = 0;
            this.cbxAutoRefreshStatus.Text = "Automaticallly Refresh Operator ESD Test Status ";
            this.cbxAutoRefreshStatus.UseVisualStyleBackColor = true;
            this.cbxAutoRefreshStatus.Click += new System.EventHandler(this.cbxRefreshStatus_Click);
            // 
            // cbxShowSeconds
            // 
            this.cbxShowSeconds.AutoSize = true;
            this.cbxShowSeconds.Location = new System.Drawing.Point(20, 11);
            this.cbxShowSeconds.Name = "cbxShowSeconds";
            this.cbxShowSeconds.Size = new System.Drawing.Size(221, 17);
            this.cbxShowSeconds.TabIndex = 0;
            this.cbxShowSeconds.Text = "Show Seconds on Test and Expire Times";
            this.cbxShowSeconds.UseVisualStyleBackColor = true;
            this.cbxShowSeconds.Click += new System.EventHandler(this.cbxShowSeconds_Click);
            // 
            // tpStatus
            // 
            this.tpStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpStatus.Controls.Add(this.clbStatus);
            this.tpStatus.Location = new System.Drawing.Point(4, 44);
            this.tpStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(792, 102);
            this.tpStatus.TabIndex = 1;
            this.tpStatus.Text = "Status Filters";
            // 
            // tpDept
            // 
            this.tpDept.Controls.Add(this.clbDept);
            this.tpDept.Location = new System.Drawing.Point(4, 44);
            this.tpDept.Margin = new System.Windows.Forms.Padding(0);
            this.tpDept.Name = "tpDept";
            this.tpDept.Size = new System.Drawing.Size(792, 102);
            this.tpDept.TabIndex = 3;
            this.tpDept.Text = "Dept Filters";
            this.tpDept.UseVisualStyleBackColor = true;
            // 
            // tpShift
            // 
            this.tpShift.Controls.Add(this.clbShift);
            this.tpShift.Location = new System.Drawing.Point(4, 44);
            this.tpShift.Margin = new System.Windows.Forms.Padding(0);
            this.tpShift.Name = "tpShift";
            this.tpShift.Size = new System.Drawing.Size(792, 102);
            this.tpShift.TabIndex = 4;
            this.tpShift.Text = "Shift Filters";
            this.tpShift.UseVisualStyleBackColor = true;
            // 
            // tpG1
            // 
            this.tpG1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG1.Controls.Add(this.clbG1);
            this.tpG1.Location = new System.Drawing.Point(4, 44);
            this.tpG1.Margin = new System.Windows.Forms.Padding(0);
            this.tpG1.Name = "tpG1";
            this.tpG1.Size = new System.Drawing.Size(792, 102);
            this.tpG1.TabIndex = 5;
            this.tpG1.Text = "Group1";
            // 
            // tpG2
            // 
            this.tpG2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpG2.Controls.Add(this.clbG2);
            this.tpG2.Location = new System.Drawing.Point(4, 44);
            this.tpG2.Margin = new System.Windows.Forms.Padding(0);
            this.tpG2.Name = "tpG2";
            this.tpG2.Size = new System.Drawing.Size(792, 102);
            this.tpG2.TabIndex = 6;
            this.tpG2.Text = "Group2";
            // 
            // timerCurStatus
            // 
            this.timerCurStatus.Interval = 1000;
            this.timerCurStatus.Tick += new System.EventHandler(this.timerCurStatus_Tick);
            // 
            // clbStatus
            // 
            this.clbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbStatus.Location = new System.Drawing.Point(0, 0);
            this.clbStatus.Margin = new System.Windows.Forms.Padding(0);
            this.clbStatus.Name = "clbStatus";
            this.clbStatus.Size = new System.Drawing.Size(792, 102);
            this.clbStatus.TabIndex = 0;
            // 
            // clbDept
            // 
            this.clbDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbDept.Location = new System.Drawing.Point(0, 0);
            this.clbDept.Margin = new System.Windows.Forms.Padding(0);
            this.clbDept.Name = "clbDept";
            this.clbDept.Size = new System.Drawing.Size(792, 102);
            this.clbDept.TabIndex = 0;
            // 
            // clbShift
            // 
            this.clbShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbShift.Location = new System.Drawing.Point(0, 0);
            this.clbShift.Margin = new System.Windows.Forms.Padding(0);
            this.clbShift.Name = "clbShift";
            this.clbShift.Size = new System.Drawing.Size(792, 102);
            this.clbShift.TabIndex = 0;
            // 
            // clbG1
            // 
            this.clbG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbG1.Location = new System.Drawing.Point(0, 0);
            this.clbG1.Margin = new System.Windows.Forms.Padding(0);
            this.clbG1.Name = "clbG1";
            this.clbG1.Size = new System.Drawing.Size(792, 102);
            this.clbG1.TabIndex = 0;
            // 
            // clbG2
            // 
            this.clbG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbG2.Location = new System.Drawing.Point(0, 0);
            this.clbG2.Margin = new System.Windows.Forms.Padding(0);
            this.clbG2.Name = "clbG2";
            this.clbG2.Size = new System.Drawing.Size(792, 102);
            this.clbG2.TabIndex = 0;
            // 
            // ucPrefsAndFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.tabs);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucPrefsAndFilters";
            this.Size = new System.Drawing.Size(800, 150);
            this.tabs.ResumeLayout(false);
            this.tpOptions.ResumeLayout(false);
            this.tpOptions.PerformLayout();
            this.pnlStausRefresh.ResumeLayout(false);
            this.pnlStausRefresh.PerformLayout();
            this.tpStatus.ResumeLayout(false);
            this.tpDept.ResumeLayout(false);
            this.tpShift.ResumeLayout(false);
            this.tpG1.ResumeLayout(false);
            this.tpG2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tpOptions;
        private System.Windows.Forms.Label lRefreshTime;
        private System.Windows.Forms.CheckBox cbxShowLeadZeros;
        private System.Windows.Forms.CheckBox cbxShowUnknown;
        private System.Windows.Forms.CheckBox cbxShowNeverTested;
        private System.Windows.Forms.CheckBox cbxAutoRefreshStatus;
        private System.Windows.Forms.CheckBox cbxShowSeconds;
        private System.Windows.Forms.TabPage tpStatus;
        private ucCLB clbStatus;
        private System.Windows.Forms.TabPage tpDept;
        private ucCLB clbDept;
        private System.Windows.Forms.TabPage tpShift;
        private ucCLB clbShift;
        private System.Windows.Forms.TabPage tpG1;
        private ucCLB clbG1;
        private System.Windows.Forms.TabPage tpG2;
        private ucCLB clbG2;
        private System.Windows.Forms.Timer timerCurStatus;
        private System.Windows.Forms.RadioButton rbAttendOnsite;
        private System.Windows.Forms.RadioButton rbAttendTestCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlStausRefresh;
        private System.Windows.Forms.ComboBox cbStatusRefreshFreq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lLasrServerUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lNextTitle;
    }
}
