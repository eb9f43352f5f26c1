/*
 * A Windows Forms window where the user picks an Excel file path, and which remembers that path
 * plus its own position and size between runs in a binary settings file next to the executable.
 * Closing the form writes the path, X, Y, width and height in that order, and loading reads them
 * back in the same order. The browse button only fills the path text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TalleRia
{
    public partial class frmRaportyExcel : Form
    {
        OdbcConnection db_conn;
        OdbcDataAdapter da;
        Microsoft.Office.Interop.Excel.Application xlApp;
        Microsoft.Office.Interop.Excel.Workbook    xlWorkbook;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ssl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnZestawienie;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnWskazPlik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        Dictionary<string, string> sloUlis = new Dictionary<string, string>();
        /// <summary>
        /// Binary settings file, written on every close and read on load only if it exists.
        /// </summary>
        string plikUstawien = System.Windows.Forms.Application.StartupPath + @"\frmRaportyExcel.cfg";

        public Ustawienia us = new Ustawienia();
        /// <summary>
        /// Default path shown until the load handler finds a stored path that is not blank.
        /// </summary>
        string xlsFile = "f:\\Raporty\\Raporty.xlsx";

        List<string> listRodzajeSieci = new List<string>();

        Dictionary<string, List<double>> sloWykazSieci = new Dictionary<string, List<double>>();

        Dictionary<pozycjaCennika, cena> slownikCen = new Dictionary<pozycjaCennika, cena>();

        private System.ComponentModel.IContainer components = null;


        public frmRaportyExcel()
        {
            InitializeComponent();
            txtFileName.Text = xlsFile;
        }

        private void frmRaportyExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OpenOrCreate does not truncate, but the reader stops after the five fields, so any
            // leftover bytes from a longer earlier file are never read.
            Stream plikStream = new FileStream(plikUstawien, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
            us.plik = txtFileName.Text;
            us.location = this.Location;
            us.size = this.Size;
            BinaryWriter bw = new BinaryWriter(plikStream);
            // BinaryWriter writes the string with a length prefix and throws on null, hence the
            // empty-string fallback.
            bw.Write(us.plik ?? "");
            bw.Write(us.location.X);
            bw.Write(us.location.Y);
            bw.Write(us.size.Width);
            bw.Write(us.size.Height);
            bw.Flush();
            plikStream.Close();
        }

        private void frmRaportyExcel_Load(object sender, EventArgs e)
        {
            if (File.Exists(plikUstawien))
            {
                Stream plikStream = new FileStream(plikUstawien, FileMode.Open, FileAccess.Read, FileShare.None);
                try
                {
                    BinaryReader br = new BinaryReader(plikStream);
                    Ustawienia wczytane = new Ustawienia();
                    wczytane.plik = br.ReadString();
                    // C# evaluates arguments left to right, so X is read before Y, matching the
                    // write order.
                    wczytane.location = new System.Drawing.Point(br.ReadInt32(), br.ReadInt32());
                    wczytane.size = new System.Drawing.Size(br.ReadInt32(), br.ReadInt32());
                    // Replaced only after every field is read, so a failed read keeps the previous
                    // settings object.
                    us = wczytane;
                    if (us.plik.Trim() != "") txtFileName.Text = us.plik;
                    this.Location = us.location;
                    // A stored size such as 0x0 fails the check and the designer size is kept.
                    if (us.size.Width > 10 && us.size.Height > 10) this.Size = us.size;
                }
                catch
                {
                    // Any read error, such as a truncated file, centers the window instead.
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
                plikStream.Close();
            }
        }

        private void btnWskazPlik_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Wybierz plik z danymi excell ... ";
            ofd.Multiselect = false; 
            // Cancelling the dialog leaves the current path unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = ofd.FileName;
            }

        }



    }
}
