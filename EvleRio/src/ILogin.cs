namespace EvleRio
{
    using System;

    /// <summary>
    /// Login steps that store the session's login data and the user id.
    /// </summary>
    public interface ILogin
    {
        /// <summary>
        /// Save login OK
        /// </summary>
        /// <param name="loginString">String</param>
        void GetServerKorisnik(string loginString);
        /// <summary>
        /// Save last user
        /// </summary>
        /// <param name="md5Pass">String</param>
        /// <returns></returns>
        int GetIDKorisnik(string md5Pass);
    }
}
