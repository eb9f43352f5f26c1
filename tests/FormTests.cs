/*
 * Checks how the report form saves its file path, location and size when it closes, and how it
 * restores or rejects them when it opens. A timer drives the file dialog. Each test deletes the
 * settings file before and after it runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TalleRia;
using Xunit;

// Under dotnet test the form keeps its settings beside the test host: each test starts without them.
public class FormTests : IDisposable
{
    static readonly string ustawienia = Path.Combine(Application.StartupPath, "frmRaportyExcel.cfg");

    public FormTests() { File.Delete(ustawienia); }

    public void Dispose() { File.Delete(ustawienia); }

    static frmRaportyExcel Otworz()
    {
        var f = new frmRaportyExcel();
        f.Show();
        return f;
    }

    static TextBox Pole(Form f) => (TextBox)f.Controls.Find("txtFileName", true)[0];

    // Clicks "Wskaż plik" and answers its dialog with the file given, or cancels it for null.
    static void Wskaz(Form f, string plik)
    {
        // Started before the click so its tick can answer the dialog the click opens, after 300 ms
        // have given the dialog time to appear.
        var t = new Timer { Interval = 300 };
        t.Tick += (s, e) =>
        {
            t.Stop();
            // The newest open form is taken to be the dialog.
            var d = Application.OpenForms[Application.OpenForms.Count - 1];
            if (plik == null) d.Close();
            else { d.ActiveControl.Text = plik; ((Button)d.AcceptButton).PerformClick(); }
        };
        t.Start();
        ((Button)f.Controls.Find("btnWskazPlik", true)[0]).PerformClick();
    }

    [Fact]
    public void ZapisujeIOdtwarzaUstawienia()
    {
        var f = Otworz();
        Pole(f).Text = "/tmp/Raport.xlsx";
        f.Location = new Point(40, 50);
        f.Size = new Size(500, 300);
        f.Close();
        f = Otworz();
        Assert.Equal("/tmp/Raport.xlsx", Pole(f).Text);
        // The loaded path is also kept in the form's settings object.
        Assert.Equal("/tmp/Raport.xlsx", f.us.plik);
        Assert.Equal(new Point(40, 50), f.Location);
        Assert.Equal(new Size(500, 300), f.Size);
        f.Close();
    }

    [Fact]
    public void WskazujePlik()
    {
        string plik = Path.GetTempFileName();
        var f = Otworz();
        // Cancelling the dialog keeps the default path rather than clearing the box.
        Wskaz(f, null);
        Assert.Equal("f:\\Raporty\\Raporty.xlsx", Pole(f).Text);
        Wskaz(f, plik);
        Assert.Equal(plik, Pole(f).Text);
        f.Close();
        File.Delete(plik);
    }

    [Fact]
    public void RegulyWczytywania()
    {
        using (var bw = new BinaryWriter(File.Create(ustawienia)))
        {
            // A blank path and a width of 10 are both refused: the box shows the default path and
            // the size matches that of a fresh form.
            bw.Write(" "); bw.Write(40); bw.Write(50); bw.Write(10); bw.Write(300);
        }
        var f = Otworz();
        Assert.Equal("f:\\Raporty\\Raporty.xlsx", Pole(f).Text);
        Assert.Equal(new frmRaportyExcel().Size, f.Size);
        f.Dispose();
        // Two bytes cannot hold a whole record, so us.plik stays null, the box keeps the default
        // path and the form opens centred.
        File.WriteAllBytes(ustawienia, new byte[] { 3, 65 });
        f = Otworz();
        Assert.Equal("f:\\Raporty\\Raporty.xlsx", Pole(f).Text);
        Assert.Null(f.us.plik);
        Assert.Equal(FormStartPosition.CenterScreen, f.StartPosition);
        f.Dispose();
    }
}
