/*
 * Prepares a login form built on SecondaryUse.Login. The constructor picks a background image and
 * an optional window size from app settings. The Load handler then creates a LocalSQL ini file
 * with default SQLite entries if it does not exist, and copies template folders from the
 * application's Personal directory into the personal path wherever they are missing. An exception
 * thrown during loading is shown as a status strip item instead of being raised.
 */
using SecondaryUse;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleUse
{
    public partial class Login : SecondaryUse.Login
    {
        /// <summary>
        /// Section names for the ini file; entries 0, 5 and 6 get default values when the file is
        /// created.
        /// </summary>
        private readonly string[] AppName = new string[]
        {
            "DataSource0"
            ,"DataSource1"
            ,"DataSource2"
            ,"DataSource3"
            ,"DataSource4"
            ,"DataSource5"
            ,"ERRORLOG"
        };

        public Login()
        {
            InitializeComponent();

            // Returns early in the designer so no settings, files or images are read at design
            // time.
            if (this.DesignMode) return;

            var p = SysKobo.Stdlib.Tool.PathReplace(SysKobo.Stdlib.Tool.GetAppSettings("LoginImage", "", false));
            // Uses the built-in resource image when the setting is empty or names a file that does
            // not exist.
            if (string.IsNullOrEmpty(p) || !System.IO.File.Exists(p))
            {
                this.BackgroundImage = Properties.Resources.laptop_gb6fcda450_640_2;
            }
            else
            {
                this.BackgroundImage = Image.FromFile(p);

                // FormSize is applied only together with a custom image and is read as
                // "width,height", so "800,600" gives an 800 by 600 form; with fewer than two parts
                // the designer size stays.
                var size = SysKobo.Stdlib.Tool.GetAppSettings("FormSize", "", false);
                var s = size.Split(',');
                if (s.Length >= 2)
                {
                    this.Size
                    = new System.Drawing.Size(SysKobo.Stdlib.Tool.atoi(s[0]), SysKobo.Stdlib.Tool.atoi(s[1]));
                }
            }

            // Gives the status strip the form's background colour.
            this.statusStrip1.BackColor = this.BackColor;
        }

        private void Login_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            try
            {
                string appdir = string.Empty;
                string persname = string.Empty;

                var Inifile = new SysKobo.Stdlib.IniFileHandler();
                Inifile.SetIniFile(SysKobo.Stdlib.Tool.GetIniFile("LocalSQL"));

                // Defaults are written only when the file is absent, so an existing ini file is
                // left unchanged.
                if (!System.IO.File.Exists(Inifile.iniFileName))
                {
                    Inifile.WriteIniString(this.AppName[0], "DBtype", "5");
                    Inifile.WriteIniString(this.AppName[0], "ConnectType", "3");
                    Inifile.WriteIniString(this.AppName[0], "Database", @"@ReplacePersonal@\SQLite\LocalDB.sqlite3");

                    Inifile.WriteIniString(this.AppName[5], "DBtype", "5");
                    Inifile.WriteIniString(this.AppName[5], "ConnectType", "3");
                    Inifile.WriteIniString(this.AppName[5], "Database", @"@ReplacePersonal@\SQLite\DPC.sqlite3");
                    Inifile.WriteIniString(this.AppName[5], "Pwd", "DPC");

                    Inifile.WriteIniString(this.AppName[6], "DBtype", "5");
                    Inifile.WriteIniString(this.AppName[6], "ConnectType", "3");
                    Inifile.WriteIniString(this.AppName[6], "Database", @"@ReplacePersonal@\SQLite\LocalDB.sqlite3");
                }

                string[] s = new string[] { @"\csvData", @"\LocalSQL", @"\Ocx", @"\OTF", @"\SQLite", @"\プリンター.{2227A280-3AEA-1069-A2DE-08002B30309D}" };
                foreach (string t in s)
                {
                    appdir = SysKobo.Stdlib.Tool.GetAppPath() + @"\Personal" + t;
                    persname = SysKobo.Stdlib.Tool.GetPersonalPath() + t;
                    // A folder is copied only when its personal copy is missing, so folders
                    // already there are kept as they are.
                    if (!System.IO.Directory.Exists(persname))
                    {
                        this.DirectoryCopy(appdir, persname, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Showing the message in the status strip lets the form still open after a
                // failure.
                this.statusStrip1.Items.Add(ex.Message);
            }
        }
    }
}
