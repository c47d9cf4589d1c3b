/*
 * ValletorKorisnik holds thirteen values read from a DataRow, each behind a plain get/set property
 * with no checks. The row constructor converts the named columns in order. It turns any failure
 * other than ValmeraException into a ValmeraException with code 0046, keeping the original as the
 * inner exception. Unlike Ocena and ValletorKatalog, it has no overload taking isServer.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorKorisnik
    {

        #region Fields

        private int id;

        private string ime;

        private string prezime;

        private double kredit;

        private int nivo;

        private string userName;

        private string passwordMD5;

        private string uID;

        private int tipKorisnika;

        private string standardniTekstZaOpis;

        private int statusSumnjivosti;

        private string bankaRacun;

        private int nivoVerifikovanosti;

        #endregion

        #region Ctor

        public ValletorKorisnik() { }

        /// <summary>
        /// Construction stops on a missing column, a DBNull in an int or double column, or text
        /// that does not parse. String columns accept DBNull and store it as an empty string.
        /// </summary>
        public ValletorKorisnik(DataRow row)
        {
            try
            {
                this.id = Convert.ToInt32(row["ID"]);
                this.ime = Convert.ToString(row["Ime"]);
                this.prezime = Convert.ToString(row["Prezime"]);
                // A string cell is parsed with the current culture, so the decimal separator
                // decides the result. A numeric cell is converted directly.
                this.kredit = Convert.ToDouble(row["Kredit"]);
                this.nivo = Convert.ToInt32(row["Nivo"]);
                this.userName = Convert.ToString(row["UserName"]);
                // The value is stored exactly as read; nothing in this class hashes, checks or
                // compares it.
                this.passwordMD5 = Convert.ToString(row["PasswordMD5"]);
                this.uID = Convert.ToString(row["UID"]);
                this.tipKorisnika = Convert.ToInt32(row["TipKorisnika"]);
                this.standardniTekstZaOpis = Convert.ToString(row["StandardniTekstZaOpis"]);
                this.statusSumnjivosti = Convert.ToInt32(row["StatusSumnjivosti"]);
                this.bankaRacun = Convert.ToString(row["BankaRacun"]);
                this.nivoVerifikovanosti = Convert.ToInt32(row["NivoVerifikovanosti"]);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                // The message reads "Error 0046: " followed by the runtime class name, normally
                // ValletorKorisnik, then ": " and the original message.
                throw new ValmeraException("Error 0046: " +
                    this.GetType().Name + ": " +
                    ex.Message,
                    Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        #endregion

        #region Properties

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Ime
        {
            get { return this.ime; }
            set { this.ime = value; }
        }

        public string Prezime
        {
            get { return this.prezime; }
            set { this.prezime = value; }
        }

        public double Kredit
        {
            get { return this.kredit; }
            set { this.kredit = value; }
        }

        public int Nivo
        {
            get { return this.nivo; }
            set { this.nivo = value; }
        }

        public string UserName
        {
            get { return this.userName; }
            set { this.userName = value; }
        }

        public string PasswordMD5
        {
            get { return this.passwordMD5; }
            set { this.passwordMD5 = value; }
        }

        public string UID
        {
            get { return this.uID; }
            set { this.uID = value; }
        }

        public int TipKorisnika
        {
            get { return this.tipKorisnika; }
            set { this.tipKorisnika = value; }
        }

        public string StandardniTekstZaOpis
        {
            get { return this.standardniTekstZaOpis; }
            set { this.standardniTekstZaOpis = value; }
        }

        /// <summary>
        /// Plain int with no range check; whatever the column held is kept.
        /// </summary>
        public int StatusSumnjivosti
        {
            get { return this.statusSumnjivosti; }
            set { this.statusSumnjivosti = value; }
        }

        public string BankaRacun
        {
            get { return this.bankaRacun; }
            set { this.bankaRacun = value; }
        }

        public int NivoVerifikovanosti
        {
            get { return this.nivoVerifikovanosti; }
            set { this.nivoVerifikovanosti = value; }
        }

        #endregion
    }
}
