/*
 * ValletorKatalog holds seventeen values read from a DataRow into private fields, each behind a
 * plain get/set property. The row constructor reads the named columns one by one. It accepts the
 * two boolean columns either as "1"/"0" strings or as anything Convert.ToBoolean understands. It
 * picks the timestamp column by which name the row's table contains. Any failure other than
 * ValmeraException surfaces as a ValmeraException with code 0044, and the two-argument constructor
 * only delegates to the one-argument one.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorKatalog
    {
        #region Fields

        private int id;

        private int idPodGrupa;

        private int idGrupa;

        private int idFajlGlavni;

        private string naziv;

        private string opis;

        private string kataloskiBroj;

        private bool jePseudoKatalog;

        private string uID;

        private int idKatalogIzvor;

        private int idKorisnikPredlozio;

        private double cenaMinimalna;

        private int redniBroj;

        private String nazivDodatak;

        private Boolean jeArchive;

        
        private int idPredmetCenaMinimalna;
        /// <summary>
        /// Holds the row's timestamp, whichever of the two column names it was read from.
        /// </summary>
        private DateTime timeStampField;

        #endregion Fields

        #region Constructors

        public ValletorKatalog()
        {
        }

        /// <summary>
        /// The row must contain every column named below, plus either TimeStamp or TimeStampField.
        /// Int and double columns reject DBNull, and string columns turn it into an empty string.
        /// </summary>
        public ValletorKatalog(DataRow row)
        {
            try
            {
                this.id = Convert.ToInt32(row["ID"]);
                this.idPodGrupa = Convert.ToInt32(row["IDPodGrupa"]);
                this.idGrupa = Convert.ToInt32(row["IDGrupa"]);
                this.idFajlGlavni = Convert.ToInt32(row["IDFajlGlavni"]);
                this.naziv = Convert.ToString(row["Naziv"]);
                this.opis = Convert.ToString(row["Opis"]);
                this.kataloskiBroj = Convert.ToString(row["KataloskiBroj"]);
                // Equals compares the cell object with a string, so the "1"/"0" branch applies
                // only to string cells: "1" gives true and "0" gives false. Every other cell goes
                // to Convert.ToBoolean. A bool passes through, and an int 1 gives true because
                // Int32.Equals("1") is false. The string "True" parses, but a string such as "yes"
                // throws FormatException, which is then wrapped.
                this.jePseudoKatalog = (row["JePseudoKatalog"].Equals("1") || row["JePseudoKatalog"].Equals("0")) ? row["JePseudoKatalog"].Equals("1") : Convert.ToBoolean(row["JePseudoKatalog"]);
                this.uID = Convert.ToString(row["UID"]);
                this.idKatalogIzvor = Convert.ToInt32(row["IDKatalogIzvor"]);
                this.idKorisnikPredlozio = Convert.ToInt32(row["IDKorisnikPredlozio"]);
                // A string cell is parsed with the current culture's number format, so the same
                // text can give different numbers, or fail, depending on the machine. A numeric
                // cell is converted directly.
                this.cenaMinimalna = Convert.ToDouble(row["CenaMinimalna"]);
                this.redniBroj = Convert.ToInt32(row["RedniBroj"]);
                this.nazivDodatak = Convert.ToString(row["NazivDodatak"]);
                // Same parse as JePseudoKatalog: only the string cells "1" and "0" are mapped
                // directly, and everything else goes through Convert.ToBoolean.
                this.jeArchive = (row["JeArchive"].Equals("1") || row["JeArchive"].Equals("0")) ? row["JeArchive"].Equals("1") : Convert.ToBoolean(row["JeArchive"]);
                this.idPredmetCenaMinimalna = Convert.ToInt32(row["IDPredmetCenaMinimalna"]);
                // Convert.ToDateTime parses a string cell with the current culture; a DateTime
                // cell passes through unchanged. Server rows name the column TimeStamp, local
                // rows (table Katalog) TimeStampField.
                this.timeStampField = Convert.ToDateTime(row[row.Table.Columns.Contains("TimeStamp") ? "TimeStamp" : "TimeStampField"]);
            }
            catch (ValmeraException ex) { throw ex; }
            catch (Exception ex)
            {
                // Failures other than ValmeraException are wrapped once, with the class name and
                // the original as inner exception.
                throw new ValmeraException("Error 0044: " +
                    this.GetType().Name + ": " +
                    ex.Message,
                    Assembly.GetExecutingAssembly(),
                    MessageType.Error, ex);
            }

        }

        /// <summary>
        /// For JSONFormat.GetR, which passes isServer; the columns read are the same either way.
        /// </summary>
        public ValletorKatalog(DataRow row, bool isServer)
            : this(row)
        {
        }

        #endregion Constructors

        #region Properties

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int IdPodGrupa
        {
            get { return this.idPodGrupa; }
            set { this.idPodGrupa = value; }
        }

        public int IdGrupa
        {
            get { return this.idGrupa; }
            set { this.idGrupa = value; }
        }

        public int IdFajlGlavni
        {
            get { return this.idFajlGlavni; }
            set { this.idFajlGlavni = value; }
        }

        public string Naziv
        {
            get { return this.naziv; }
            set { this.naziv = value; }
        }

        public string Opis
        {
            get { return this.opis; }
            set { this.opis = value; }
        }

        public string KataloskiBroj
        {
            get { return this.kataloskiBroj; }
            set { this.kataloskiBroj = value; }
        }

        public bool JePseudoKatalog
        {
            get { return this.jePseudoKatalog; }
            set { this.jePseudoKatalog = value; }
        }

        public string UID
        {
            get { return this.uID; }
            set { this.uID = value; }
        }

        public int IdKatalogIzvor
        {
            get { return this.idKatalogIzvor; }
            set { this.idKatalogIzvor = value; }
        }

        public int IdKorisnikPredlozio
        {
            get { return this.idKorisnikPredlozio; }
            set { this.idKorisnikPredlozio = value; }
        }

        public double CenaMinimalna
        {
            get { return this.cenaMinimalna; }
            set { this.cenaMinimalna = value; }
        }

        public int RedniBroj
        {
            get { return this.redniBroj; }
            set { this.redniBroj = value; }
        }

        public String NazivDodatak
        {
            get { return this.nazivDodatak; }
            set { this.nazivDodatak = value; }
        }

        public Boolean JeArchive
        {
            get { return this.jeArchive; }
            set { this.jeArchive = value; }
        }

       

        public int IdPredmetCenaMinimalna
        {
            get { return this.idPredmetCenaMinimalna; }
            set { this.idPredmetCenaMinimalna = value; }
        }

        /// <summary>
        /// Exposes the value read from either TimeStamp or TimeStampField; the property name stays
        /// the same whichever column supplied it.
        /// </summary>
        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        #endregion Properties
    }
}
