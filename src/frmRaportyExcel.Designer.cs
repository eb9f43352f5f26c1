namespace TalleRia
{
    partial class frmRaportyExcel
    {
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ssl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnWskazPlik = new System.Windows.Forms.Button();
            this.btnZestawienie = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssl1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // ssl1
            // 
            this.ssl1.Name = "ssl1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtFileName);
            this.tabPage1.Controls.Add(this.btnWskazPlik);
            this.tabPage1.Controls.Add(this.btnZestawienie);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Raporty";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Plik Excel:";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(8, 32);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
            // 
            // btnWskazPlik
            // 
            this.btnWskazPlik.Location = new System.Drawing.Point(376, 30);
            this.btnWskazPlik.Name = "btnWskazPlik";
            this.btnWskazPlik.Size = new System.Drawing.Size(90, 23);
            this.btnWskazPlik.Text = "Wskaż plik";
            this.btnWskazPlik.Click += new System.EventHandler(this.btnWskazPlik_Click);
            // 
            // btnZestawienie
            // 
            this.btnZestawienie.Location = new System.Drawing.Point(376, 64);
            this.btnZestawienie.Name = "btnZestawienie";
            this.btnZestawienie.Size = new System.Drawing.Size(90, 23);
            this.btnZestawienie.Text = "Zestawienie";
            // 
            // frmRaportyExcel
            // 
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmRaportyExcel";
            this.Text = "Raporty Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRaportyExcel_FormClosing);
            this.Load += new System.EventHandler(this.frmRaportyExcel_Load);
            this.statusStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
