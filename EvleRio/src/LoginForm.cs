/*
 * Signs a user in through the login component and then checks that the local database schema
 * matches the running assembly version. Connect stores the credentials in SessionSettings and
 * loads the local user list. It hands that list, with a LoginProject for web lookups, to
 * ValmeraLogin.MainClass. CheckDBVersion backs up the master database file, upgrades it and
 * records the new version, and restores the backup on failure. The registry helpers keep the
 * remembered username and an XOR-encoded password under the current user.
 */
using System;
using ValmeraLogin;
using DatabaseManager;
using Shared;
using Microsoft.Win32; 
using System.Reflection;


namespace EvleRio
{
    public class LoginForm:ILoginForm
    {
        /// <summary>
        /// Both are created anew on each Connect call and kept afterwards.
        /// </summary>
        private ValmeraLogin.MainClass loginMainclass;
        private ILogin iLogin;
        /// <summary>
        /// Konektuje se na server i vraca da li je konektovan ili ne
        /// </summary>
        /// <returns></returns>
        public bool Connect(string username, string password)
        {
            try
            {
                // LoginProject.GetIDKorisnik builds its query from SessionSettings.username, so
                // the session must hold it before the login component receives iLogin.
                SessionSettings.username = username;
                SessionSettings.password = password;

                ValmeraKorisnikKolekcija lKolekcija= new ValmeraKorisnikKolekcija();
                // Selects the master database before the local user list is read from it.
                SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
                lKolekcija = SessionSettings.managment.GetValmeraKorisnikKolekcija("");

                iLogin=new LoginProject();
                loginMainclass = new ValmeraLogin.MainClass(username, password, Constants.listertype, Constants.isTest, lKolekcija, iLogin);

                // ConnectValmera fills firstTime and isChangePassword by reference; idUser and
                // loginString are copied only when it returns true.
                if(loginMainclass.ConnectValmera(ref SessionSettings.firstTime, ref SessionSettings.isChangePassword))
                {
                    SessionSettings.idUser = loginMainclass.idUser;
                    SessionSettings.loginString = loginMainclass.loginString;
                    SessionSettings.isConnect = true;
                }
                else
                    SessionSettings.isConnect = false;

                // The version check runs whether or not login succeeded, and a false result
                // overrides a successful login.
                if (!CheckDBVersion())
                    SessionSettings.isConnect = false;

                SessionSettings.tryConnect = true;
                return SessionSettings.isConnect;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // ValmeraExceptions pass through; any other exception is wrapped with an error
                // code and this class name prefixed to its message.
                throw new ValmeraException("Error 0002: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        public bool CheckDBVersion()
        {
            string verzijaApp = "";
            string verzijaBaze = "";
            int idVerzije = 0;
            int idVerzijeBaze = 0;
            ValmeraVerzijaBaze lVersion;

            // Both version strings are reduced to integers by GetVersionNumber before comparing;
            // the database side comes from the stored record's Id.
            verzijaApp = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            verzijaBaze = SessionSettings.managment.GetValmeraVerzijaBaze("").Id;

            idVerzije = GetVersionNumber(verzijaApp);
            idVerzijeBaze = GetVersionNumber(verzijaBaze);

            if (idVerzije > idVerzijeBaze)
            {                
                // The new record carries the assembly version, but it is written only after
                // UpgradeDB succeeds from the old number to the new one.
                lVersion = new ValmeraVerzijaBaze();
                lVersion.Id = verzijaApp;
                // The master file is copied over the replica first, so RollbackSync can restore
                // the pre-upgrade file if either step fails.
                BeginSync();
                if (SessionSettings.managment.dbmanager.UpgradeDB(idVerzijeBaze,idVerzije))
                {                  
                    if (SessionSettings.managment.dbmanager.UpdateValmeraVerzijaBaze(lVersion))
                    {                        
                        return true;
                    }
                    else
                    {
                        RollbackSync();
                        System.Windows.Forms.MessageBox.Show("Neuspelo ažuriranje lokalne baze.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                    
                }
                else
                {
                    RollbackSync();
                    System.Windows.Forms.MessageBox.Show("Neuspelo ažuriranje lokalne baze.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;                    
                }
            }
            else
            {
                // A database newer than the application is refused, while equal numbers pass with
                // no change.
                if (idVerzije < idVerzijeBaze)
                {
                    System.Windows.Forms.MessageBox.Show("Verzija aplikacije i baze se ne slažu.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                else
                    return true;
            }
        }

        public void ReadFromRegistry(ref string user, ref string cryptpwd, ref int checksave)
        {
            RegistryKey folder;
            try
            {
                // Opens the key writable and creates it when absent, so a first run gets an empty
                // key instead of null.
                folder = Registry.CurrentUser.OpenSubKey("Software\\Valmera\\ValmeraLister", true);
                if (folder == null)
                    folder = Registry.CurrentUser.CreateSubKey("Software\\Valmera\\ValmeraLister");

                try
                {
                    // Read errors are swallowed, so ref arguments keep whatever was assigned
                    // before the failure; the stored password goes through Encode again to recover
                    // it.
                    user = (string)folder.GetValue("username", "");
                    cryptpwd = (string)folder.GetValue("cryptpwd", "");
                    checksave = (int)folder.GetValue("checksave", "0");
                    cryptpwd = Encode(cryptpwd);
                }
                catch (Exception) { }
                folder.Close();
            }
            catch (Exception) { }
        }

        public void SaveToRegistry(string user, string cryptpwd, int checksave)
        {
            RegistryKey folder;
            try
            {
                folder = Registry.CurrentUser.OpenSubKey("Software\\Valmera\\ValmeraLister", true);
                if (folder == null)
                    folder = Registry.CurrentUser.CreateSubKey("Software\\Valmera\\ValmeraLister");

                // Encoded before storing, and ReadFromRegistry applies Encode again to undo it.
                cryptpwd = Encode(cryptpwd);
           
                folder.SetValue("username", user);
                folder.SetValue("cryptpwd", cryptpwd);
                folder.SetValue("checksave", checksave);
                folder.Close();
            }
            catch (Exception) { }
        }        

        public string Encode(string pass)
        {
            // XORs each character with the same 16-bit key, so applying it twice returns the
            // input: Encode(Encode(s)) == s.
            int key = 0x203D;
            string code = "";

            for (int i = 0; i < pass.Length; i += 1)
                code += (char)(pass[i] ^ key);

            return code;
        }

        private int GetVersionNumber(string version)
        {
            try
            {
                string[] brVersije = version.Split('.');
                return ((Convert.ToInt32(brVersije[0]) * 1000) + (Convert.ToInt32(brVersije[1]) * 100) + (Convert.ToInt32(brVersije[2]) * 10) + (Convert.ToInt32(brVersije[3])));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public bool BeginSync()
        {            
            FileSystem fileSys = new FileSystem();            
            // Overwrites the replica file with the current master, then reselects the master
            // database.
            fileSys.CopyFile(SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera], SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]);
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
        }

        public bool RollbackSync()
        {            
            FileSystem fileSys = new FileSystem();           
            // Copies the replica backup back over the master file and reselects master, so later
            // queries use the restored file.
            fileSys.CopyFile(SessionSettings.workFolder  + Common.LocalDBPath[MDBType.ReplicaValmera], SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]);
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
        }

    }
}
