/*
 * Holds one file record: four integer ids, a name, two flags, two UID strings and a date. It is
 * either filled from a DataRow or left at defaults and set through plain properties. The flag
 * columns are parsed leniently, so both "1"/"0" text and any value Convert.ToBoolean understands
 * are accepted.
 */
using System;
using System.Data;

namespace Shared
{
    public class ValmeraFajl
    {
        private int id;
        private int idPredmet;
        private int idKorisnik;
        private int idFajlGrupa;
        private string naziv;
        private bool jeGlavni;
        private bool naplacen;
        private string uid;
        private DateTime datum;
        private string uidPredmet;

        public ValmeraFajl()
        {
        }

        /// <summary>
        /// All ten columns must exist. A NULL in any int, flag or date column aborts with
        /// ValmeraException, while NULL text columns become empty strings.
        /// </summary>
        public ValmeraFajl(DataRow row)
        {
            try
            {
                // Ids need a non-NULL value that converts to an integer; a numeric string like
                // "15" is accepted.
                this.id = Convert.ToInt32(row["id"]);
                this.idPredmet = Convert.ToInt32(row["idPredmet"]);
                this.idKorisnik = Convert.ToInt32(row["idKorisnik"]);
                this.idFajlGrupa = Convert.ToInt32(row["idFajlGrupa"]);
                this.naziv = Convert.ToString(row["naziv"]);
                // Text "1" or "0" is matched first, and any other value goes to Convert.ToBoolean.
                // An int 1, which does not equal the string "1", therefore gives true, a bool
                // passes through and text "True" parses, but text "2" throws FormatException.
                this.jeGlavni = (row["jeGlavni"].Equals("1") || row["jeGlavni"].Equals("0")) ? row["jeGlavni"].Equals("1") : Convert.ToBoolean(row["jeGlavni"]);
                // Same two-step rule as jeGlavni.
                this.naplacen = (row["naplacen"].Equals("1") || row["naplacen"].Equals("0")) ? row["naplacen"].Equals("1") : Convert.ToBoolean(row["naplacen"]);
                this.uid = Convert.ToString(row["uid"]);
                // Converted directly, so a text date is parsed with the current thread culture.
                this.datum = Convert.ToDateTime(row["datum"]);
                this.uidPredmet = Convert.ToString(row["uidPredmet"]);
            }
            catch (ValmeraException ex)
            {
                // Rethrown unwrapped so that it does not gain a second Error 0004 prefix.
                throw ex;
            }
            catch (Exception ex)
            {
                // Error 0004 identifies this constructor, and the message adds the runtime type
                // name and the original message.
                throw new ValmeraException("Error 0004: " + this.GetType().Name + ": " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int IdPredmet
        {
            get
            {
                return idPredmet;
            }
            set
            {
                idPredmet = value;
            }
        }

        public int IdKorisnik
        {
            get
            {
                return idKorisnik;
            }
            set
            {
                idKorisnik = value;
            }
        }

        public int IdFajlGrupa
        {
            get
            {
                return idFajlGrupa;
            }
            set
            {
                idFajlGrupa = value;
            }
        }

        public string Naziv
        {
            get
            {
                return naziv;
            }
            set
            {
                naziv = value;
            }
        }

        /// <summary>
        /// Holds only the final bool, so whether the row had "1", 1 or true is not kept.
        /// </summary>
        public bool JeGlavni
        {
            get
            {
                return jeGlavni;
            }
            set
            {
                jeGlavni = value;
            }
        }

        public bool Naplacen
        {
            get
            {
                return naplacen;
            }
            set
            {
                naplacen = value;
            }
        }

        public string Uid
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }

        public DateTime Datum
        {
            get
            {
                return datum;
            }
            set
            {
                datum = value;
            }
        }

        public string UidPredmet
        {
            get
            {
                return uidPredmet;
            }
            set
            {
                uidPredmet = value;
            }
        }
    }
}
