namespace DRAVIREL.Manager
{
    partial class fmMain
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

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lbModules = new System.Windows.Forms.ListBox();
            this.lbPropertys = new System.Windows.Forms.ListBox();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.tbCommand = new System.Windows.Forms.TextBox();
            this.scLogSystem = new System.ServiceProcess.ServiceController();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miLog = new System.Windows.Forms.ToolStripMenuItem();
            this.miLogSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.miLogConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.miLogDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.miLogStart = new System.Windows.Forms.ToolStripMenuItem();
            this.miLogStop = new System.Windows.Forms.ToolStripMenuItem();
            this.miCore = new System.Windows.Forms.ToolStripMenuItem();
            this.miCoreSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.miCoreConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.miCoreDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.miCoreStart = new System.Windows.Forms.ToolStripMenuItem();
            this.miCoreStop = new System.Windows.Forms.ToolStripMenuItem();
            this.miCore2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miCore2Info = new System.Windows.Forms.ToolStripMenuItem();
            this.miKnowlegeBase = new System.Windows.Forms.ToolStripMenuItem();
            this.miKnowlegeBaseSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.miKnowlegeBaseConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.miKnowlegeBaseDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.miKnowlegeBaseStart = new System.Windows.Forms.ToolStripMenuItem();
            this.miKnowlegeBaseStop = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.miInfoLogSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.miInfoCore = new System.Windows.Forms.ToolStripMenuItem();
            this.miInfoKnowlegeBase = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lbLog);
            this.splitContainer1.Panel2.Controls.Add(this.tbCommand);
            this.splitContainer1.Size = new System.Drawing.Size(466, 387);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lbModules);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lbPropertys);
            this.splitContainer2.Size = new System.Drawing.Size(466, 244);
            this.splitContainer2.SplitterDistance = 201;
            this.splitContainer2.TabIndex = 0;
            // 
            // lbModules
            // 
            this.lbModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbModules.FormattingEnabled = true;
            this.lbModules.Location = new System.Drawing.Point(0, 0);
            this.lbModules.Name = "lbModules";
            this.lbModules.Size = new System.Drawing.Size(201, 238);
            this.lbModules.TabIndex = 0;
            // 
            // lbPropertys
            // 
            this.lbPropertys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPropertys.FormattingEnabled = true;
            this.lbPropertys.Location = new System.Drawing.Point(0, 0);
            this.lbPropertys.Name = "lbPropertys";
            this.lbPropertys.Size = new System.Drawing.Size(261, 238);
            this.lbPropertys.TabIndex = 0;
            // 
            // lbLog
            // 
            this.lbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLog.FormattingEnabled = true;
            this.lbLog.Location = new System.Drawing.Point(0, 0);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(466, 108);
            this.lbLog.TabIndex = 1;
            // 
            // tbCommand
            // 
            this.tbCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbCommand.Location = new System.Drawing.Point(0, 119);
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.Size = new System.Drawing.Size(466, 20);
            this.tbCommand.TabIndex = 0;
            this.tbCommand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCommand_KeyDown);
            // 
            // scLogSystem
            // 
            this.scLogSystem.ServiceName = "CalraBex";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLog,
            this.miCore,
            this.miCore2,
            this.miKnowlegeBase,
            this.miHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(466, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // miLog
            // 
            this.miLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLogSetting,
            this.miLogConnect,
            this.miLogDisconnect,
            this.toolStripMenuItem5,
            this.miLogStart,
            this.miLogStop});
            this.miLog.Name = "miLog";
            this.miLog.Size = new System.Drawing.Size(71, 20);
            this.miLog.Text = "LogSystem";
            // 
            // miLogSetting
            // 
            this.miLogSetting.Name = "miLogSetting";
            this.miLogSetting.Size = new System.Drawing.Size(137, 22);
            this.miLogSetting.Text = "Setting";
            // 
            // miLogConnect
            // 
            this.miLogConnect.Name = "miLogConnect";
            this.miLogConnect.Size = new System.Drawing.Size(137, 22);
            this.miLogConnect.Text = "Connect";
            this.miLogConnect.Click += new System.EventHandler(this.miLogConnect_Click);
            // 
            // miLogDisconnect
            // 
            this.miLogDisconnect.Name = "miLogDisconnect";
            this.miLogDisconnect.Size = new System.Drawing.Size(137, 22);
            this.miLogDisconnect.Text = "Disconnect";
            this.miLogDisconnect.Click += new System.EventHandler(this.miLogDisconnect_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(134, 6);
            // 
            // miLogStart
            // 
            this.miLogStart.Name = "miLogStart";
            this.miLogStart.Size = new System.Drawing.Size(137, 22);
            this.miLogStart.Text = "Start";
            this.miLogStart.Click += new System.EventHandler(this.miLogStart_Click);
            // 
            // miLogStop
            // 
            this.miLogStop.Name = "miLogStop";
            this.miLogStop.Size = new System.Drawing.Size(137, 22);
            this.miLogStop.Text = "Stop";
            this.miLogStop.Click += new System.EventHandler(this.miLogStop_Click);
            // 
            // miCore
            // 
            this.miCore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCoreSetting,
            this.miCoreConnect,
            this.miCoreDisconnect,
            this.toolStripMenuItem4,
            this.miCoreStart,
            this.miCoreStop});
            this.miCore.Name = "miCore";
            this.miCore.Size = new System.Drawing.Size(42, 20);
            this.miCore.Text = "Core";
            // 
            // miCoreSetting
            // 
            this.miCoreSetting.Name = "miCoreSetting";
            this.miCoreSetting.Size = new System.Drawing.Size(137, 22);
            this.miCoreSetting.Text = "Setting";
            // 
            // miCoreConnect
            // 
            this.miCoreConnect.Name = "miCoreConnect";
            this.miCoreConnect.Size = new System.Drawing.Size(137, 22);
            this.miCoreConnect.Text = "Connect";
            this.miCoreConnect.Click += new System.EventHandler(this.miCoreConnect_Click);
            // 
            // miCoreDisconnect
            // 
            this.miCoreDisconnect.Name = "miCoreDisconnect";
            this.miCoreDisconnect.Size = new System.Drawing.Size(137, 22);
            this.miCoreDisconnect.Text = "Disconnect";
            this.miCoreDisconnect.Click += new System.EventHandler(this.miCoreDisconnect_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(134, 6);
            // 
            // miCoreStart
            // 
            this.miCoreStart.Name = "miCoreStart";
            this.miCoreStart.Size = new System.Drawing.Size(137, 22);
            this.miCoreStart.Text = "Start";
            this.miCoreStart.Click += new System.EventHandler(this.miCoreStart_Click);
            // 
            // miCoreStop
            // 
            this.miCoreStop.Name = "miCoreStop";
            this.miCoreStop.Size = new System.Drawing.Size(137, 22);
            this.miCoreStop.Text = "Stop";
            this.miCoreStop.Click += new System.EventHandler(this.miCoreStop_Click);
            // 
            // miCore2
            // 
            this.miCore2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCore2Info});
            this.miCore2.Name = "miCore2";
            this.miCore2.Size = new System.Drawing.Size(65, 20);
            this.miCore2.Text = "Core.NET";
            // 
            // miCore2Info
            // 
            this.miCore2Info.Name = "miCore2Info";
            this.miCore2Info.Size = new System.Drawing.Size(105, 22);
            this.miCore2Info.Text = "Info";
            this.miCore2Info.Click += new System.EventHandler(this.miCore2Info_Click);
            // 
            // miKnowlegeBase
            // 
            this.miKnowlegeBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miKnowlegeBaseSetting,
            this.miKnowlegeBaseConnect,
            this.miKnowlegeBaseDisconnect,
            this.toolStripMenuItem2,
            this.miKnowlegeBaseStart,
            this.miKnowlegeBaseStop});
            this.miKnowlegeBase.Name = "miKnowlegeBase";
            this.miKnowlegeBase.Size = new System.Drawing.Size(88, 20);
            this.miKnowlegeBase.Text = "KnowlegeBase";
            // 
            // miKnowlegeBaseSetting
            // 
            this.miKnowlegeBaseSetting.Name = "miKnowlegeBaseSetting";
            this.miKnowlegeBaseSetting.Size = new System.Drawing.Size(137, 22);
            this.miKnowlegeBaseSetting.Text = "Setting";
            // 
            // miKnowlegeBaseConnect
            // 
            this.miKnowlegeBaseConnect.Name = "miKnowlegeBaseConnect";
            this.miKnowlegeBaseConnect.Size = new System.Drawing.Size(137, 22);
            this.miKnowlegeBaseConnect.Text = "Connect";
            // 
            // miKnowlegeBaseDisconnect
            // 
            this.miKnowlegeBaseDisconnect.Name = "miKnowlegeBaseDisconnect";
            this.miKnowlegeBaseDisconnect.Size = new System.Drawing.Size(137, 22);
            this.miKnowlegeBaseDisconnect.Text = "Disconnect";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(134, 6);
            // 
            // miKnowlegeBaseStart
            // 
            this.miKnowlegeBaseStart.Name = "miKnowlegeBaseStart";
            this.miKnowlegeBaseStart.Size = new System.Drawing.Size(137, 22);
            this.miKnowlegeBaseStart.Text = "Start";
            // 
            // miKnowlegeBaseStop
            // 
            this.miKnowlegeBaseStop.Name = "miKnowlegeBaseStop";
            this.miKnowlegeBaseStop.Size = new System.Drawing.Size(137, 22);
            this.miKnowlegeBaseStop.Text = "Stop";
            // 
            // miHelp
            // 
            this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAbout,
            this.toolStripMenuItem3,
            this.miInfoLogSystem,
            this.miInfoCore,
            this.miInfoKnowlegeBase});
            this.miHelp.Name = "miHelp";
            this.miHelp.Size = new System.Drawing.Size(24, 20);
            this.miHelp.Text = "?";
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Size = new System.Drawing.Size(189, 22);
            this.miAbout.Text = "About...";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(186, 6);
            // 
            // miInfoLogSystem
            // 
            this.miInfoLogSystem.Name = "miInfoLogSystem";
            this.miInfoLogSystem.Size = new System.Drawing.Size(189, 22);
            this.miInfoLogSystem.Text = "Info LogSystem...";
            this.miInfoLogSystem.Click += new System.EventHandler(this.miInfoLogSystem_Click);
            // 
            // miInfoCore
            // 
            this.miInfoCore.Name = "miInfoCore";
            this.miInfoCore.Size = new System.Drawing.Size(189, 22);
            this.miInfoCore.Text = "Info Core...";
            this.miInfoCore.Click += new System.EventHandler(this.miInfoCore_Click);
            // 
            // miInfoKnowlegeBase
            // 
            this.miInfoKnowlegeBase.Name = "miInfoKnowlegeBase";
            this.miInfoKnowlegeBase.Size = new System.Drawing.Size(189, 22);
            this.miInfoKnowlegeBase.Text = "Info KnowlegeBase...";
            this.miInfoKnowlegeBase.Click += new System.EventHandler(this.miInfoKnowlegeBase_Click);
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "fmMain";
            this.Text = "AR.Manager";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ListBox lbModules;
        private System.Windows.Forms.ListBox lbPropertys;
        private System.Windows.Forms.ListBox lbLog;
        private System.Windows.Forms.TextBox tbCommand;
        private System.ServiceProcess.ServiceController scLogSystem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miCore;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miAbout;
        private System.Windows.Forms.ToolStripMenuItem miInfoLogSystem;
        private System.Windows.Forms.ToolStripMenuItem miCoreSetting;
        private System.Windows.Forms.ToolStripMenuItem miCoreConnect;
        private System.Windows.Forms.ToolStripMenuItem miCoreDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem miCoreStart;
        private System.Windows.Forms.ToolStripMenuItem miCoreStop;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBase;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBaseSetting;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBaseConnect;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBaseDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBaseStart;
        private System.Windows.Forms.ToolStripMenuItem miKnowlegeBaseStop;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem miInfoCore;
        private System.Windows.Forms.ToolStripMenuItem miInfoKnowlegeBase;
        private System.Windows.Forms.ToolStripMenuItem miLog;
        private System.Windows.Forms.ToolStripMenuItem miLogSetting;
        private System.Windows.Forms.ToolStripMenuItem miLogConnect;
        private System.Windows.Forms.ToolStripMenuItem miLogDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem miLogStart;
        private System.Windows.Forms.ToolStripMenuItem miLogStop;
        private System.Windows.Forms.ToolStripMenuItem miCore2;
        private System.Windows.Forms.ToolStripMenuItem miCore2Info;
    }
}
