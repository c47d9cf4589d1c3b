/*
 * Supplies the ILogin callbacks for the login component and sends web lookups to
 * SessionSettings.managment. Their query strings are built from session state, and only the
 * username is URL-escaped.
 */
using Shared;
using DatabaseManager;

namespace EvleRio
{
    public class LoginProject: ILogin
    {
        public LoginProject()
        {
        }

        public void GetServerKorisnik(string loginString)
        {
            SessionSettings.managment.GetValmeraKorisnikKolekcijaWeb("IDKorisnik=" + SessionSettings.idUser + "&LoginString=" + loginString);
        }

        public int GetIDKorisnik(string md5Pass)
        {            
            return SessionSettings.managment.GetIdValmeraUserWeb("Username=" + System.Uri.EscapeDataString(SessionSettings.username) + "&MD5Password=" + md5Pass);
        }

    }
}
