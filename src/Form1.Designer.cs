using System.Windows.Forms;

namespace khidSharp
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem searchToolStripMenuItem;

        private ToolStripMenuItem searchForAlbumToolStripMenuItem;

        private ToolStripMenuItem searchForTrackToolStripMenuItem;

        private ToolStripMenuItem downloadToolStripMenuItem;

        private ToolStripMenuItem downloadTrackToolStripMenuItem1;

        private ToolStripMenuItem downloadAlbumToolStripMenuItem1;

        private ToolStripMenuItem fileToolStripMenuItem;

        private Label label1;

        private Label DownloadLog;

        private Label label3;

        private ToolStripMenuItem aboutKHIDToolStripMenuItem;

        private ToolStripMenuItem exitToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            aboutKHIDToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            searchToolStripMenuItem = new ToolStripMenuItem();
            searchForAlbumToolStripMenuItem = new ToolStripMenuItem();
            searchForTrackToolStripMenuItem = new ToolStripMenuItem();
            downloadToolStripMenuItem = new ToolStripMenuItem();
            downloadTrackToolStripMenuItem1 = new ToolStripMenuItem();
            downloadAlbumToolStripMenuItem1 = new ToolStripMenuItem();
            label1 = new Label();
            DownloadLog = new Label();
            label3 = new Label();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, searchToolStripMenuItem, downloadToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(800, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutKHIDToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // aboutKHIDToolStripMenuItem
            // 
            aboutKHIDToolStripMenuItem.Name = "aboutKHIDToolStripMenuItem";
            aboutKHIDToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            aboutKHIDToolStripMenuItem.Text = "About KHID...";
            aboutKHIDToolStripMenuItem.Click += new System.EventHandler(AboutKHIDToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(ExitToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            searchToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { searchForAlbumToolStripMenuItem, searchForTrackToolStripMenuItem });
            searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            searchToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            searchToolStripMenuItem.Text = "Search";
            // 
            // searchForAlbumToolStripMenuItem
            // 
            searchForAlbumToolStripMenuItem.Name = "searchForAlbumToolStripMenuItem";
            searchForAlbumToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            searchForAlbumToolStripMenuItem.Text = "Search For Album";
            searchForAlbumToolStripMenuItem.Click += new System.EventHandler(SearchForAlbumToolStripMenuItem_Click);
            // 
            // searchForTrackToolStripMenuItem
            // 
            searchForTrackToolStripMenuItem.Name = "searchForTrackToolStripMenuItem";
            searchForTrackToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            searchForTrackToolStripMenuItem.Text = "Search For Track";
            searchForTrackToolStripMenuItem.Click += new System.EventHandler(SearchForTrackToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            downloadToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { downloadTrackToolStripMenuItem1, downloadAlbumToolStripMenuItem1 });
            downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            downloadToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            downloadToolStripMenuItem.Text = "Download";
            // 
            // downloadTrackToolStripMenuItem1
            // 
            downloadTrackToolStripMenuItem1.Name = "downloadTrackToolStripMenuItem1";
            downloadTrackToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            downloadTrackToolStripMenuItem1.Text = "Download Track";
            downloadTrackToolStripMenuItem1.Click += new System.EventHandler(DownloadTrackToolStripMenuItem1_Click);
            // 
            // downloadAlbumToolStripMenuItem1
            // 
            downloadAlbumToolStripMenuItem1.Name = "downloadAlbumToolStripMenuItem1";
            downloadAlbumToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            downloadAlbumToolStripMenuItem1.Text = "Download Album";
            downloadAlbumToolStripMenuItem1.Click += new System.EventHandler(DownloadAlbumToolStripMenuItem1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 428);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(495, 13);
            label1.TabIndex = 1;
            label1.Text = "Tip: Downloading Large Tracks Or Albums Will Take A Long Time, Based On Your Internet Connection.";
            // 
            // DownloadLog
            // 
            DownloadLog.AutoSize = true;
            DownloadLog.BorderStyle = BorderStyle.Fixed3D;
            DownloadLog.Location = new System.Drawing.Point(15, 53);
            DownloadLog.Name = "DownloadLog";
            DownloadLog.Size = new System.Drawing.Size(143, 15);
            DownloadLog.TabIndex = 3;
            DownloadLog.Text = "The Download Log Is Empty";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 28);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(79, 13);
            label3.TabIndex = 4;
            label3.Text = "Download Log:";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(label3);
            Controls.Add(DownloadLog);
            Controls.Add(label1);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "CyroNor KHID#";
            Load += new System.EventHandler(Form1_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
