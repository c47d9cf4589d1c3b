/*
 * Holds one user row as plain properties. They are either set one by one after the empty
 * constructor, or copied column by column from a DataRow. The DataRow constructor converts each
 * column through Convert and turns any failure into a ValmeraException that keeps the original
 * exception as its inner exception.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// User account of the auction site, one row of table Korisnik.
    /// </summary>
    public class ValmeraKorisnik
    {
        int id;
        string userName;
        string userPasswordMD5;
        string uid;
        int tipKorisnika;
        string standardniTekstZaOpis;
        string bankaRacun;
        int pozitivneOceneOdKupaca;

        /// <summary>
        /// Leaves every field at its default: zero for ints and null for strings.
        /// </summary>
        public ValmeraKorisnik()
        {

        }

        /// <summary>
        /// A missing column, or DBNull in an int, bool or date column, is rethrown as
        /// ValmeraException code 0005. DBNull in a string column becomes an empty string.
        /// </summary>
        public ValmeraKorisnik(DataRow row)
        {
            try
            {
                // Convert.ToInt32 takes any numeric cell or numeric text, so a string "42" gives
                // 42. Text such as "abc" throws FormatException, and a value beyond int range
                // throws OverflowException; both are rewrapped below.
                Id = Convert.ToInt32(row["id"]);
                UserName = Convert.ToString(row["userName"]);
                // The column text is stored as read; nothing here hashes or checks it.
                UserPasswordMD5 = Convert.ToString(row["userPasswordMD5"]);
                Uid = Convert.ToString(row["uid"]);
                TipKorisnika = Convert.ToInt32(row["tipKorisnika"]);
                StandardniTekstZaOpis = Convert.ToString(row["standardniTekstZaOpis"]);
                BankaRacun = Convert.ToString(row["bankaRacun"]);
                PozitivneOceneOdKupaca = Convert.ToInt32(row["pozitivneOceneOdKupaca"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // GetType() gives the runtime class, so the message reads "Error 0005:
                // ValmeraKorisnik: " followed by the inner message, or a subclass name when one is
                // built.
                throw new ValmeraException("Error 0005: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string UserPasswordMD5
        {
            get { return userPasswordMD5; }
            set { userPasswordMD5 = value; }
        }

        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public int TipKorisnika
        {
            get { return tipKorisnika; }
            set { tipKorisnika = value; }
        }

        public string StandardniTekstZaOpis
        {
            get { return standardniTekstZaOpis; }
            set { standardniTekstZaOpis = value; }
        }

        public string BankaRacun
        {
            get { return bankaRacun; }
            set { bankaRacun = value; }
        }

        public int PozitivneOceneOdKupaca
        {
            get { return pozitivneOceneOdKupaca; }
            set { pozitivneOceneOdKupaca = value; }
        }
        #endregion
    }
}
