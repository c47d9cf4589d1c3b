using System;

namespace Shared
{
    /// <summary>
    /// One shop item with its files, extra field values, stock rows and stock fields, as sent to
    /// and read from the web service, and the service's answer. XmlSerializer and JsonConvert
    /// write it, so the property names are the names on the wire.
    /// </summary>
    public class ValletorWebPackage
    {
        ValletorPredmet valletorPredmet;
        ValletorFajlKolekcija valletorFajlKolekcija;
        ValletorPoljeSemaIzabranoKolekcija valletorPoljeSemaIzabranoKolekcija;
        ValletorLagerKolekcija valletorLagerKolekcija;
        ValletorLagerPoljaKolekcija valletorLagerPoljaKolekcija;
        WebServiceInfo webServiceInfo;

        /// <summary>
        /// The child collections start empty, not null, because the readers add to them directly.
        /// </summary>
        public ValletorWebPackage()
        {
            valletorFajlKolekcija = new ValletorFajlKolekcija();
            valletorPoljeSemaIzabranoKolekcija = new ValletorPoljeSemaIzabranoKolekcija();
            valletorLagerKolekcija = new ValletorLagerKolekcija();
            valletorLagerPoljaKolekcija = new ValletorLagerPoljaKolekcija();
        }

        #region Properties
        public ValletorPredmet ValletorPredmet
        {
            get { return valletorPredmet; }
            set { valletorPredmet = value; }
        }

        public ValletorFajlKolekcija ValletorFajlKolekcija
        {
            get { return valletorFajlKolekcija; }
            set { valletorFajlKolekcija = value; }
        }

        public ValletorPoljeSemaIzabranoKolekcija ValletorPoljeSemaIzabranoKolekcija
        {
            get { return valletorPoljeSemaIzabranoKolekcija; }
            set { valletorPoljeSemaIzabranoKolekcija = value; }
        }

        public ValletorLagerKolekcija ValletorLagerKolekcija
        {
            get { return valletorLagerKolekcija; }
            set { valletorLagerKolekcija = value; }
        }

        public ValletorLagerPoljaKolekcija ValletorLagerPoljaKolekcija
        {
            get { return valletorLagerPoljaKolekcija; }
            set { valletorLagerPoljaKolekcija = value; }
        }

        public WebServiceInfo WebServiceInfo
        {
            get { return webServiceInfo; }
            set { webServiceInfo = value; }
        }
        #endregion
    }
}
