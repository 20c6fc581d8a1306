using System.Windows.Forms;

namespace khidSharp
{
    public partial class AboutBox1 : Form
    {
        private Label labelProductName;

        private Label labelVersion;

        private Button okButton;

        private void InitializeComponent()
        {
            labelProductName = new Label();
            labelVersion = new Label();
            okButton = new Button();
            SuspendLayout();
            // 
            // labelProductName
            // 
            labelProductName.AutoSize = true;
            labelProductName.Location = new System.Drawing.Point(12, 12);
            labelProductName.Name = "labelProductName";
            labelProductName.Size = new System.Drawing.Size(80, 13);
            labelProductName.TabIndex = 0;
            labelProductName.Text = "CyroNor KHID#";
            // 
            // labelVersion
            // 
            labelVersion.AutoSize = true;
            labelVersion.Location = new System.Drawing.Point(12, 36);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new System.Drawing.Size(42, 13);
            labelVersion.TabIndex = 1;
            labelVersion.Text = "Version";
            // 
            // okButton
            // 
            okButton.Location = new System.Drawing.Point(197, 66);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.Click += new System.EventHandler(OkButton_Click);
            // 
            // AboutBox1
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 101);
            Controls.Add(labelProductName);
            Controls.Add(labelVersion);
            Controls.Add(okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "About KHID";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
