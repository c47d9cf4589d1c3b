/*
 * Decides whether a user may log in. It checks the username and password against a local user
 * collection first, then asks a remote service through ILogin when the local check fails or the
 * name is not listed. The constructor stores the credentials and computes loginString with
 * LoginHelper. ConnectValmera returns the verdict, reports extra outcomes through its ref flags
 * and sets idUser. Remote lookups run only when IsOnline reports a connection.
 */
using System;
using Shared;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EvleRio;

namespace ValmeraLogin
{
    public class MainClass      
    {
        private ListerType listerType;
        private string username;
        private string password;
        private ILogin iValmeraLogin;

        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState", SetLastError = true)]
        private static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);

        private ValmeraKorisnikKolekcija valmeraKorisnici = new ValmeraKorisnikKolekcija();
        private Korisnici korisnici = new Korisnici();

        public string loginString = "";
        /// <summary>
        /// Stays -1 until a local name match or a remote lookup assigns an id.
        /// </summary>
        public int idUser = -1;
        LoginHelper loginHelper = new LoginHelper();

        public MainClass(string username, string password, ListerType lt, Boolean isTest, ValmeraKorisnikKolekcija korisniciLocal, ILogin iLoginF)
        {
            this.iValmeraLogin = iLoginF;
            this.listerType = lt;
            this.valmeraKorisnici = korisniciLocal;
            this.username = username;
            this.password = password;
            loginString = loginHelper.GetLoginString(username, password);
        }

        public bool ConnectValmera(ref bool isFirst, ref bool isChangePassword)
        {
            bool koristiValmera = false;
            string valmeraMd5Pass = "";

            try
            {
                foreach (ValmeraKorisnik lk in this.valmeraKorisnici)
                {
                    // Only the entered name is trimmed and only the stored name is lower-cased, so
                    // an entry like "Ana" does not match a stored "ana".
                    if (this.username.Trim() == lk.UserName.ToLower())
                    {
                        koristiValmera = true;
                        valmeraMd5Pass = lk.UserPasswordMD5;
                        idUser = lk.Id;
                        break;
                    }
                }

                // With exactly one local user, an unknown name fails at once; with zero or several
                // users it goes on to the remote lookup below.
                if ((this.valmeraKorisnici.Count == 1) && !koristiValmera)
                    return false;

                if (koristiValmera)
                {
                    // GetMd5Hash yields lowercase hex, and this comparison is ordinal and
                    // case-sensitive, so the stored hash must be lowercase to match.
                    if(loginHelper.GetMd5Hash(this.password) == valmeraMd5Pass.Trim())
                        return true;

                    if (IsOnline())
                    {
                        int x = 0;
                        // The result goes into x, not idUser, so idUser keeps the local Id found
                        // above.
                        x=this.iValmeraLogin.GetIDKorisnik(loginHelper.GetMd5Hash(this.password));                           
                        if(x == -2)
                        {
                            MessageBox.Show("Detektovano je više od tri neuspela pokušaja ulaza sa tvojim korisničkim imenom.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        if (x > 0)
                        {
                            // A positive remote id means the remote side accepts this password
                            // while the local hash differs.
                            isChangePassword = true;
                            return true;
                        }
                        else
                        {
                            return false;
                        }      
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (IsOnline())
                    {
                        // Here the remote result is stored in idUser, replacing -1.
                        idUser = this.iValmeraLogin.GetIDKorisnik(loginHelper.GetMd5Hash(this.password));
                    
                        if (idUser == -2)
                        {
                            MessageBox.Show("Detektovano je više od tri neuspela pokušaja ulaza sa tvojim korisničkim imenom.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        if (idUser > 0)
                        {
                            // Tells the caller the user is absent from the local collection but
                            // known remotely.
                            isFirst = true;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }   
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0004: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        public bool IsOnline()
        {
            int val;
            // The connection flags in val are discarded; only the boolean result is used.
            return InternetGetConnectedState(out val, 0);
        }
        
    }
}
