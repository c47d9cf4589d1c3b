/*
 * Ocena holds thirteen values read from a DataRow into private fields, each behind a plain get/set
 * property with no checks. The row constructor converts every named column in turn. It turns any
 * failure other than ValmeraException into one ValmeraException with code 0080, so callers deal
 * with a single exception type. The two-argument constructor runs the same reads. Values set
 * through the properties later are not trimmed or validated.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class Ocena
    {
        #region Polja

        private int id;

        private int ocenaValue;

        private int idKorisnikOcenio;

        private int idKorisnik;

        private string komentar;

        private int jeStorniran;

        private int vrstaOcene;

        private int idPredmet;

        private string username;

        private string predmetNaziv;

        private int vrstaPortal;

        private int idPredmetValletor;

        private DateTime datumIVreme;

        #endregion

        #region Ctor

        public Ocena() { }

        /// <summary>
        /// Columns are read by name in the order below, and the first missing column or
        /// unconvertible cell stops construction. Int columns reject DBNull with
        /// InvalidCastException, while string columns turn DBNull into an empty string.
        /// </summary>
        public Ocena(DataRow row)
        {
            try
            {
                this.id = Convert.ToInt32(row["id"]);
                this.ocenaValue = Convert.ToInt32(row["ocenaValue"]);
                this.idKorisnikOcenio = Convert.ToInt32(row["idKorisnikOcenio"]);
                this.idKorisnik = Convert.ToInt32(row["idKorisnik"]);
                // The text is trimmed and then cut to its first 255 characters. A 300-character
                // trimmed value keeps characters 0 to 254, and a 10-character one stays whole. The
                // cell is converted three times, once for each use.
                this.komentar = Convert.ToString(row["komentar"]).Trim().Length > 255 ? Convert.ToString(row["komentar"]).Trim().Substring(0, 255) : Convert.ToString(row["komentar"]).Trim();
                this.jeStorniran = Convert.ToInt32(row["jeStorniran"]);
                this.vrstaOcene = Convert.ToInt32(row["vrstaOcene"]);
                this.idPredmet = Convert.ToInt32(row["idPredmet"]);
                this.username = Convert.ToString(row["username"]);
                this.predmetNaziv = Convert.ToString(row["predmetNaziv"]);
                this.vrstaPortal = Convert.ToInt32(row["vrstaPortal"]);
                this.idPredmetValletor = Convert.ToInt32(row["idPredmetValletor"]);
                // A DateTime cell passes through unchanged. A string cell is parsed with the
                // current culture, so the same text can fail, or give another date, on a machine
                // with different settings.
                this.datumIVreme = Convert.ToDateTime(row["datumIVreme"]);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                // The message joins the code, the runtime class name and the original message,
                // e.g. "Error 0080: Ocena: Input string was not in a correct format.". The
                // original exception is kept as the inner exception.
                throw new ValmeraException("Error 0080: " +
                    this.GetType().Name + ": " +
                    ex.Message,
                    Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }
        }

        /// <summary>
        /// For JSONFormat.GetR, which passes isServer; the columns read are the same either way.
        /// </summary>
        public Ocena(DataRow row, bool isServer)
            : this(row)
        {
        }

        #endregion

        #region Osobine

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int OcenaValue
        {
            get { return this.ocenaValue; }
            set { this.ocenaValue = value; }
        }

        public int IdKorisnikOcenio
        {
            get { return this.idKorisnikOcenio; }
            set { this.idKorisnikOcenio = value; }
        }

        public int IdKorisnik
        {
            get { return this.idKorisnik; }
            set { this.idKorisnik = value; }
        }

        public string Komentar
        {
            get { return this.komentar; }
            set { this.komentar = value; }
        }

        public int JeStorniran
        {
            get { return this.jeStorniran; }
            set { this.jeStorniran = value; }
        }

        public int VrstaOcene
        {
            get { return this.vrstaOcene; }
            set { this.vrstaOcene = value; }
        }

        public int IdPredmet
        {
            get { return this.idPredmet; }
            set { this.idPredmet = value; }
        }

        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        public string PredmetNaziv
        {
            get { return this.predmetNaziv; }
            set { this.predmetNaziv = value; }
        }

        public int VrstaPortal
        {
            get { return this.vrstaPortal; }
            set { this.vrstaPortal = value; }
        }

        public int IdPredmetValletor
        {
            get { return this.idPredmetValletor; }
            set { this.idPredmetValletor = value; }
        }

        public DateTime DatumIVreme
        {
            get { return this.datumIVreme; }
            set { this.datumIVreme = value; }
        }

        #endregion
    }
}
