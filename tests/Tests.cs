/*
 * xUnit tests drive the Login form through a subclass that exposes its protected controls, and
 * also unit-test IniFileHandler and Tool.atoi. The constructor runs before each test. It requires
 * the personal folder to be the fixed test home and recreates that folder empty, so each test
 * starts with no ini file, image or copied folders.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SysKobo.Stdlib;
using Xunit;

namespace SimpleUse.Tests
{
    public class Tests
    {
        const string Home = "/tmp/simpleuse-tests";

        /// <summary>
        /// Show makes the form visible, so a Close from either button disposes it.
        /// </summary>
        class Window : Login
        {
            public Window() { Show(); }
            public string Error => errorProvider1.GetError(textBox1);
            public void Punch(string id) { textBox1.Text = id; btnDataPunch.PerformClick(); }
            public void Exit() { btnExit.PerformClick(); }
            public ToolStripItemCollection Status => statusStrip1.Items;
        }

        public Tests()
        {
            // Fails before deleting anything if the personal folder is not the test home.
            Assert.Equal(Home, Tool.GetPersonalPath());
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            var w = new Window();
            w.Exit();
            Assert.True(w.IsDisposed);
        }

        [Fact]
        public void DataPunchNeedsAUserId()
        {
            var w = new Window();
            // A blank ID must set an error and keep the form visible.
            w.Punch("");
            Assert.NotEqual("", w.Error);
            Assert.True(w.Visible);
            w.Punch("user");
            Assert.Equal("", w.Error);
            Assert.Equal(DialogResult.OK, w.DialogResult);
            Assert.True(w.IsDisposed);
        }

        [Fact]
        public void LoginImageAndFormSize()
        {
            var w = new Window();
            // With no login.png the background is 1x1. After a 3x2 image is saved, a new window
            // loads it.
            Assert.Equal(new Size(1, 1), w.BackgroundImage.Size);
            new Bitmap(3, 2).Save(Home + "/login.png");
            w = new Window();
            Assert.Equal(new Size(3, 2), w.BackgroundImage.Size);
            Assert.Equal(new Size(800, 600), w.Size);
        }

        [Fact]
        public void FirstRunWritesLocalSqlIni()
        {
            var ini = Home + "/LocalSQL.ini";
            // The expected path keeps the placeholder and backslashes unresolved.
            var sqlite = @"DBtype=5,ConnectType=3,Database=@ReplacePersonal@\SQLite\";
            new Window().Dispose();
            Assert.Equal($"[DataSource0],{sqlite}LocalDB.sqlite3,[DataSource5],{sqlite}DPC.sqlite3,Pwd=DPC,[ERRORLOG],{sqlite}LocalDB.sqlite3", string.Join(",", File.ReadAllLines(ini)));
            // An existing ini must be left untouched on later runs.
            File.WriteAllText(ini, "[kept]");
            new Window().Dispose();
            Assert.Equal("[kept]", File.ReadAllText(ini));
        }

        [Fact]
        public void FirstRunCopiesPersonalFolders()
        {
            new Window().Dispose();
            foreach (var d in new[] { "csvData", "LocalSQL", "Ocx", "OTF", "SQLite", "プリンター.{2227A280-3AEA-1069-A2DE-08002B30309D}" })
            {
                Assert.True(File.Exists(Home + "/" + d + "/placeholder"), d);
            }
            // A missing file inside a folder is not restored, but a deleted folder is copied
            // again.
            File.Delete(Home + "/csvData/placeholder");
            Directory.Delete(Home + "/SQLite", true);
            new Window().Dispose();
            Assert.False(File.Exists(Home + "/csvData/placeholder"));
            Assert.True(File.Exists(Home + "/SQLite/placeholder"));
            Directory.Delete(Home + "/OTF", true);
            // A file that takes a folder's name must lead to exactly one status item.
            File.Create(Home + "/OTF").Close();
            Assert.Single(new Window().Status);
        }

        [Fact]
        public void WriteIniStringReplacesAndAdds()
        {
            var ini = new IniFileHandler();
            ini.SetIniFile(Path.GetTempFileName());
            ini.WriteIniString("A", "k", "1");
            // Section B follows A's comment, so n=3 must land after '; note' and before '[B]'.
            File.AppendAllText(ini.iniFileName, "; note\n[B]\nx=2\n");
            ini.WriteIniString("A", "k", "9");
            ini.WriteIniString("A", "n", "3");
            ini.WriteIniString("C", "c", "4");
            // k is replaced in place, n is inserted at A's end, and C is appended with its header.
            Assert.Equal("[A],k=9,; note,n=3,[B],x=2,[C],c=4", string.Join(",", File.ReadAllLines(ini.iniFileName)));
        }

        [Fact]
        public void AtoiReadsLeadingDigits()
        {
            // ' 600' shows that leading spaces are skipped, and 'abc' shows that no digits gives
            // 0.
            Assert.Equal(new[] { 800, 600, -12, 0 }, new[] { "800", " 600", "-12px", "abc" }.Select(Tool.atoi));
        }
    }
}
