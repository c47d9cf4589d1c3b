using System;

namespace Shared
{
    /// <summary>
    /// One spreadsheet row of a shop import: UID, subcategory, name, price and description.
    /// ObjectTranslator turns it into a ValletorPredmet.
    /// </summary>
    public class XlsRowKupindo
    {
        string uID;
        int podkategorija;
        string naziv;
        int cena;
        string opis;

        public XlsRowKupindo()
        {

        }

        #region Properties
        public string UID
        {
            get { return uID; }
            set { uID = value; }
        }

        public int Podkategorija
        {
            get { return podkategorija; }
            set { podkategorija = value; }
        }

        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        public int Cena
        {
            get { return cena; }
            set { cena = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        #endregion
    }
}
