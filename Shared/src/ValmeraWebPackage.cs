using System;

namespace Shared
{
    /// <summary>
    /// One auction item with its extra field values and files, as sent to and read from the web
    /// service, and the service's answer. XmlSerializer writes it, so the property names are
    /// the element names on the wire.
    /// </summary>
    public class ValmeraWebPackage
    {
        ValmeraPredmet valmeraPredmet;
        ValmeraPoljeSemaIzabranoKolekcija valmeraPoljeSemaIzabranoKolekcija;
        ValmeraFajlKolekcija valmeraFajlKolekcija;
        WebServiceInfo webServiceInfo;

        /// <summary>
        /// The child collections start empty, not null, because the readers add to them directly.
        /// </summary>
        public ValmeraWebPackage()
        {
            valmeraPoljeSemaIzabranoKolekcija = new ValmeraPoljeSemaIzabranoKolekcija();
            valmeraFajlKolekcija = new ValmeraFajlKolekcija();
        }

        #region Properties
        public ValmeraPredmet ValmeraPredmet
        {
            get { return valmeraPredmet; }
            set { valmeraPredmet = value; }
        }

        public ValmeraPoljeSemaIzabranoKolekcija ValmeraPoljeSemaIzabranoKolekcija
        {
            get { return valmeraPoljeSemaIzabranoKolekcija; }
            set { valmeraPoljeSemaIzabranoKolekcija = value; }
        }

        public ValmeraFajlKolekcija ValmeraFajlKolekcija
        {
            get { return valmeraFajlKolekcija; }
            set { valmeraFajlKolekcija = value; }
        }

        public WebServiceInfo WebServiceInfo
        {
            get { return webServiceInfo; }
            set { webServiceInfo = value; }
        }
        #endregion
    }
}
