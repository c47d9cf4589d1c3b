/*
 * Bootstraps a desktop session in a fixed order. It fills the shared SessionSettings with the
 * connection mode, server name, folder paths and a fresh Managment. It then makes sure the
 * per-user work folder holds two local database files, 101 numbered picture folders, a folder for
 * new pictures and a default image. Next it shows a modal login dialog and reads the outcome from
 * SessionSettings once that dialog closes. On success it may first refresh users from the server
 * into the local database, then opens the main window. Failures at each stage are reported as
 * error codes 0001, 0009 or 0010 instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using Shared;
using QuadaVo;
using ValmeraLogin;

namespace EvleRio
{
    public class MainClass
    {
        #region Parameters
        /// <summary>
        /// Holds the EvleRio login implementation that is handed to the QuadaVo login dialog. Login
        /// and MainForm each replace it with a new instance, and nothing in this class reads it
        /// back afterwards.
        /// </summary>
        private ILoginForm iLoginForm;
        #endregion //Parameters

        #region Constructors
        public MainClass()
        {
            // The whole session, including the modal dialogs, runs inside the constructor, so `new
            // MainClass()` does not return until the user has closed the login window and, if
            // login succeeded, the main window.
            this.Start();
        }
        #endregion //Constructors

        #region Method
        /// <summary>
        /// IniLoad must run first, because CheckFolder reads workFolder and pictureFolder, and
        /// Managment's constructor reads servername and workFolder. A failed folder check ends the
        /// session before any login is attempted.
        /// </summary>
        private void Start()
        {
            try
            {
                this.IniLoad();
                #region First time Load IniFile
                bool temp = this.CheckFolder();
                if (temp == false)
                {
                    // CheckFolder may already have shown the exception text in its own message
                    // box; this generic warning follows it, and the method returns without trying
                    // to log in.
                    MessageBox.Show("Postoji greška u fajl sistemu aplikacije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #endregion //First time Load IniFile
                #region Login
                try
                {
                    // An exception from the login step is reported as 0009 but does not end Start.
                    // Execution falls through to the isConnect check, which then decides whether
                    // the main window opens.
                    this.Login();
                }
                catch (ValmeraException exc)
                {
                    // ValmeraException and every other exception get the same text here. The
                    // caption is this assembly's full name.
                    Shared.Messages.ShowMessage("Error 0009: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                }
                catch (Exception exc)
                {
                    Shared.Messages.ShowMessage("Error 0009: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                }
                // Nothing in this class sets isConnect. After IniLoad, only code run during the
                // login dialog can change it, so it reflects whatever that dialog left in
                // SessionSettings.
                if (SessionSettings.isConnect == true)
                {
                    // IniLoad reset isChangePassword to false, so the user refresh runs only if
                    // the login step set it. An exception from UpdatePassword is not caught here;
                    // it reaches the outer 0001 handler, and the main window is then skipped.
                    if (SessionSettings.isChangePassword == true)
                        this.UpdatePassword();
                    #region Init User Form
                    try
                    {
                        // Errors while building or showing the main window are reported as 0010,
                        // after which Start simply ends.
                        this.MainForm();
                    }
                    catch (ValmeraException exc)
                    {
                        Shared.Messages.ShowMessage("Error 0010: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                    }
                    catch (Exception exc)
                    {
                        Shared.Messages.ShowMessage("Error 0010: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                    }
                    #endregion //Init User Form
                }
                else
                {
                    // tryConnect, also reset by IniLoad, separates two cases. If the dialog closed
                    // without an attempt, no message is shown; if an attempt was made and failed,
                    // the warning appears.
                    if (SessionSettings.tryConnect == true)
                        MessageBox.Show("Neuspešno logovanje", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion //Login
            }
            catch (ValmeraException exc)
            {
                // Outer handler for failures outside the two inner try blocks, such as in IniLoad,
                // CheckFolder or UpdatePassword.
                Shared.Messages.ShowMessage("Error 0001: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception exc)
            {
                Shared.Messages.ShowMessage("Error 0001: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                // Only non-Valmera exceptions also show this extra warning box after the 0001
                // message.
                MessageBox.Show("Neuspešno logovanje", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void IniLoad()
        {   //First of all load Ini values (online/local, servername, workfolder and logiger)
            // online and servername come from SessionSettings helpers; servername depends on the
            // lister type and test flag in Constants.
            SessionSettings.online = SessionSettings.IsOnline();
            SessionSettings.servername = SessionSettings.GetServerName(Constants.listertype, Constants.isTest);
            // For an ApplicationData folder of <AppData>, workFolder becomes
            // <AppData>\ValmeraLister\, pictureFolder becomes <AppData>\ValmeraLister\Slike\ and
            // newPictureFolder becomes <AppData>\ValmeraLister\Slike\Nove\. The trailing
            // backslashes let later code append file and folder names by plain string
            // concatenation.
            SessionSettings.workFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ValmeraLister\\";
            SessionSettings.pictureFolder = SessionSettings.workFolder + "Slike\\";
            SessionSettings.newPictureFolder = SessionSettings.pictureFolder + "Nove\\";
            // noImage is relative to pictureFolder, so the default image lives inside numbered
            // subfolder 100. CheckFolder strips the first four characters, "100\", to get the
            // source file name.
            SessionSettings.noImage = "100\\no-photo.jpg";
            SessionSettings.firstTime = false;
            SessionSettings.isChangePassword = false;
            SessionSettings.tryConnect = false;
            // Created last because the Managment constructor reads servername and workFolder,
            // which are assigned just above.
            SessionSettings.managment = new Managment();
        }
        /// <summary>
        /// Returns true only when the workspace is complete. If workFolder already exists, the
        /// method only verifies and never creates anything. If workFolder is missing, it builds
        /// everything, stopping at the first FileSystem call that returns false and leaving
        /// whatever was created up to that point. Any exception is shown in a message box and
        /// reported as false.
        /// </summary>
        private bool CheckFolder()
        {
            FileSystem fs = new FileSystem();
            string folderPath = SessionSettings.workFolder;

            try
            {
                if (Directory.Exists(folderPath))
                {
                    //Count local and queries databases
                    int dbCount = 0;
                    // Only top-level files are scanned, and matching is by file name alone.
                    // dbCount reaches 2 when both the master and replica names are found.
                    foreach (string file in Directory.GetFiles(folderPath))
                    {
                        if (Path.GetFileName(file) == Common.LocalDBPath[MDBType.MasterValmera]
                            || Path.GetFileName(file) == Common.LocalDBPath[MDBType.ReplicaValmera])
                            dbCount++;
                    }
                    //Picture sub folders as number
                    for (int i = 0; i < 101; i++)
                    {
                        // Checks subfolders 0 through 100 inclusive, 101 in all, and returns at
                        // the first one missing. These paths sit under pictureFolder, so a missing
                        // pictureFolder already fails here.
                        if (!Directory.Exists(Path.Combine(SessionSettings.pictureFolder, i.ToString()))) return false;
                    }
                    // Both database files, the picture folder, the new-picture folder and the
                    // default image must all be present. The image path is pictureFolder +
                    // "100\no-photo.jpg".
                    return dbCount == 2
                        && Directory.Exists(SessionSettings.pictureFolder)                    //Picture main forler
                        && Directory.Exists(SessionSettings.newPictureFolder)
                        && File.Exists(SessionSettings.pictureFolder + SessionSettings.noImage);   //Picture default image
                }

                // Creation path: workFolder did not exist. Each step's boolean result is checked,
                // and the first failure returns false.
                if (!fs.CreateFolder(folderPath)) return false;
                //Create database -> Local, Local update
                if (!fs.CopyFile(Common.LocalDBPath[MDBType.TemplateValmera], folderPath + Common.LocalDBPath[MDBType.MasterValmera])) return false;  //Image database
                // Both databases are copied from the same template file, so master and replica
                // start out identical.
                if (!fs.CopyFile(Common.LocalDBPath[MDBType.TemplateValmera], folderPath + Common.LocalDBPath[MDBType.ReplicaValmera])) return false; //Queries database
                //Create picture forler and sub folders as number
                if (!fs.CreateFolder(SessionSettings.pictureFolder)) return false;
                // The new-picture folder is created inside pictureFolder, so it must come after
                // the picture folder itself.
                if (!fs.CreateFolder(SessionSettings.newPictureFolder)) return false;
                // Folders 0 through 100 are created one by one, matching the 101 names the
                // verification loop expects. Adding or removing a folder here means changing that
                // loop's bound of 101 as well.
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "0"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "1"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "2"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "3"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "4"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "5"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "6"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "7"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "8"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "9"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "10"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "11"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "12"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "13"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "14"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "15"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "16"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "17"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "18"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "19"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "20"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "21"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "22"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "23"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "24"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "25"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "26"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "27"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "28"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "29"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "30"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "31"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "32"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "33"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "34"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "35"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "36"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "37"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "38"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "39"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "40"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "41"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "42"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "43"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "44"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "45"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "46"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "47"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "48"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "49"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "50"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "51"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "52"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "53"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "54"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "55"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "56"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "57"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "58"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "59"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "60"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "61"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "62"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "63"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "64"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "65"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "66"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "67"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "68"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "69"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "70"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "71"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "72"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "73"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "74"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "75"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "76"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "77"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "78"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "79"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "80"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "81"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "82"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "83"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "84"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "85"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "86"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "87"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "88"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "89"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "90"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "91"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "92"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "93"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "94"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "95"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "96"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "97"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "98"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "99"))) return false;
                if (!fs.CreateFolder(Path.Combine(SessionSettings.pictureFolder, "100"))) return false;
                // Substring(4) turns "100\no-photo.jpg" into "no-photo.jpg". This is a relative
                // source path, resolved against the process's current directory. The destination
                // is pictureFolder + "100\no-photo.jpg", which needs folder 100, created just
                // above.
                if (!fs.CopyFile(SessionSettings.noImage.Substring(4), SessionSettings.pictureFolder + SessionSettings.noImage)) return false;

                // Reached only after every create and copy step has succeeded.
                return true;
            }
            catch(Exception exc)
            {
                // The raw exception text is shown here; Start then adds its own generic
                // file-system warning.
                MessageBox.Show(exc.Message);
                return false;
            }
        }
        /// <summary>
        /// Downloads the user collection from the server, using the session's post template as
        /// parameters, and writes it into the local database through dbmanager. It relies on
        /// SessionSettings.managment having been created by IniLoad. It has no error handling of
        /// its own, so exceptions reach the caller.
        /// </summary>
        public void UpdatePassword()
        {
            ValmeraKorisnikKolekcija lk = SessionSettings.managment.GetValmeraKorisnikKolekcijaWeb(SessionSettings.GetPostTemplate());
            SessionSettings.managment.dbmanager.UpdateValmeraKorisnici(lk);
        }
        /// <summary>
        /// Passes the session's firstTime flag, which IniLoad reset to false, to the main window's
        /// constructor. The window is shown modally only if that constructor reports a successful
        /// first sync; otherwise the method returns without showing anything or reporting why.
        /// </summary>
        private void MainForm()
        {
            // This login object is stored but not passed to the main window.
            this.iLoginForm = new EvleRio.LoginForm();
            QuadaVo.MainForm frm = new QuadaVo.MainForm(SessionSettings.firstTime);
            if (frm.firstSyncSuccess) frm.ShowDialog();
        }
        private void Login()
        {
            this.iLoginForm = new EvleRio.LoginForm();
            // The EvleRio implementation is passed as ILoginForm, so the QuadaVo dialog calls back
            // into this project. ShowDialog blocks until the dialog closes; its return value is
            // ignored, and the outcome is read from SessionSettings instead.
            QuadaVo.LoginForm frmLogin = new QuadaVo.LoginForm(this.iLoginForm);
            frmLogin.ShowDialog();
        }
        #endregion //Method
    }
}
