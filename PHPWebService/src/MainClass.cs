/*
 * MainClass is a client for two remote services, grouped under the VALMERA and VALLETOR regions.
 * Each reader builds an endpoint from servicePath plus a key looked up in
 * ListServices.mapValmeraServices or ListServices.mapServices. It fetches the reply through the
 * shared XMLServis and turns it into entity collections. XML replies are written to a temporary
 * file in workFolder, loaded into a DataTable or DataSet by XMLFormat, and mapped row by row
 * through entity constructors; JSON replies go through JSONFormat into nested string dictionaries.
 * Writers serialize entities, send them, and put the server's copy back into the caller's ref
 * argument. Most failures are rethrown as ValmeraException carrying a numbered "Error NNNN"
 * message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Xml;
using System.Data;
using Shared;
using Newtonsoft.Json;

namespace PHPWebService
{
	public class MainClass
	{
        /// <summary>
        /// The single XMLServis behind every request in this class: SetPostXml takes the form body
        /// first and the URL second, HttpGet takes a full URL with query string, and HttpPostPut
        /// takes the URL, the body and the verb. Each writes the server's reply into a ref string.
        /// </summary>
        private XMLServis servis = new XMLServis();
        /// <summary>
        /// Deserializes JSON replies into dictionaries, and through GetR and GetRSingle turns those
        /// dictionaries into typed entity lists, using a blank instance of the target type as the
        /// template.
        /// </summary>
        private JSONFormat jsonFormat = new JSONFormat();
        /// <summary>
        /// Base that every mapped endpoint is joined to with Path.Combine. Path.Combine inserts a
        /// backslash when the first part does not end in a separator, so a URL base should end with
        /// "/" to keep the joined address well formed.
        /// </summary>
        private string servicePath = "";
        /// <summary>
        /// Directory for the temporary XML files, each named after its collection's
        /// GetTypeCollectionObject value plus ".xml". Two calls for the same type use the same
        /// path, so they must not run at the same time.
        /// </summary>
        private string workFolder = "";
        /// <summary>
        /// Host passed to FileCommunication.DownloadFile by every download method. The initializer
        /// value is what the ListerType constructor keeps when the lister type is neither Ruby nor
        /// Delphi.
        /// </summary>
        private String picturePathDownload = "http://static-a.example/";

        /// <summary>
        /// Picks the picture download host. A test run uses the test host, and any other run uses
        /// the static host; the "PictureHost" setting of the program's config, where it is given,
        /// stands over both.
        /// </summary>
        public MainClass(String ServicePath, String WorkFolder, bool isTest)
        {
            servicePath = ServicePath;
            workFolder = WorkFolder;

            if (isTest)
                picturePathDownload = "http://test-a.example/";
            else
                picturePathDownload = "http://static-a.example/";
            // AppSettings yields null for a missing key, so the ?? keeps the host picked above. A
            // key that is present, even with an empty value, replaces it.
            picturePathDownload = System.Configuration.ConfigurationManager.AppSettings["PictureHost"] ?? picturePathDownload;
        }
        /// <summary>
        /// Picks the download host from the lister type. Ruby gets the same two hosts as the other
        /// constructor, and Delphi gets a second pair. Any other ListerType keeps the field
        /// initializer's static host even when isTest is true. Unlike the other constructor, this
        /// one never reads the PictureHost setting.
        /// </summary>
        public MainClass(String ServicePath, String WorkFolder, bool isTest, ListerType lt)
        {
            servicePath = ServicePath;
            workFolder = WorkFolder;

            if (lt == ListerType.Ruby)
            {
                if (isTest)
                    picturePathDownload = "http://test-a.example/";
                else
                    picturePathDownload = "http://static-a.example/";
            }
            if (lt == ListerType.Delphi)
            {
                if (isTest)
                    picturePathDownload = "http://test-b.example/";
                else
                    picturePathDownload = "http://static-b.example/";
            }
        }

        #region VALMERA



        /// <summary>
        /// Reads subject items from the Valmera service. The form parameters are POSTed to the
        /// endpoint mapped under the collection's type name. The reply is stored in workFolder,
        /// parsed into a DataTable, and each row becomes one ValmeraPredmet, so an empty table
        /// gives an empty collection. The later Valmera readers repeat this flow with other entity
        /// types and error numbers.
        /// </summary>
        public ValmeraPredmetKolekcija GetValmeraPredmeti(String parameters)
		{
			try
			{
                ValmeraPredmetKolekcija predmeti = new ValmeraPredmetKolekcija();
                ValmeraPredmet predmet;

                String response = "";
                DataTable dtPredmeti = new DataTable();

                // GetTypeCollectionObject serves both as the map key and as the temporary file
                // name, so a collection named "X" reads mapValmeraServices["X"] and uses
                // workFolder\X.xml. A name missing from the map throws KeyNotFoundException, which
                // ends up wrapped as Error 0004.
                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[predmeti.GetTypeCollectionObject()]), ref response);
                // Only checks that the XML declaration appears somewhere in the reply, not that it
                // starts the reply. Any other text, such as an error page, throws here with just
                // the method name and is wrapped below.
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPredmeti");
                // The reply goes through a file because XMLFormat.XMLToDataTable reads from a path
                // rather than from a string.
                File.WriteAllText(Path.Combine(workFolder, predmeti.GetTypeCollectionObject()) + ".xml", response);
				dtPredmeti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, predmeti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPredmeti.Rows)
                {
					predmet = new ValmeraPredmet(dr);
                    predmeti.Add(predmet);
					predmet = null;
                }

                // The file is deleted only on the success path. After an exception it stays in
                // workFolder until the next call of the same kind overwrites it.
                File.Delete(Path.Combine(workFolder, predmeti.GetTypeCollectionObject()) + ".xml");
                return predmeti;
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0004: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
			}
		}
        /// <summary>
        /// Reads user records with the same POST, save, parse and delete flow as
        /// GetValmeraPredmeti. Each DataRow becomes a ValmeraKorisnik, and other failures are
        /// reported as Error 0005.
        /// </summary>
        public ValmeraKorisnikKolekcija GetValmeraKorisnici(String parameters)
        {
            try
            {
                ValmeraKorisnikKolekcija korisnici = new ValmeraKorisnikKolekcija();
                ValmeraKorisnik korisnik;

                String response = "";
                DataTable dtKorisnici = new DataTable();

                // The endpoint key is the ValmeraKorisnikKolekcija type name, which is also the
                // temporary file name under workFolder.
                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[korisnici.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraKorisnici");
                File.WriteAllText(Path.Combine(workFolder, korisnici.GetTypeCollectionObject()) + ".xml", response);
                dtKorisnici = XMLFormat.XMLToDataTable(Path.Combine(workFolder, korisnici.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtKorisnici.Rows)
                {
                    korisnik = new ValmeraKorisnik(dr);
                    korisnici.Add(korisnik);
                    korisnik = null;
                }

                File.Delete(Path.Combine(workFolder, korisnici.GetTypeCollectionObject()) + ".xml");
                return korisnici;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0005: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads file records with the same flow. Each row becomes a ValmeraFajl, and failures
        /// become Error 0006. The returned collection is what DownloadValmeraFile,
        /// UploadValmeraFile and DeleteLocalFile iterate over.
        /// </summary>
        public ValmeraFajlKolekcija GetValmeraFajlovi(String parameters)
        {
            try
            {
                ValmeraFajlKolekcija fajlovi = new ValmeraFajlKolekcija();
                ValmeraFajl fajl;

                String response = "";
                DataTable dtFajlovi = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[fajlovi.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraFajlovi");
                File.WriteAllText(Path.Combine(workFolder, fajlovi.GetTypeCollectionObject()) + ".xml", response);
                dtFajlovi = XMLFormat.XMLToDataTable(Path.Combine(workFolder, fajlovi.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtFajlovi.Rows)
                {
                    // Each ValmeraFajl carries the Id and Uid that GetFilePath later uses to place
                    // the file on disk.
                    fajl = new ValmeraFajl(dr);
                    fajlovi.Add(fajl);
                    fajl = null;
                }

                File.Delete(Path.Combine(workFolder, fajlovi.GetTypeCollectionObject()) + ".xml");
                return fajlovi;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0006: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads file groups with the same flow. Rows become ValmeraFajlGrupa objects, and any
        /// error not already a ValmeraException is wrapped as Error 0007.
        /// </summary>
        public ValmeraFajlGrupaKolekcija GetValmeraFajlGrupe(String parameters)
        {
            try
            {
                ValmeraFajlGrupaKolekcija fajlGrupe = new ValmeraFajlGrupaKolekcija();
                ValmeraFajlGrupa fajlGrupa;

                String response = "";
                DataTable dtFajlGrupe = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[fajlGrupe.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraFajlGrupe");
                File.WriteAllText(Path.Combine(workFolder, fajlGrupe.GetTypeCollectionObject()) + ".xml", response);
                dtFajlGrupe = XMLFormat.XMLToDataTable(Path.Combine(workFolder, fajlGrupe.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtFajlGrupe.Rows)
                {
                    fajlGrupa = new ValmeraFajlGrupa(dr);
                    fajlGrupe.Add(fajlGrupa);
                    fajlGrupa = null;
                }

                File.Delete(Path.Combine(workFolder, fajlGrupe.GetTypeCollectionObject()) + ".xml");
                return fajlGrupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0007: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads groups with the same flow. Rows become ValmeraGrupa objects, and failures are
        /// wrapped as Error 0008.
        /// </summary>
        public ValmeraGrupaKolekcija GetValmeraGrupe(String parameters)
        {
            try
            {
                ValmeraGrupaKolekcija grupe = new ValmeraGrupaKolekcija();
                ValmeraGrupa grupa;

                String response = "";
                DataTable dtGrupe = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[grupe.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraGrupe");
                File.WriteAllText(Path.Combine(workFolder, grupe.GetTypeCollectionObject()) + ".xml", response);
                dtGrupe = XMLFormat.XMLToDataTable(Path.Combine(workFolder, grupe.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtGrupe.Rows)
                {
                    grupa = new ValmeraGrupa(dr);
                    grupe.Add(grupa);
                    grupa = null;
                }

                File.Delete(Path.Combine(workFolder, grupe.GetTypeCollectionObject()) + ".xml");
                return grupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0008: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads subgroups with the same flow. Rows become ValmeraPodGrupa objects, and failures
        /// are wrapped as Error 0009.
        /// </summary>
        public ValmeraPodGrupaKolekcija GetValmeraPodGrupe(String parameters)
        {
            try
            {
                ValmeraPodGrupaKolekcija podGrupe = new ValmeraPodGrupaKolekcija();
                ValmeraPodGrupa podGrupa;

                String response = "";
                DataTable dtPodGrupe = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[podGrupe.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPodGrupe");
                File.WriteAllText(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml", response);
                dtPodGrupe = XMLFormat.XMLToDataTable(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPodGrupe.Rows)
                {
                    podGrupa = new ValmeraPodGrupa(dr);
                    podGrupe.Add(podGrupa);
                    podGrupa = null;
                }

                File.Delete(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml");
                return podGrupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0009: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads item details with the same flow. Each row becomes a ValmeraPredmetDetails, and
        /// failures are wrapped as Error 0010.
        /// </summary>
        public ValmeraPredmetDetailsKolekcija GetValmeraPredmetDetails(String parameters)
        {
            try
            {
                ValmeraPredmetDetailsKolekcija predmetDetails = new ValmeraPredmetDetailsKolekcija();
                ValmeraPredmetDetails predmetDetail;

                String response = "";
                DataTable dtPredmetDetails = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[predmetDetails.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPredmetDetails");
                File.WriteAllText(Path.Combine(workFolder, predmetDetails.GetTypeCollectionObject()) + ".xml", response);
                dtPredmetDetails = XMLFormat.XMLToDataTable(Path.Combine(workFolder, predmetDetails.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPredmetDetails.Rows)
                {
                    predmetDetail = new ValmeraPredmetDetails(dr);
                    predmetDetails.Add(predmetDetail);
                    predmetDetail = null;
                }

                File.Delete(Path.Combine(workFolder, predmetDetails.GetTypeCollectionObject()) + ".xml");
                return predmetDetails;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0010: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads field types with the same flow. Rows become ValmeraPoljeVrsta objects, and
        /// failures are wrapped as Error 0011.
        /// </summary>
        public ValmeraPoljeVrstaKolekcija GetValmeraPoljeVrste(String parameters)
        {
            try
            {
                ValmeraPoljeVrstaKolekcija poljeVrste = new ValmeraPoljeVrstaKolekcija();
                ValmeraPoljeVrsta poljeVrsta;

                String response = "";
                DataTable dtPoljeVrste = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[poljeVrste.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPoljeVrste");
                File.WriteAllText(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeVrste = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml");


                foreach (DataRow dr in dtPoljeVrste.Rows)
                {
                    poljeVrsta = new ValmeraPoljeVrsta(dr);
                    poljeVrste.Add(poljeVrsta);
                    poljeVrsta = null;
                }

                File.Delete(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml");
                return poljeVrste;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0011: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads field schemes with the same flow. Rows become ValmeraPoljeSema objects, and
        /// failures are wrapped as Error 0012.
        /// </summary>
        public ValmeraPoljeSemaKolekcija GetValmeraPoljeSeme(String parameters)
        {
            try
            {
                ValmeraPoljeSemaKolekcija poljeSeme = new ValmeraPoljeSemaKolekcija();
                ValmeraPoljeSema poljeSema;

                String response = "";
                DataTable dtPoljeSeme = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[poljeSeme.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPoljeSeme");
                File.WriteAllText(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSeme = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSeme.Rows)
                {
                    poljeSema = new ValmeraPoljeSema(dr);
                    poljeSeme.Add(poljeSema);
                    poljeSema = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml");
                return poljeSeme;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0012: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads scheme-has-value records with the same flow. Rows become
        /// ValmeraPoljeSemaImaVrednost objects, and failures are wrapped as Error 0013.
        /// </summary>
        public ValmeraPoljeSemaImaVrednostKolekcija GetValmeraPoljeSemaImaVrednosti(String parameters)
        {
            try
            {
                ValmeraPoljeSemaImaVrednostKolekcija poljeSemaImaVrednosti = new ValmeraPoljeSemaImaVrednostKolekcija();
                ValmeraPoljeSemaImaVrednost poljeSemaImaVrednost;

                String response = "";
                DataTable dtPoljeSemaImaVrednosti = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[poljeSemaImaVrednosti.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPoljeSemaImaVrednosti");
                File.WriteAllText(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSemaImaVrednosti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSemaImaVrednosti.Rows)
                {
                    poljeSemaImaVrednost = new ValmeraPoljeSemaImaVrednost(dr);
                    poljeSemaImaVrednosti.Add(poljeSemaImaVrednost);
                    poljeSemaImaVrednost = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml");
                return poljeSemaImaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0013: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads scheme values with the same flow. Rows become ValmeraPoljeSemaVrednost objects,
        /// and failures are wrapped as Error 0014.
        /// </summary>
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednosti(String parameters)
        {
            try
            {
                ValmeraPoljeSemaVrednostKolekcija poljeSemaVrednosti = new ValmeraPoljeSemaVrednostKolekcija();
                ValmeraPoljeSemaVrednost poljeSemaVrednost;

                String response = "";
                DataTable dtPoljeSemaVrednosti = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[poljeSemaVrednosti.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPoljeSemaVrednosti");
                File.WriteAllText(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSemaVrednosti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSemaVrednosti.Rows)
                {
                    poljeSemaVrednost = new ValmeraPoljeSemaVrednost(dr);
                    poljeSemaVrednosti.Add(poljeSemaVrednost);
                    poljeSemaVrednost = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml");
                return poljeSemaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0014: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads selected scheme values with the same flow. Rows become ValmeraPoljeSemaIzabrano
        /// objects, and failures are wrapped as Error 0015.
        /// </summary>
        public ValmeraPoljeSemaIzabranoKolekcija GetValmeraPoljeSemaIzabrano(String parameters)
        {
            try
            {
                ValmeraPoljeSemaIzabranoKolekcija poljeSemaIzabranoKolekcija = new ValmeraPoljeSemaIzabranoKolekcija();
                ValmeraPoljeSemaIzabrano poljeSemaIzabrano;

                String response = "";
                DataTable dtPoljeSemaIzabranoKolekcija = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[poljeSemaIzabranoKolekcija.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPoljeSemaIzabrano");
                File.WriteAllText(Path.Combine(workFolder, poljeSemaIzabranoKolekcija.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSemaIzabranoKolekcija = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSemaIzabranoKolekcija.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSemaIzabranoKolekcija.Rows)
                {
                    poljeSemaIzabrano = new ValmeraPoljeSemaIzabrano(dr);
                    poljeSemaIzabranoKolekcija.Add(poljeSemaIzabrano);
                    poljeSemaIzabrano = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSemaIzabranoKolekcija.GetTypeCollectionObject()) + ".xml");
                return poljeSemaIzabranoKolekcija;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0015: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads a single database-version record. It uses the literal key "VerzijaBaze" for both
        /// the endpoint and the file name, and GetValletorVerzijaBaze uses the same
        /// workFolder\VerzijaBaze.xml. With an empty table, the default ValmeraVerzijaBaze created
        /// first is returned. Failures become Error 0016.
        /// </summary>
        public ValmeraVerzijaBaze GetValmeraVerzijaBaze(String parameters)
        {
            try
            {
                ValmeraVerzijaBaze verzijaBaze = new ValmeraVerzijaBaze();

                String response = "";
                DataTable dtVerzijaBaze = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices["VerzijaBaze"]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraVerzijaBaze");
                File.WriteAllText(Path.Combine(workFolder, "VerzijaBaze") + ".xml", response);
                dtVerzijaBaze = XMLFormat.XMLToDataTable(Path.Combine(workFolder, "VerzijaBaze") + ".xml");

                foreach (DataRow dr in dtVerzijaBaze.Rows)
                {
                    // Each row replaces the previous object, so with three rows only the third is
                    // returned.
                    verzijaBaze = null;
                    verzijaBaze = new ValmeraVerzijaBaze(dr);
                }

                File.Delete(Path.Combine(workFolder, "VerzijaBaze") + ".xml");
                return verzijaBaze;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0016: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// POSTs for the highest timestamp of each table and collects one MaxTableTimeStamp per
        /// row. It shares the collection type, and so the temporary file name, with
        /// GetMaxTimeStampValletor and GetValletorMaxTimeStamp, which use GET and mapServices
        /// instead. Failures become Error 0033.
        /// </summary>
        public MaxTableTimeStamps GetMaxTimeStamp(String parameters)
        {
            try
            {
                MaxTableTimeStamps maxTableTimeStamps = new MaxTableTimeStamps();
                MaxTableTimeStamp maxTableTimeStamp;

                String response = "";
                DataTable dtMaxTimeStamps = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[maxTableTimeStamps.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetMaxTimeStamp");
                File.WriteAllText(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml", response);
                dtMaxTimeStamps = XMLFormat.XMLToDataTable(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtMaxTimeStamps.Rows)
                {
                    maxTableTimeStamp = new MaxTableTimeStamp(dr);
                    maxTableTimeStamps.Add(maxTableTimeStamp);
                    maxTableTimeStamp = null;
                }

                File.Delete(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");
                return maxTableTimeStamps;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0033: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads one package. Its parts come from the tables named WebServiceInfo, ValmeraPredmet,
        /// ValmeraFajl and ValmeraPoljeSemaIzabrano.
        /// </summary>
        public ValmeraWebPackages GetValmeraPackages(String parameters)
        {
            // Created outside the try so it exists for the whole method. On a normal return it
            // holds exactly one package, even when the reply has no data rows.
            ValmeraWebPackages valmeraPackages = new ValmeraWebPackages();

            try
            {
                // A single package receives every table's rows. The reply's tables are not split
                // into several packages.
                ValmeraWebPackage valmeraPackage = new ValmeraWebPackage();

                String response = "";
                DataTable dtPackage = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[valmeraPackages.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraPackages");
                File.WriteAllText(Path.Combine(workFolder, valmeraPackages.GetTypeCollectionObject()) + ".xml", response);
                DataSet valmeraDataSet = new DataSet();
                DataTable webServiceInfo = new DataTable();
                DataTable predmeti = new DataTable();
                DataTable fajlovi = new DataTable();
                DataTable poljeSemaIzabranoKolekcija = new DataTable();

                // The ref tables are passed in the order info, items, selected values, files,
                // which differs from the order they are declared in. The loop below then rebinds
                // each one by table name.
                valmeraDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, valmeraPackages.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref predmeti, ref poljeSemaIzabranoKolekcija, ref fajlovi);

                // Tables are matched by exact TableName. A name missing from the data set leaves
                // the variable as the XMLToDataSet call left it.
                for (int i = 0; i < valmeraDataSet.Tables.Count; i++)
                {
                    if (valmeraDataSet.Tables[i].TableName == "WebServiceInfo")
                        webServiceInfo = valmeraDataSet.Tables[i];
                    if (valmeraDataSet.Tables[i].TableName == "ValmeraPredmet")
                        predmeti = valmeraDataSet.Tables[i];
                    if (valmeraDataSet.Tables[i].TableName == "ValmeraFajl")
                        fajlovi = valmeraDataSet.Tables[i];
                    if (valmeraDataSet.Tables[i].TableName == "ValmeraPoljeSemaIzabrano")
                        poljeSemaIzabranoKolekcija = valmeraDataSet.Tables[i];
                }

                // Each row replaces the last, so with several info rows only the last is kept.
                foreach (DataRow dr in webServiceInfo.Rows)
                {
                    valmeraPackage.WebServiceInfo = new WebServiceInfo(dr);
                }

                // Only one ValmeraPredmet fits on a package, so again the last row wins.
                foreach (DataRow dr in predmeti.Rows)
                {
                    valmeraPackage.ValmeraPredmet = new ValmeraPredmet(dr);
                }

                foreach (DataRow dr in poljeSemaIzabranoKolekcija.Rows)
                {
                    // Relies on a new ValmeraWebPackage having non-null child collections,
                    // because none are created here.
                    valmeraPackage.ValmeraPoljeSemaIzabranoKolekcija.Add(new ValmeraPoljeSemaIzabrano(dr));
                }

                foreach (DataRow dr in fajlovi.Rows)
                {
                    valmeraPackage.ValmeraFajlKolekcija.Add(new ValmeraFajl(dr));
                }

                // Added only after every table is read, so a parse error leaves valmeraPackages
                // empty and the method throws instead of returning.
                valmeraPackages.Add(valmeraPackage);
                File.Delete(Path.Combine(workFolder, valmeraPackages.GetTypeCollectionObject()) + ".xml");
                return valmeraPackages;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0034: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads lister configuration entries with the standard Valmera flow. Rows become
        /// ValmeraListerConfig objects, and failures are wrapped with the text "Error 0036".
        /// </summary>
        public ValmeraListerConfigs GetValmeraListerConfig(String parameters)
        {
            try
            {
                ValmeraListerConfigs valmeraListerConfigs = new ValmeraListerConfigs();
                ValmeraListerConfig valmeraListerConfig;

                String response = "";
                DataTable dtValmeraListerConfigs = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[valmeraListerConfigs.GetTypeCollectionObject()]), ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValmeraListerConfig");
                File.WriteAllText(Path.Combine(workFolder, valmeraListerConfigs.GetTypeCollectionObject()) + ".xml", response);
                dtValmeraListerConfigs = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valmeraListerConfigs.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValmeraListerConfigs.Rows)
                {
                    valmeraListerConfig = new ValmeraListerConfig(dr);
                    valmeraListerConfigs.Add(valmeraListerConfig);
                    valmeraListerConfig = null;
                }

                File.Delete(Path.Combine(workFolder, valmeraListerConfigs.GetTypeCollectionObject()) + ".xml");
                return valmeraListerConfigs;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0036 " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

		/// <summary>
		/// Reads prices with the standard Valmera flow and fills each price's Opis from the shared
		/// Common.CeneOpis list by its Id. Failures are wrapped as Error 0037.
		/// </summary>
		public ValmeraPrices GetValmeraPrices(String parameters)
		{
			try
			{
				ValmeraPrices valmeraPrices = new ValmeraPrices();
				ValmeraPrice valmeraPrice;

				String response = "";
				DataTable dtValmeraPrices = new DataTable();

				servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices[valmeraPrices.GetTypeCollectionObject()]), ref response);
				if (!response.Contains("<?xml version=\"1.0\"?>"))
					throw new Exception("GetValmeraPrices");
				File.WriteAllText(Path.Combine(workFolder, valmeraPrices.GetTypeCollectionObject()) + ".xml", response);
				dtValmeraPrices = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valmeraPrices.GetTypeCollectionObject()) + ".xml");

				foreach (DataRow dr in dtValmeraPrices.Rows)
				{
					valmeraPrice = new ValmeraPrice(dr);
					// When CeneOpis.Count is less than Id the description is empty; otherwise the
					// entry at index Id is used. For example, with Count 5, Id 7 gives "" and Id 2
					// gives CeneOpis[2].
					valmeraPrice.Opis = Common.CeneOpis.Count < valmeraPrice.Id ? "" : Common.CeneOpis[valmeraPrice.Id];
					valmeraPrices.Add(valmeraPrice);
					valmeraPrice = null;
				}

				File.Delete(Path.Combine(workFolder, valmeraPrices.GetTypeCollectionObject()) + ".xml");
				return valmeraPrices;
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0037: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
			}
		}

        /// <summary>
        /// Sends each package in lwp to the update endpoint and replaces lwp with the packages the
        /// server sends back. Each package is XML-serialized, prepared by XmlPrepareForServer,
        /// URL-encoded as UTF-8, and POSTed as the XMLString form field. A reply without the
        /// expected WebPackage prefix sets lwp to null and returns quietly, dropping the replies
        /// already gathered. Any exception also sets lwp to null before rethrowing.
        /// </summary>
        public void SetValmeraPackage(String parameters, ref ValmeraWebPackages lwp)
        {
            ValmeraWebPackages valmeraWebPackages = new ValmeraWebPackages();
            try
            {
                // foreach evaluates lwp once, so reassigning lwp inside the loop does not change
                // which packages are sent.
                foreach (ValmeraWebPackage lp in lwp)
                {
                    ValmeraWebPackage valmeraWebPackage = new ValmeraWebPackage();

                    DataSet valmeraDataSet = new DataSet();
                    DataTable dtPackage = new DataTable();

                    String response = "";
                    String xml = "";
                    StringBuilder sb = new StringBuilder();
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ValmeraWebPackage));
                    StringWriter stm = new StringWriter(sb);
                    // XmlSerializer writes into a StringWriter, whose Encoding is UTF-16. Its
                    // BodyName is passed on to XmlPrepareForServer.
                    xs.Serialize(stm, lp);
                    xml = stm.ToString();
                    XMLFormat.XmlPrepareForServer(ref xml, lwp.GetTypeCollectionObject(), stm.Encoding.BodyName);
                    // The XML is turned into UTF-8 bytes and URL-encoded so it survives inside the
                    // form string. The single-item writers below send their XML without this step.
                    xml = HttpUtility.UrlEncode(System.Text.Encoding.UTF8.GetBytes(xml));
                    // The endpoint key is "Update" followed by the collection type name, separate
                    // from the key used by GetValmeraPackages.
                    servis.SetPostXml(parameters + "&XMLString=" + xml, Path.Combine(servicePath, ListServices.mapValmeraServices["Update" + lwp.GetTypeCollectionObject()]), ref response);
                    // Unlike the readers, success needs this exact prefix, with its newline and
                    // the NewDataSet and WebPackage elements, somewhere in the reply.
                    if (!response.Contains("<?xml version=\"1.0\"?>\n<xml encoding=\"UTF-8\"><NewDataSet><WebPackage>"))
                    {
                        // A rejected package ends the whole call. The caller sees null rather than
                        // an exception, and later packages are not sent.
                        lwp = null;
                        return;
                    }

                    File.WriteAllText(Path.Combine(workFolder, lwp.GetTypeCollectionObject()) + ".xml", response);

                    DataTable webServiceInfo = new DataTable();
                    DataTable predmeti = new DataTable();
                    DataTable fajlovi = new DataTable();
                    DataTable poljeSemaIzabranoKolekcija = new DataTable();

                    // The same reading as GetValmeraPackages, with the same ref order, but every
                    // child below first gets a fresh default, so a missing table gives an empty
                    // value instead of a leftover.
                    valmeraDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, lwp.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref predmeti, ref poljeSemaIzabranoKolekcija, ref fajlovi);

                    for (int i = 0; i < valmeraDataSet.Tables.Count; i++)
                    {
                        if (valmeraDataSet.Tables[i].TableName == "WebServiceInfo")
                            webServiceInfo = valmeraDataSet.Tables[i];
                        if (valmeraDataSet.Tables[i].TableName == "ValmeraPredmet")
                            predmeti = valmeraDataSet.Tables[i];
                        if (valmeraDataSet.Tables[i].TableName == "ValmeraFajl")
                            fajlovi = valmeraDataSet.Tables[i];
                        if (valmeraDataSet.Tables[i].TableName == "ValmeraPoljeSemaIzabrano")
                            poljeSemaIzabranoKolekcija = valmeraDataSet.Tables[i];
                    }
                    // With no info row the package keeps this blank WebServiceInfo, and with
                    // several rows the last one wins.
                    valmeraWebPackage.WebServiceInfo = new WebServiceInfo();
                    foreach (DataRow dr in webServiceInfo.Rows)
                    {
                        valmeraWebPackage.WebServiceInfo = new WebServiceInfo(dr);
                    }
                    valmeraWebPackage.ValmeraPredmet = new ValmeraPredmet();
                    foreach (DataRow dr in predmeti.Rows)
                    {
                        valmeraWebPackage.ValmeraPredmet = new ValmeraPredmet(dr);
                    }
                    // A new collection per reply, so rows from one package never end up in the
                    // next.
                    valmeraWebPackage.ValmeraPoljeSemaIzabranoKolekcija = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (DataRow dr in poljeSemaIzabranoKolekcija.Rows)
                    {
                        valmeraWebPackage.ValmeraPoljeSemaIzabranoKolekcija.Add(new ValmeraPoljeSemaIzabrano(dr));
                    }
                    valmeraWebPackage.ValmeraFajlKolekcija = new ValmeraFajlKolekcija();
                    foreach (DataRow dr in fajlovi.Rows)
                    {
                        valmeraWebPackage.ValmeraFajlKolekcija.Add(new ValmeraFajl(dr));
                    }

                    // valmeraWebPackages gathers replies across iterations, so after the loop lwp
                    // holds one server copy for each package sent, in sending order.
                    valmeraWebPackages.Add(valmeraWebPackage);
                    File.Delete(Path.Combine(workFolder, lwp.GetTypeCollectionObject()) + ".xml");
                    // valmeraWebPackages has the same type as the original lwp, so the
                    // GetTypeCollectionObject calls on lwp in later iterations still give the same
                    // endpoint key and file name.
                    lwp = valmeraWebPackages;
                }
            }
            catch (ValmeraException ex)
            {
                // Clearing the ref on failure stops the caller from keeping a collection that was
                // only partly replaced.
                lwp = null;
                throw ex;
            }
            catch (Exception ex)
            {
                lwp = null;
                throw new ValmeraException("Error 0029: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Sends each subject item on its own. The item is XML-serialized, prepared with the
        /// collection name, and POSTed as XMLString to the "Update" endpoint for the collection.
        /// The whole reply is then converted to an Int32 and stored as p.Id. A failure ends the
        /// loop, so the items after it are not sent. Failures are reported as Error 0032.
        /// </summary>
        public void SetValmeraPredmeti(String parameters, ref ValmeraPredmetKolekcija lp)
        {
            try
            {
                ValmeraPredmet p;

                foreach (ValmeraPredmet lpK in lp)
                {
                    String response = "";

                    p = lpK;
                    String xml = "";
                    StringBuilder sb = new StringBuilder();
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ValmeraPredmet));
                    StringWriter stm = new StringWriter(sb);
                    xs.Serialize(stm, p);
                    xml = stm.ToString();
                    XMLFormat.XmlPrepareForServer(ref xml, lp.GetTypeCollectionObject(), stm.Encoding.BodyName);
                    // The XML goes into the form string without URL encoding, unlike in
                    // SetValmeraPackage.
                    servis.SetPostXml(parameters + "&XMLString=" + xml, Path.Combine(servicePath, ListServices.mapValmeraServices["Update" + lp.GetTypeCollectionObject()]), ref response);
                    // The reply must contain the XML declaration to pass this check.
                    if (!response.Contains("<?xml version=\"1.0\"?>"))
                        throw new Exception("SetValmeraPredmeti");

                    // Convert.ToInt32 parses the entire reply text. Text that is not an integer
                    // throws FormatException, which is wrapped as Error 0032.
                    p.Id = Convert.ToInt32(response);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0032: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same per-item flow as SetValmeraPredmeti, for file records.
        /// </summary>
        public void SetValmeraFajlovi(String parameters, ref ValmeraFajlKolekcija lf)
        {
            try
            {
                ValmeraFajl f;

                foreach (ValmeraFajl lfK in lf)
                {
                    String response = "";

                    f = lfK;
                    String xml = "";
                    StringBuilder sb = new StringBuilder();
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ValmeraFajl));
                    StringWriter stm = new StringWriter(sb);
                    xs.Serialize(stm, f);
                    xml = stm.ToString();
                    XMLFormat.XmlPrepareForServer(ref xml, lf.GetTypeCollectionObject(), stm.Encoding.BodyName);
                    servis.SetPostXml(parameters + "&XMLString=" + xml, Path.Combine(servicePath, ListServices.mapValmeraServices["Update" + lf.GetTypeCollectionObject()]), ref response);
                    if (!response.Contains("<?xml version=\"1.0\"?>"))
                        throw new Exception("SetValmeraFajlovi");

                    // As in SetValmeraPredmeti, the whole reply is parsed as the new Id. A parse
                    // failure is wrapped as Error 0030.
                    f.Id = Convert.ToInt32(response);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0030: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Same per-item flow as SetValmeraPredmeti, for selected field-scheme values.
        /// </summary>
        public void SetValmeraPoljeSemaIzabrano(String parameters, ref ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            try
            {
                ValmeraPoljeSemaIzabrano f;

                foreach (ValmeraPoljeSemaIzabrano lpsiK in psi)
                {
                    String response = "";

                    f = lpsiK;
                    String xml = "";
                    StringBuilder sb = new StringBuilder();
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ValmeraPoljeSemaIzabrano));
                    StringWriter stm = new StringWriter(sb);
                    xs.Serialize(stm, f);
                    xml = stm.ToString();
                    XMLFormat.XmlPrepareForServer(ref xml, psi.GetTypeCollectionObject(), stm.Encoding.BodyName);
                    servis.SetPostXml(parameters + "&XMLString=" + xml, Path.Combine(servicePath, ListServices.mapValmeraServices["Update" + psi.GetTypeCollectionObject()]), ref response);
                    if (!response.Contains("<?xml version=\"1.0\"?>"))
                        throw new Exception("SetValmeraPoljeSemaIzabrano");

                    // The whole reply is parsed as the new Id, and a parse failure is wrapped as
                    // Error 0031.
                    f.Id = Convert.ToInt32(response);
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0031: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Asks the "FirstLogin" endpoint for the user's id and returns it. Convert.ToInt32 accepts
        /// surrounding whitespace, and any text it cannot parse is swallowed, so 0 means no usable
        /// id. Only failures of the post itself, or a missing map key, reach the outer handlers and
        /// become Error 0017.
        /// </summary>
        public int GetIdValmeraUser(String parameters)
		{
			try
			{
				String response = "";
                          
                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapValmeraServices["FirstLogin"]), ref response);
                int id = 0;
                try
                {
                    id = Convert.ToInt32(response);
                }
                catch (Exception)
                { 
                }
                return id;
			}
			catch (ValmeraException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				throw new ValmeraException("Error 0017: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
			}
		}

		/// <summary>
		/// Returns FileCommunication.UploadFile's result unchanged. There is no try here, so its
		/// exceptions reach the caller unwrapped.
		/// </summary>
		public Int32 UploadValmeraFile(String parameters, string filePath)
		{
			return FileCommunication.UploadFile(Path.Combine(servicePath, ListServices.mapValmeraServices["UploadPicture"]) + "?" + parameters, filePath);
		}

		/// <summary>
		/// Downloads each file from picturePathDownload into a subfolder of picturePath named Id %
		/// 100, and returns the sum of DownloadFile's results. For example, Id 1234 goes to
		/// picturePath\34. C# keeps the sign of the dividend, so Id -5 would give the folder "-5".
		/// </summary>
		public Int32 DownloadValmeraFile(ValmeraFajlKolekcija fajlovi, String picturePath)
		{
			int broj = 0;
			foreach(ValmeraFajl lf in fajlovi)
				broj += FileCommunication.DownloadFile(picturePathDownload, lf, Path.Combine(picturePath, (lf.Id % 100).ToString()));

			return broj;
		}
		/// <summary>
		/// Like DownloadValmeraFile, but skips each file whose path from GetFilePath already
		/// exists. The check uses fileDirectory and fileSubDirectory while the download goes under
		/// picturePath, so these should point at the same tree for the skip to match.
		/// </summary>
		public Int32 PartialDownloadValmeraFile(ValmeraFajlKolekcija fajlovi, String picturePath, String fileDirectory, String fileSubDirectory)
		{
			int broj = 0;
			foreach(ValmeraFajl lf in fajlovi)
			{
				if(!File.Exists(GetFilePath(lf, fileDirectory, fileSubDirectory)))
					broj += FileCommunication.DownloadFile(picturePathDownload, lf, Path.Combine(picturePath, (lf.Id % 100).ToString()));
			}

			return broj;
		}
		/// <summary>
		/// Uploads each file found at GetFilePath, adding predmetID and IDSlikaNova to the query,
		/// and returns the sum of UploadFile's results. The first failure that throws ends the loop
		/// without wrapping.
		/// </summary>
		public Int32 UploadValmeraFile(ValmeraFajlKolekcija fajlovi, String parameters, String fileDirectory, String fileSubDirectory)
		{
			int broj = 0;
			foreach(ValmeraFajl lf in fajlovi)
				broj += FileCommunication.UploadFile(Path.Combine(servicePath, ListServices.mapValmeraServices["UploadPicture"]) + "?" + parameters + "&predmetID=" + lf.IdPredmet + "&IDSlikaNova=" + lf.Id, GetFilePath(lf, fileDirectory, fileSubDirectory));

			return broj;
		}
        /// <summary>
        /// Returns how many deletions failed, not how many succeeded. Each false from
        /// FileSystem.DeleteFile adds 1, so three files with one failed deletion return 1.
        /// </summary>
        public Int32 DeleteLocalFile(ValmeraFajlKolekcija fajlovi, String fileDirectory, String fileSubDirectory)
        {
            FileSystem fs = new FileSystem();

            int broj = 0;
            foreach (ValmeraFajl lf in fajlovi)
                broj += fs.DeleteFile(GetFilePath(lf, fileDirectory, fileSubDirectory)) ? 0 : 1;

            return broj;
        }
        /// <summary>
        /// Builds the local picture path by plain concatenation, so fileDirectory and
        /// fileSubDirectory must already end with a separator. An Id of 0 or below means a file not
        /// yet known to the server, which is named by Uid in fileSubDirectory. Otherwise the file
        /// sits in bucket Id % 100: fileDirectory "C:\pics\" and Id 1234 give
        /// "C:\pics\34\1234.jpg".
        /// </summary>
        public String GetFilePath(ValmeraFajl lf, String fileDirectory, String fileSubDirectory)
		{
	 		string path;

	 		if(lf.Id <= 0)
	 			path = fileSubDirectory + lf.Uid + ".jpg";
	 		else
	 			path = fileDirectory + (lf.Id % 100).ToString() + "\\" + lf.Id.ToString() + ".jpg";
	 		return path;
		}

        /// <summary>
        /// POSTs each rating to the "Oceni" endpoint and reads the reply as XML. The text of every
        /// ErrorResult element is recorded in IDPredmetProblem under the rated item's id. Only the
        /// comment is URL-encoded. A null Komentar or a reply that is not XML throws, which ends
        /// the loop and is wrapped as Error 0032.
        /// </summary>
        public void SetOcene(String parameters, Ocene ocene, ref Dictionary<int, string> IDPredmetProblem)
        {
            try
            {
                foreach (Ocena o in ocene)
                {
                    String response = "";

                    DataTable dtPackage = new DataTable();

                    servis.SetPostXml(parameters
                        + "&IDPredmet=" + o.IdPredmet
                        + "&Ocena=" + o.OcenaValue
                        + "&Komentar=" + HttpUtility.UrlEncode(o.Komentar.Trim())
                        + "&IDKorisnikOcenjen=" + o.IdKorisnik, Path.Combine(servicePath, ListServices.mapValmeraServices["Oceni"]), ref response);

                    XmlDocument doc = new XmlDocument();
                    // LoadXml throws on any reply that is not well-formed XML, so even a
                    // plain-text success reply ends the loop here.
                    doc.LoadXml(response);
                    XmlNodeList list = doc.SelectNodes("//ErrorResult");
                    foreach (XmlNode node in list)
                    {
                        try
                        {
                            // Dictionary.Add throws on a key that is already present, and the
                            // empty catch swallows that. Only the first error per item is kept,
                            // and a key the caller already added is never overwritten.
                            if (node.Name == "ErrorResult")
                                IDPredmetProblem.Add(o.IdPredmet, node.InnerText);
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0032: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        #endregion

        #region VALLETOR
        /// <summary>
        /// Reads Valletor users as XML over GET. The rows map through ValletorKorisnik's
        /// one-argument constructor. Failures use Error 0038, the same number as
        /// GetJSONValletorKorisnici.
        /// </summary>
        public ValletorKorisnikKolekcija GetValletorKorisnici(String parameters)
        {
            try
            {
                ValletorKorisnikKolekcija valletorKorisnici = new ValletorKorisnikKolekcija();
                ValletorKorisnik valletorKorisnik;

                String response = "";
                DataTable dtValletorKorisnici = new DataTable();

                // Valletor readers use GET with the parameters as the query string, and the
                // endpoint comes from mapServices rather than mapValmeraServices.
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKorisnici.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorKorisnici");
                // After the GET the flow is the same as the Valmera readers: write the file, parse
                // it, map the rows, delete the file.
                File.WriteAllText(Path.Combine(workFolder, valletorKorisnici.GetTypeCollectionObject()) + ".xml", response);
                dtValletorKorisnici = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valletorKorisnici.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValletorKorisnici.Rows)
                {
                    valletorKorisnik = new ValletorKorisnik(dr);
                    valletorKorisnici.Add(valletorKorisnik);
                    valletorKorisnik = null;
                }

                File.Delete(Path.Combine(workFolder, valletorKorisnici.GetTypeCollectionObject()) + ".xml");
                return valletorKorisnici;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0038: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// The package rows are not stored on the returned object. They are appended to the five
        /// collections the caller passes by ref, which must not be null. The returned
        /// ValletorWebPackages is always empty, and the WebServiceInfo read here goes onto a local
        /// package that is never returned.
        /// </summary>
        public ValletorWebPackages GetValletorPackages(string parameters, ref ValletorPredmetKolekcija kpk, ref ValletorFajlKolekcija kfk,
            ref ValletorPoljeSemaIzabranoKolekcija kpsik, ref ValletorLagerKolekcija klk, ref ValletorLagerPoljaKolekcija klpk)
        {
            try
            {
                ValletorWebPackages valletorWebPackages = new ValletorWebPackages();
                ValletorWebPackage kwp = new ValletorWebPackage();

                String response = "";
                DataTable dtPackage = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorWebPackages.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPackages");
                File.WriteAllText(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml", response);
                DataSet valletorDataSet = new DataSet();
                DataTable webServiceInfo = new DataTable();
                DataTable kpr = new DataTable();
                DataTable kf = new DataTable();
                DataTable kpsi = new DataTable();
                DataTable kl = new DataTable();
                DataTable klp = new DataTable();

                // Only four tables are passed by ref. The lager tables kl and klp are filled only
                // by the name match below, and stay as empty new tables when the reply has none.
                valletorDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref kpr, ref kpsi, ref kf);

                for (int i = 0; i < valletorDataSet.Tables.Count; i++)
                {
                    if (valletorDataSet.Tables[i].TableName == "WebServiceInfo")
                        webServiceInfo = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorPredmet")
                        kpr = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorFajl")
                        kf = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorPoljeSemaIzabrano")
                        kpsi = valletorDataSet.Tables[i];
                    // A reply without ValletorLager or ValletorLagerPolja tables adds nothing to
                    // klk or klpk.
                    if (valletorDataSet.Tables[i].TableName == "ValletorLager")
                        kl = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorLagerPolja")
                        klp = valletorDataSet.Tables[i];
                }

                foreach (DataRow dr in webServiceInfo.Rows)
                {
                    kwp.WebServiceInfo = new WebServiceInfo(dr);
                }

                // Rows are appended, so existing entries in the caller's collections stay. Calling
                // twice with the same collections doubles the rows.
                foreach (DataRow dr in kpr.Rows)
                {
                    kpk.Add(new ValletorPredmet(dr, true));
                }

                foreach (DataRow dr in kf.Rows)
                {
                    kfk.Add(new ValletorFajl(dr, true));
                }

                foreach (DataRow dr in kpsi.Rows)
                {
                    kpsik.Add(new ValletorPoljeSemaIzabrano(dr, true));
                }

                foreach (DataRow dr in kl.Rows)
                {
                    klk.Add(new ValletorLager(dr, true));
                }

                foreach (DataRow dr in klp.Rows)
                {
                    klpk.Add(new ValletorLagerPolja(dr, true));
                }

                File.Delete(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml");
                // The file is deleted before returning, but an exception in the mapping above
                // leaves it in workFolder.
                return valletorWebPackages;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0039" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Returns one package. The server's empty reply gives back a new, empty ValletorWebPackage
        /// instead of an exception.
        /// </summary>
        public ValletorWebPackage GetValletorPackage(String parameters)
        {
            try
            {
                ValletorWebPackages valletorWebPackages = new ValletorWebPackages();
                ValletorWebPackage kwp = new ValletorWebPackage();

                String response = "";
                DataTable dtPackage = new DataTable();

                // Unlike GetValletorPackages, this uses the "Update" endpoint key, still over GET.
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["Update" + valletorWebPackages.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                // The error text names GetValletorPackages, and the wrap below uses Error 0039 as
                // that method does, so the two cannot be told apart by message.
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPackages");
                // The match must be exact, with a single newline and a self-closed root element.
                // Any other form, for example with extra whitespace, goes on to be parsed.
                if (response == "<?xml version=\"1.0\"?>\n<ValletorWebPackages/>")
                    return kwp;
                File.WriteAllText(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml", response);
                DataSet valletorDataSet = new DataSet();
                DataTable webServiceInfo = new DataTable();
                DataTable kpr = new DataTable();
                DataTable kf = new DataTable();
                DataTable kpsi = new DataTable();
                DataTable kl = new DataTable();
                DataTable klp = new DataTable();

                // As in GetValletorPackages, the lager tables are filled only by the name match
                // below.
                valletorDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref kpr, ref kpsi, ref kf);

                for (int i = 0; i < valletorDataSet.Tables.Count; i++)
                {
                    if (valletorDataSet.Tables[i].TableName == "WebServiceInfo")
                        webServiceInfo = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorPredmet")
                        kpr = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorFajl")
                        kf = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorPoljeSemaIzabrano")
                        kpsi = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorLager")
                        kl = valletorDataSet.Tables[i];
                    if (valletorDataSet.Tables[i].TableName == "ValletorLagerPolja")
                        klp = valletorDataSet.Tables[i];
                }

                foreach (DataRow dr in webServiceInfo.Rows)
                {
                    kwp.WebServiceInfo = new WebServiceInfo(dr);
                }

                // One ValletorPredmet per package, so the last row wins. With no rows the package
                // keeps whatever a new ValletorWebPackage starts with.
                foreach (DataRow dr in kpr.Rows)
                {
                    kwp.ValletorPredmet = new ValletorPredmet(dr, true);
                }

                // Each child collection is created fresh before filling, so a missing table gives
                // an empty collection rather than null.
                kwp.ValletorPoljeSemaIzabranoKolekcija = new ValletorPoljeSemaIzabranoKolekcija();
                foreach (DataRow dr in kpsi.Rows)
                {
                    kwp.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano(dr, true));
                }

                kwp.ValletorFajlKolekcija = new ValletorFajlKolekcija();
                foreach (DataRow dr in kf.Rows)
                {
                    kwp.ValletorFajlKolekcija.Add(new ValletorFajl(dr, true));
                }

                kwp.ValletorLagerKolekcija = new ValletorLagerKolekcija();
                foreach (DataRow dr in kl.Rows)
                {
                    kwp.ValletorLagerKolekcija.Add(new ValletorLager(dr, true));
                }

                kwp.ValletorLagerPoljaKolekcija = new ValletorLagerPoljaKolekcija();
                foreach (DataRow dr in klp.Rows)
                {
                    kwp.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja(dr, true));
                }

                File.Delete(Path.Combine(workFolder, valletorWebPackages.GetTypeCollectionObject()) + ".xml");
                return kwp;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0039" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads Valletor subgroups as XML over GET. Rows use the two-argument constructor with
        /// true, and failures are wrapped as Error 0040, the same number as the JSON reader.
        /// </summary>
        public ValletorPodGrupaKolekcija GetValletorPodGrupe(String parameters)
        {
            try
            {
                ValletorPodGrupaKolekcija podGrupe = new ValletorPodGrupaKolekcija();
                ValletorPodGrupa podGrupa;

                String response = "";
                DataTable dtPodGrupe = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[podGrupe.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPodGrupe");
                File.WriteAllText(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml", response);
                dtPodGrupe = XMLFormat.XMLToDataTable(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPodGrupe.Rows)
                {
                    podGrupa = new ValletorPodGrupa(dr, true);
                    podGrupe.Add(podGrupa);
                    podGrupa = null;
                }

                File.Delete(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml");
                return podGrupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0040" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads Valletor field types the same way, with the two-argument row constructor. Failures
        /// are wrapped as Error 0041.
        /// </summary>
        public ValletorPoljeVrstaKolekcija GetValletorPoljeVrste(String parameters)
        {
            try
            {
                ValletorPoljeVrstaKolekcija poljeVrste = new ValletorPoljeVrstaKolekcija();
                ValletorPoljeVrsta poljeVrsta;

                String response = "";
                DataTable dtPoljeVrste = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeVrste.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPoljeVrste");
                File.WriteAllText(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeVrste = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml");


                foreach (DataRow dr in dtPoljeVrste.Rows)
                {
                    poljeVrsta = new ValletorPoljeVrsta(dr, true);
                    poljeVrste.Add(poljeVrsta);
                    poljeVrsta = null;
                }

                File.Delete(Path.Combine(workFolder, poljeVrste.GetTypeCollectionObject()) + ".xml");
                return poljeVrste;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0041" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads Valletor field schemes the same way. Failures are wrapped as Error 0042.
        /// </summary>
        public ValletorPoljeSemaKolekcija GetValletorPoljeSeme(String parameters)
        {
            try
            {
                ValletorPoljeSemaKolekcija poljeSeme = new ValletorPoljeSemaKolekcija();
                ValletorPoljeSema poljeSema;

                String response = "";
                DataTable dtPoljeSeme = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSeme.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPoljeSeme");
                File.WriteAllText(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSeme = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSeme.Rows)
                {
                    poljeSema = new ValletorPoljeSema(dr, true);
                    poljeSeme.Add(poljeSema);
                    poljeSema = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSeme.GetTypeCollectionObject()) + ".xml");
                return poljeSeme;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0042" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads Valletor scheme-has-value records the same way. Failures are wrapped as Error
        /// 0043.
        /// </summary>
        public ValletorPoljeSemaImaVrednostKolekcija GetValletorPoljeSemaImaVrednosti(String parameters)
        {
            try
            {
                ValletorPoljeSemaImaVrednostKolekcija poljeSemaImaVrednosti = new ValletorPoljeSemaImaVrednostKolekcija();
                ValletorPoljeSemaImaVrednost poljeSemaVrednost;

                String response = "";
                DataTable dtPoljeSemaImaVrednosti = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSemaImaVrednosti.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPoljeSemaImaVrednosti");
                File.WriteAllText(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSemaImaVrednosti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSemaImaVrednosti.Rows)
                {
                    poljeSemaVrednost = new ValletorPoljeSemaImaVrednost(dr, true);
                    poljeSemaImaVrednosti.Add(poljeSemaVrednost);
                    poljeSemaVrednost = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSemaImaVrednosti.GetTypeCollectionObject()) + ".xml");
                return poljeSemaImaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0043" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads Valletor scheme values the same way. Failures are wrapped as Error 0044.
        /// </summary>
        public ValletorPoljeSemaVrednostKolekcija GetValletorPoljeSemaVrednosti(String parameters)
        {
            try
            {
                ValletorPoljeSemaVrednostKolekcija poljeSemaVrednosti = new ValletorPoljeSemaVrednostKolekcija();
                ValletorPoljeSemaVrednost poljeSemaVrednost;

                String response = "";
                DataTable dtPoljeSemaVrednosti = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSemaVrednosti.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPoljeSemaVrednosti");
                File.WriteAllText(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml", response);
                dtPoljeSemaVrednosti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPoljeSemaVrednosti.Rows)
                {
                    poljeSemaVrednost = new ValletorPoljeSemaVrednost(dr, true);
                    poljeSemaVrednosti.Add(poljeSemaVrednost);
                    poljeSemaVrednost = null;
                }

                File.Delete(Path.Combine(workFolder, poljeSemaVrednosti.GetTypeCollectionObject()) + ".xml");
                return poljeSemaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0044" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads catalog entries over GET. Rows use the one-argument constructor, unlike most
        /// Valletor XML readers. Failures use Error 0048, which GetValletorPredmetKupljen also
        /// uses.
        /// </summary>
        public ValletorKatalogKolekcija GetValletorKatalog(String parameters)
        {
            try
            {
                ValletorKatalogKolekcija valletorKatalog = new ValletorKatalogKolekcija();
                ValletorKatalog valletorKataloga;

                String response = "";
                DataTable dtValletorKatalog = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKatalog.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorKatalog");
                File.WriteAllText(Path.Combine(workFolder, valletorKatalog.GetTypeCollectionObject()) + ".xml", response);
                dtValletorKatalog = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valletorKatalog.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValletorKatalog.Rows)
                {
                    valletorKataloga = new ValletorKatalog(dr);
                    valletorKatalog.Add(valletorKataloga);
                    valletorKataloga = null;
                }

                File.Delete(Path.Combine(workFolder, valletorKatalog.GetTypeCollectionObject()) + ".xml");
                return valletorKatalog;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0048" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads which catalogs have files, with the one-argument row constructor. Failures are
        /// wrapped as Error 0049.
        /// </summary>
        public ValletorKatalogImaFajlKolekcija GetValletorKatalogImaFajl(String parameters)
        {
            try
            {
                ValletorKatalogImaFajlKolekcija valletorKatalogImaFajl = new ValletorKatalogImaFajlKolekcija();
                ValletorKatalogImaFajl valletorKatalogaImaFajl;

                String response = "";
                DataTable dtValletorKatalogImaFajl = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKatalogImaFajl.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorKatalogImaFajl");
                File.WriteAllText(Path.Combine(workFolder, valletorKatalogImaFajl.GetTypeCollectionObject()) + ".xml", response);
                dtValletorKatalogImaFajl = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valletorKatalogImaFajl.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValletorKatalogImaFajl.Rows)
                {
                    valletorKatalogaImaFajl = new ValletorKatalogImaFajl(dr);
                    valletorKatalogImaFajl.Add(valletorKatalogaImaFajl);
                    valletorKatalogaImaFajl = null;
                }

                File.Delete(Path.Combine(workFolder, valletorKatalogImaFajl.GetTypeCollectionObject()) + ".xml");
                return valletorKatalogImaFajl;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0049" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Reads bought items with the two-argument row constructor. Failures share Error 0048 with
        /// the catalog readers.
        /// </summary>
        public ValletorPredmetKupljenKolekcija GetValletorPredmetKupljen(String parameters)
        {
            try
            {
                ValletorPredmetKupljenKolekcija predmetKupljen = new ValletorPredmetKupljenKolekcija();
                ValletorPredmetKupljen predmetKupljena;

                String response = "";
                DataTable dtPredmetKupljen = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[predmetKupljen.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorPredmetKupljen");
                File.WriteAllText(Path.Combine(workFolder, predmetKupljen.GetTypeCollectionObject()) + ".xml", response);
                dtPredmetKupljen = XMLFormat.XMLToDataTable(Path.Combine(workFolder, predmetKupljen.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPredmetKupljen.Rows)
                {
                    predmetKupljena = new ValletorPredmetKupljen(dr, true);
                    predmetKupljen.Add(predmetKupljena);
                    predmetKupljena = null;
                }

                File.Delete(Path.Combine(workFolder, predmetKupljen.GetTypeCollectionObject()) + ".xml");
                return predmetKupljen;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0048" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Valletor version of GetValmeraVerzijaBaze, using GET and the "VerzijaBaze" key of
        /// mapServices. It writes the same workFolder\VerzijaBaze.xml file, so the two must not run
        /// at the same time. The last row wins, and an empty table returns the default object.
        /// </summary>
        public ValletorVerzijaBaze GetValletorVerzijaBaze(String parameters)
        {
            try
            {
                ValletorVerzijaBaze verzijaBaze = new ValletorVerzijaBaze();

                String response = "";
                DataTable dtVerzijaBaze = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["VerzijaBaze"]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorVerzijaBaze");
                File.WriteAllText(Path.Combine(workFolder, "VerzijaBaze") + ".xml", response);
                dtVerzijaBaze = XMLFormat.XMLToDataTable(Path.Combine(workFolder, "VerzijaBaze") + ".xml");

                foreach (DataRow dr in dtVerzijaBaze.Rows)
                {
                    verzijaBaze = null;
                    verzijaBaze = new ValletorVerzijaBaze(dr);
                }

                File.Delete(Path.Combine(workFolder, "VerzijaBaze") + ".xml");
                return verzijaBaze;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0045: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same endpoint and handling as GetValletorMaxTimeStamp. Only the error number differs.
        /// </summary>
        public MaxTableTimeStamps GetMaxTimeStampValletor(String parameters)
        {
            try
            {
                MaxTableTimeStamps maxTableTimeStamps = new MaxTableTimeStamps();
                MaxTableTimeStamp maxTableTimeStamp;

                String response = "";
                DataTable dtMaxTimeStamps = new DataTable();

                // The collection type name picks the endpoint, so GetValletorMaxTimeStamp, which
                // uses the same type and map, hits the same address.
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[maxTableTimeStamps.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetMaxTimeStamp");
                File.WriteAllText(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml", response);
                dtMaxTimeStamps = XMLFormat.XMLToDataTable(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtMaxTimeStamps.Rows)
                {
                    maxTableTimeStamp = new MaxTableTimeStamp(dr);
                    maxTableTimeStamps.Add(maxTableTimeStamp);
                    maxTableTimeStamp = null;
                }

                File.Delete(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");
                return maxTableTimeStamps;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0046: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads Valletor lister configuration over GET. Rows use the two-argument constructor, and
        /// failures are wrapped with the text "Error 0047".
        /// </summary>
        public ValletorListerConfigs GetValletorListerConfig(String parameters)
        {
            try
            {
                ValletorListerConfigs valletorListerConfigs = new ValletorListerConfigs();
                ValletorListerConfig valletorListerConfig;

                String response = "";
                DataTable dtValletorListerConfigs = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorListerConfigs.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorListerConfig");
                File.WriteAllText(Path.Combine(workFolder, valletorListerConfigs.GetTypeCollectionObject()) + ".xml", response);
                dtValletorListerConfigs = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valletorListerConfigs.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValletorListerConfigs.Rows)
                {
                    valletorListerConfig = new ValletorListerConfig(dr, true);
                    valletorListerConfigs.Add(valletorListerConfig);
                    valletorListerConfig = null;
                }

                File.Delete(Path.Combine(workFolder, valletorListerConfigs.GetTypeCollectionObject()) + ".xml");
                return valletorListerConfigs;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0047 " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Sync rows are built with the two-argument constructor, like the other Valletor XML
        /// readers.
        /// </summary>
        public ValletorSyncKolekcijaServer GetValletorSyncKolekcijaServer(String parameters)
        {
            try
            {
                ValletorSyncKolekcijaServer valletorSyncKolekcijaServer = new ValletorSyncKolekcijaServer();
                ValletorSyncServer valletorSyncServer;

                String response = "";
                DataTable dtValletorSyncs = new DataTable();

                // The endpoint key and the temporary file name both come from
                // ValletorSyncKolekcijaServer's type name.
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorSyncKolekcijaServer.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetValletorSyncKolekcijaServer");
                File.WriteAllText(Path.Combine(workFolder, valletorSyncKolekcijaServer.GetTypeCollectionObject()) + ".xml", response);
                dtValletorSyncs = XMLFormat.XMLToDataTable(Path.Combine(workFolder, valletorSyncKolekcijaServer.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtValletorSyncs.Rows)
                {
                    valletorSyncServer = new ValletorSyncServer(dr, true);
                    valletorSyncKolekcijaServer.Add(valletorSyncServer);
                    valletorSyncServer = null;
                }

                File.Delete(Path.Combine(workFolder, valletorSyncKolekcijaServer.GetTypeCollectionObject()) + ".xml");
                return valletorSyncKolekcijaServer;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0050: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Same request, parsing and result as GetMaxTimeStampValletor. It differs only in
        /// reporting failures as Error 0051.
        /// </summary>
        public MaxTableTimeStamps GetValletorMaxTimeStamp(String parameters)
        {
            try
            {
                MaxTableTimeStamps maxTableTimeStamps = new MaxTableTimeStamps();
                MaxTableTimeStamp maxTableTimeStamp;

                String response = "";
                DataTable dtMaxTimeStamps = new DataTable();

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[maxTableTimeStamps.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetMaxTimeStamp");
                File.WriteAllText(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml", response);
                dtMaxTimeStamps = XMLFormat.XMLToDataTable(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtMaxTimeStamps.Rows)
                {
                    maxTableTimeStamp = new MaxTableTimeStamp(dr);
                    maxTableTimeStamps.Add(maxTableTimeStamp);
                    maxTableTimeStamp = null;
                }

                File.Delete(Path.Combine(workFolder, maxTableTimeStamps.GetTypeCollectionObject()) + ".xml");
                return maxTableTimeStamps;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0051: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        
        /// <summary>
        /// Same flow as SetValmeraPackage with two extra lager tables. isNew chooses POST for new
        /// packages and PUT for updates.
        /// </summary>
        public void SetValletorPackage(String parameters, ref ValletorWebPackages kwp, bool isNew)
        {
            ValletorWebPackages valletorWebPackages = new ValletorWebPackages();
            try
            {
                // foreach reads kwp once, so reassigning kwp below does not change which packages
                // are sent.
                foreach (ValletorWebPackage kp in kwp)
                {
                    ValletorWebPackage valletorWebPackage = new ValletorWebPackage();

                    DataSet valletorDataSet = new DataSet();
                    DataTable dtPackage = new DataTable();

                    String response = "";
                    String xml = "";
                    StringBuilder sb = new StringBuilder();
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(ValletorWebPackage));
                    StringWriter stm = new StringWriter(sb);
                    xs.Serialize(stm, kp);
                    xml = stm.ToString();
                    XMLFormat.XmlPrepareForServer(ref xml, kwp.GetTypeCollectionObject(), stm.Encoding.BodyName);
                    xml = HttpUtility.UrlEncode(System.Text.Encoding.UTF8.GetBytes(xml));
                    // The endpoint key comes from mapValmeraServices even though this is the
                    // Valletor writer. HttpPostPut takes the URL first and the body second, the
                    // reverse of SetPostXml.
                    servis.HttpPostPut(Path.Combine(servicePath, ListServices.mapValmeraServices["Update" + kwp.GetTypeCollectionObject()]), parameters + "&XMLString=" + xml, isNew ? HttpWebRequestMethod.POST : HttpWebRequestMethod.PUT, ref response);
                    // A reply without this exact prefix sets kwp to null and returns without an
                    // exception, dropping the replies already gathered.
                    if (!response.Contains("<?xml version=\"1.0\"?>\n<xml encoding=\"UTF-8\"><NewDataSet><WebPackage>"))
                    {
                        kwp = null;
                        return;
                    }

                    File.WriteAllText(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml", response);

                    DataTable webServiceInfo = new DataTable();
                    DataTable predmeti = new DataTable();
                    DataTable fajlovi = new DataTable();
                    DataTable poljeSemaIzabranoKolekcija = new DataTable();
                    DataTable lager = new DataTable();
                    DataTable lagerPolje = new DataTable();

                    // The lager tables are not passed by ref. They fill only by name in the loop
                    // below, and otherwise stay empty.
                    valletorDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref predmeti, ref poljeSemaIzabranoKolekcija, ref fajlovi);

                    for (int i = 0; i < valletorDataSet.Tables.Count; i++)
                    {
                        if (valletorDataSet.Tables[i].TableName == "WebServiceInfo")
                            webServiceInfo = valletorDataSet.Tables[i];
                        if (valletorDataSet.Tables[i].TableName == "ValletorPredmet")
                            predmeti = valletorDataSet.Tables[i];
                        if (valletorDataSet.Tables[i].TableName == "ValletorFajl")
                            fajlovi = valletorDataSet.Tables[i];
                        if (valletorDataSet.Tables[i].TableName == "ValletorPoljeSemaIzabrano")
                            poljeSemaIzabranoKolekcija = valletorDataSet.Tables[i];
                        if (valletorDataSet.Tables[i].TableName == "ValletorLager")
                            lager = valletorDataSet.Tables[i];
                        if (valletorDataSet.Tables[i].TableName == "ValletorLagerPolja")
                            lagerPolje = valletorDataSet.Tables[i];
                    }
                    // Every child starts from a fresh default before filling, so absent tables
                    // give empty values in the returned package.
                    valletorWebPackage.WebServiceInfo = new WebServiceInfo();
                    foreach (DataRow dr in webServiceInfo.Rows)
                    {
                        valletorWebPackage.WebServiceInfo = new WebServiceInfo(dr);
                    }
                    valletorWebPackage.ValletorPredmet = new ValletorPredmet();
                    foreach (DataRow dr in predmeti.Rows)
                    {
                        valletorWebPackage.ValletorPredmet = new ValletorPredmet(dr, true);
                    }
                    valletorWebPackage.ValletorPoljeSemaIzabranoKolekcija = new ValletorPoljeSemaIzabranoKolekcija();
                    foreach (DataRow dr in poljeSemaIzabranoKolekcija.Rows)
                    {
                        valletorWebPackage.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano(dr, true));
                    }
                    valletorWebPackage.ValletorFajlKolekcija = new ValletorFajlKolekcija();
                    foreach (DataRow dr in fajlovi.Rows)
                    {
                        valletorWebPackage.ValletorFajlKolekcija.Add(new ValletorFajl(dr, true));
                    }
                    valletorWebPackage.ValletorLagerKolekcija = new ValletorLagerKolekcija();
                    foreach (DataRow dr in lager.Rows)
                    {
                        valletorWebPackage.ValletorLagerKolekcija.Add(new ValletorLager(dr, true));
                    }
                    valletorWebPackage.ValletorLagerPoljaKolekcija = new ValletorLagerPoljaKolekcija();
                    foreach (DataRow dr in lagerPolje.Rows)
                    {
                        valletorWebPackage.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja(dr, true));
                    }

                    valletorWebPackages.Add(valletorWebPackage);
                    File.Delete(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml");
                    // The replacement collection has the same type, so later
                    // GetTypeCollectionObject calls on kwp still give the same name.
                    kwp = valletorWebPackages;
                }
            }
            catch (ValmeraException ex)
            {
                kwp = null;
                throw ex;
            }
            catch (Exception ex)
            {
                kwp = null;
                throw new ValmeraException("Error 0052: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Valletor version of the first-login lookup. It expects a JSON object and reads its "Id"
        /// entry. A reply that does not parse, lacks "Id", or holds a non-numeric value gives 0
        /// instead of an error. Request failures are wrapped as Error 0022.
        /// </summary>
        public int GetIdValletorUser(String parameters)
        {
            try
            {
                String response = "";

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["FirstLogin"]) + "?" + parameters, ref response);
                int id = 0;
                try
                {
                    
                    Dictionary<string, string> deserializedUser = jsonFormat.MakeSerializedJSONData<Dictionary<string, string>>(response); 
                    id = Convert.ToInt32(deserializedUser["Id"]);
                }
                catch (Exception)
                {
                }
                return id;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0022: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Downloads each Valletor file into picturePath\(ID % 100) and returns the sum of
        /// DownloadFile's results. For example, ID 250 lands in folder "50".
        /// </summary>
        public int DownloadValletorFile(ValletorFajlKolekcija fajlovi, String picturePath)
        {
            int broj = 0;
            foreach (ValletorFajl lf in fajlovi)
                broj += FileCommunication.DownloadFile(picturePathDownload, lf, Path.Combine(picturePath, (lf.ID % 100).ToString()));

            return broj;
        }

        /// <summary>
        /// Same skip rule as PartialDownloadValmeraFile, using ID and the Valletor GetFilePath.
        /// </summary>
        public int PartialDownloadValletorFile(ValletorFajlKolekcija fajlovi, String picturePath, String fileDirectory, String fileSubDirectory)
        {
            int broj = 0;
            foreach (ValletorFajl lf in fajlovi)
            {
                if (!File.Exists(GetFilePath(lf, fileDirectory, fileSubDirectory)))
                    broj += FileCommunication.DownloadFile(picturePathDownload, lf, Path.Combine(picturePath, (lf.ID % 100).ToString()));
            }

            return broj;
        }

        /// <summary>
        /// Uploads each file with IDSlika set to its ID. The local path comes from
        /// GetFilePathForUpload, which ignores ID and fileDirectory. Returns the sum of
        /// UploadFile's results, and exceptions are not wrapped.
        /// </summary>
        public int UploadValletorFile(ValletorFajlKolekcija fajlovi, String parameters, String fileDirectory, String fileSubDirectory)
        {
            int broj = 0;
            foreach (ValletorFajl lf in fajlovi)
                broj += FileCommunication.UploadFile(Path.Combine(servicePath, ListServices.mapServices["UploadPicture"]) + "?" + parameters + "&IDSlika=" + lf.ID, GetFilePathForUpload(lf, fileDirectory, fileSubDirectory));

            return broj;
        }
        /// <summary>
        /// Always names the file by UID in fileSubDirectory, whatever the ID. For example,
        /// fileSubDirectory "C:\new\" and UID "X" give "C:\new\X.jpg".
        /// </summary>
        public String GetFilePathForUpload(ValletorFajl lf, String fileDirectory, String fileSubDirectory)
        {
            string path;

            path = fileSubDirectory + lf.UID + ".jpg";
            return path;
        }

        /// <summary>
        /// Same rule as the Valmera overload, keyed on ID and UID. With fileDirectory "D:\img\"
        /// and ID 7, the path is "D:\img\7\7.jpg".
        /// </summary>
        public String GetFilePath(ValletorFajl lf, String fileDirectory, String fileSubDirectory)
        {
            string path;

            if (lf.ID <= 0)
                path = fileSubDirectory + lf.UID + ".jpg";
            else
                path = fileDirectory + (lf.ID % 100).ToString() + "\\" + lf.ID.ToString() + ".jpg";
            return path;
        }

        /// <summary>
        /// Posts the parameters to the "Initialization" endpoint and returns true whenever no
        /// exception occurs. The reply is never inspected, so the method never returns false.
        /// Failures are wrapped as Error 0060.
        /// </summary>
        public bool Initialization(String parameters)
        {
            try
            {
                String response = "";

                servis.HttpPostPut(Path.Combine(servicePath, ListServices.mapServices["Initialization"]), parameters, HttpWebRequestMethod.POST, ref response);
                return true;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0060 " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads ratings as XML over GET, with one Ocena per row. Failures are wrapped as Error
        /// 0062.
        /// </summary>
        public Ocene GetOcene(String parameters)
        {
            try
            {
                Ocene ocene = new Ocene();
                Ocena o;

                String response = "";
                DataTable dtOcene = new DataTable();

                // The endpoint comes from mapValmeraServices even though the call is a GET, so
                // the "Ocene" key must exist in that map.
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapValmeraServices[ocene.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetOcene");
                File.WriteAllText(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml", response);
                dtOcene = XMLFormat.XMLToDataTable(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtOcene.Rows)
                {
                    o = new Ocena(dr);
                    ocene.Add(o);
                    o = null;
                }

                File.Delete(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml");
                return ocene;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0062: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Same as GetOcene except the URL is a fixed absolute address with the parameters
        /// appended, so servicePath and the service maps play no part. It shares Error 0062 and the
        /// temporary file name with GetOcene.
        /// </summary>
        public Ocene GetOceneValmera(String parameters)
        {
            try
            {
                Ocene ocene = new Ocene();
                Ocena o;

                String response = "";
                DataTable dtOcene = new DataTable();

                servis.HttpGet("http://lister.example/Lister/WS/wsGetOcenaKorisnikData.php?" + parameters, ref response);
                if (!response.Contains("<?xml version=\"1.0\"?>"))
                    throw new Exception("GetOcene");
                File.WriteAllText(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml", response);
                dtOcene = XMLFormat.XMLToDataTable(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtOcene.Rows)
                {
                    o = new Ocena(dr);
                    ocene.Add(o);
                    o = null;
                }

                File.Delete(Path.Combine(workFolder, ocene.GetTypeCollectionObject()) + ".xml");
                return ocene;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0062: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Unlike SetOceneValletor's counterpart, failures are detected by exceptions from the
        /// post, not by reading the reply. A rating whose post throws is recorded, and the loop
        /// moves on to the next one.
        /// </summary>
        public void SetOceneValletor(String parameters, Ocene ocene, ref Dictionary<int, string> IDPredmetProblem)
        {
            bool doSend = true;
            String result = "";
            try
            {
                foreach (Ocena o in ocene)
                {
                    String response = "";

                    DataTable dtPackage = new DataTable();
                    doSend = true;
                    try
                    {
                        // TipOcene=1 is always sent. As in SetOcene, only the comment is
                        // URL-encoded.
                        servis.SetPostXml(parameters
                               + "&IDPredmet=" + o.IdPredmet
                               + "&Ocena=" + o.OcenaValue
                               + "&Komentar=" + HttpUtility.UrlEncode(o.Komentar.Trim())
                               + "&TipOcene=1&IDKorisnikOcenjen=" + o.IdKorisnik, Path.Combine(servicePath, ListServices.mapServices["Oceni"]), ref response);
                    }
                    catch (Exception ex)
                    {
                        result = ex.Message;
                        doSend = false;
                    }
                    if (doSend == false)
                    {
                        // Dictionary.Add throws if the item already has an entry, from an earlier
                        // failure or from the caller. Because this line is outside the inner try,
                        // that ends the loop and is wrapped as Error 0032.
                        IDPredmetProblem.Add(o.IdPredmet, result);

                        result = "";
                    }
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0032: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads Valletor users as JSON over GET. The exact empty-array reply, with a newline and
        /// two spaces, returns an empty collection. Otherwise the reply is read as one flat string
        /// map and handed to GetRSingle with a blank ValletorKorisnik as template. Failures share
        /// Error 0038 with the XML reader.
        /// </summary>
        public ValletorKorisnikKolekcija GetJSONValletorKorisnici(String parameters)
        {
            try
            {
                ValletorKorisnikKolekcija valletorKorisnici = new ValletorKorisnikKolekcija();
                var deserializedUser = new ValletorKorisnik();

                String response = "";

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKorisnici.GetTypeCollectionObject()]) + "?" + parameters, ref response);
               
                if(response=="[\n  \n]"){
                    return valletorKorisnici;
                }
                Dictionary<string, string> allValletorKorisnici = jsonFormat.MakeSerializedJSONData<Dictionary<string, string>>(response);

                List<ValletorKorisnik> JSONlistValletorKorisnici = new List<ValletorKorisnik>();
                JSONlistValletorKorisnici = jsonFormat.GetRSingle<ValletorKorisnik>(allValletorKorisnici, deserializedUser);

                foreach (ValletorKorisnik kk in JSONlistValletorKorisnici)
                {
                    valletorKorisnici.Add(kk);
                }

                return valletorKorisnici;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0038: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Collects every Valletor package by paging through the JSON endpoint. Each package
        /// becomes one ValletorWebPackage holding one item plus its files, selected values, lager
        /// rows and lager fields. Parse or key errors are wrapped as Error 0039.
        /// </summary>
        public ValletorWebPackages GetJSONValletorPackages(String parameters)
        {
            try
            {
                ValletorWebPackages valletorWebPackages = new ValletorWebPackages();
                ValletorWebPackage kwp = new ValletorWebPackage();

                // Pages through the packages until the server answers with its empty JSON array.
                // Each request passes the ID of the last package's ValletorPredmet as
                // IDPredmetPrvi, so the server returns the next batch after that item. For
                // example, if the first page ends with predmet ID 512, the second request carries
                // "&IDPredmetPrvi=512". The first request sends 0. The loop has no other exit and
                // no limit on run, so it returns only on that empty reply or leaves through an
                // exception.
                for (int run = 0; ; run++)
                {
                    String response = "";
                    // Reads the ID of the last package's ValletorPredmet, so every package
                    // received must have carried at least one predmet entry for the next request
                    // to be built.
                    var IDPredmetPrvi = valletorWebPackages.Count > 0 ? valletorWebPackages[valletorWebPackages.Count - 1].ValletorPredmet.ID : 0;
                    servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorWebPackages.GetTypeCollectionObject()]) + "?" + parameters+ "&IDPredmetPrvi="+IDPredmetPrvi, ref response);

                    if(response=="[\n  \n]"){
                        return valletorWebPackages;
                    }
                   
                    // The expected shape is package key, then section name such as
                    // "ValletorPredmetKolekcija", then row key, then entity name such as
                    // "ValletorPredmet", then field name to string value. A reply that does not
                    // fit this nesting throws and is wrapped as Error 0039.
                    Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>> allValletorPackages = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>>>(response);

                    foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>> KpVpackages in allValletorPackages)
                    {
                        kwp = new ValletorWebPackage();

                        // Only the predmet section is required. A package without
                        // "ValletorPredmetKolekcija" throws KeyNotFoundException, which ends
                        // paging with Error 0039.
                        var KPkeyList = KpVpackages.Value["ValletorPredmetKolekcija"];
                        // The other four sections are optional and default to empty maps, so a
                        // package without files or lager simply gets none.
                        var KFkeyList = KpVpackages.Value.ContainsKey("ValletorFajlKolekcija") ? KpVpackages.Value["ValletorFajlKolekcija"] : new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                        var KPSIkeyList = KpVpackages.Value.ContainsKey("ValletorPoljeSemaIzabranoKolekcija") ? KpVpackages.Value["ValletorPoljeSemaIzabranoKolekcija"] : new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                        var KLkeyList = KpVpackages.Value.ContainsKey("ValletorLagerKolekcija") ? KpVpackages.Value["ValletorLagerKolekcija"] : new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                        var KLPkeyList = KpVpackages.Value.ContainsKey("ValletorLagerPoljaKolekcija") ? KpVpackages.Value["ValletorLagerPoljaKolekcija"] : new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                        // Each entry replaces the last, so a package listing two predmet rows
                        // keeps the second. Every row's inner map must have a "ValletorPredmet"
                        // key.
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> kpackage in KPkeyList)
                        {
                            kwp.ValletorPredmet = new ValletorPredmet(kpackage.Value["ValletorPredmet"]);
                        }
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> kpackage in KFkeyList)
                        {
                            // These Add calls rely on a new ValletorWebPackage already having
                            // non-null child collections, because unlike the XML readers this
                            // method does not create them.
                            kwp.ValletorFajlKolekcija.Add(new ValletorFajl(kpackage.Value["ValletorFajl"]));
                        }
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> kpackage in KPSIkeyList)
                        {
                            kwp.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano(kpackage.Value["ValletorPoljeSemaIzabrano"]));
                        }
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> kpackage in KLkeyList)
                        {
                            kwp.ValletorLagerKolekcija.Add(new ValletorLager(kpackage.Value["ValletorLager"]));
                        }
                        foreach (KeyValuePair<string, Dictionary<string, Dictionary<string, string>>> kpackage in KLPkeyList)
                        {
                            kwp.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja(kpackage.Value["ValletorLagerPolja"]));
                        }

                       
                        // Added as soon as built, so the next page's IDPredmetPrvi already sees
                        // this package.
                        valletorWebPackages.Add(kwp);
                    }
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0039" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Reads Valletor subgroups as JSON. Most JSON readers below follow this shape: the exact
        /// empty-array reply returns an empty collection, and anything else is read as a map from
        /// row key to a field-name-to-value map. That map is then converted by GetR with a blank
        /// instance as template. Failures are wrapped as Error 0040.
        /// </summary>
        public ValletorPodGrupaKolekcija GetJSONValletorPodGrupe(String parameters)
        {
            try
            {
                ValletorPodGrupaKolekcija podGrupe = new ValletorPodGrupaKolekcija();
                ValletorPodGrupa podGrupa = new ValletorPodGrupa();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[podGrupe.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                 
                 if(response=="[\n  \n]"){
                    return podGrupe;
                }
                // Any reply that is not a JSON object of string-valued objects throws here,
                // including a non-empty array, and is wrapped as Error 0040.
                Dictionary<string, Dictionary<string, string>> allValletorPodGrupe = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPodGrupa> JSONlistValletorPodGrupe = new List<ValletorPodGrupa>();
                JSONlistValletorPodGrupe = jsonFormat.GetR<ValletorPodGrupa>(allValletorPodGrupe, podGrupa);

                foreach (ValletorPodGrupa KPG in JSONlistValletorPodGrupe)
                {
                    podGrupe.Add(KPG);
                }

                return podGrupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0040" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON field types, read the same way as GetJSONValletorPodGrupe. Failures are wrapped as
        /// Error 0041.
        /// </summary>
        public ValletorPoljeVrstaKolekcija GetJSONValletorPoljeVrste(String parameters)
        {
            try
            {
                ValletorPoljeVrstaKolekcija poljeVrste = new ValletorPoljeVrstaKolekcija();
                ValletorPoljeVrsta poljeVrsta = new ValletorPoljeVrsta();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeVrste.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return poljeVrste;
                }
                Dictionary<string, Dictionary<string, string>> allValletorPoljeVrste = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPoljeVrsta> JSONlistValletorPoljeVrste = new List<ValletorPoljeVrsta>();
                JSONlistValletorPoljeVrste = jsonFormat.GetR<ValletorPoljeVrsta>(allValletorPoljeVrste, poljeVrsta);

                foreach (ValletorPoljeVrsta KPV in JSONlistValletorPoljeVrste)
                {
                    poljeVrste.Add(KPV);
                }

                return poljeVrste;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0041" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON field schemes, read the same way. Failures are wrapped as Error 0042.
        /// </summary>
        public ValletorPoljeSemaKolekcija GetJSONValletorPoljeSeme(String parameters)
        {
            try
            {
                ValletorPoljeSemaKolekcija poljeSeme = new ValletorPoljeSemaKolekcija();
                ValletorPoljeSema poljeSema = new ValletorPoljeSema();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSeme.GetTypeCollectionObject()]) + "?" + parameters, ref response);
               
               if(response=="[\n  \n]"){
                    return poljeSeme;
                }
                Dictionary<string, Dictionary<string, string>> allValletorPoljeSeme = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPoljeSema> JSONlistValletorPoljeSeme = new List<ValletorPoljeSema>();
                JSONlistValletorPoljeSeme = jsonFormat.GetR<ValletorPoljeSema>(allValletorPoljeSeme, poljeSema);

                foreach (ValletorPoljeSema KPSeme in JSONlistValletorPoljeSeme)
                {
                    poljeSeme.Add(KPSeme);
                }

                return poljeSeme;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0042" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON scheme-has-value records, read the same way. Failures are wrapped as Error 0043.
        /// </summary>
        public ValletorPoljeSemaImaVrednostKolekcija GetJSONValletorPoljeSemaImaVrednosti(String parameters)
        {
            try
            {
                ValletorPoljeSemaImaVrednostKolekcija poljeSemaImaVrednosti = new ValletorPoljeSemaImaVrednostKolekcija();
                ValletorPoljeSemaImaVrednost poljeSemaVrednost = new ValletorPoljeSemaImaVrednost();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSemaImaVrednosti.GetTypeCollectionObject()]) + "?" + parameters, ref response);
               
               if(response=="[\n  \n]"){
                    return poljeSemaImaVrednosti;
                }
                Dictionary<string, Dictionary<string, string>> allValletorPoljeSemaIV = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPoljeSemaImaVrednost> JSONlistValletorPoljeSemaIV = new List<ValletorPoljeSemaImaVrednost>();
                JSONlistValletorPoljeSemaIV = jsonFormat.GetR<ValletorPoljeSemaImaVrednost>(allValletorPoljeSemaIV, poljeSemaVrednost);

                foreach (ValletorPoljeSemaImaVrednost KPSIV in JSONlistValletorPoljeSemaIV)
                {
                    poljeSemaImaVrednosti.Add(KPSIV);
                }

                return poljeSemaImaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0043" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON scheme values, read the same way. Failures are wrapped as Error 0044.
        /// </summary>
        public ValletorPoljeSemaVrednostKolekcija GetJSONValletorPoljeSemaVrednosti(String parameters)
        {
            try
            {
                ValletorPoljeSemaVrednostKolekcija poljeSemaVrednosti = new ValletorPoljeSemaVrednostKolekcija();
                ValletorPoljeSemaVrednost poljeSemaVrednost = new ValletorPoljeSemaVrednost();

                String response = "";
                

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[poljeSemaVrednosti.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return poljeSemaVrednosti;
                }
                Dictionary<string, Dictionary<string, string>> allValletorPoljeSemaVrednosti = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPoljeSemaVrednost> JSONlistValletorPoljeSemaVrednosti = new List<ValletorPoljeSemaVrednost>();
                JSONlistValletorPoljeSemaVrednosti = jsonFormat.GetR<ValletorPoljeSemaVrednost>(allValletorPoljeSemaVrednosti, poljeSemaVrednost);

                foreach (ValletorPoljeSemaVrednost KPSV in JSONlistValletorPoljeSemaVrednosti)
                {
                    poljeSemaVrednosti.Add(KPSV);
                }

                return poljeSemaVrednosti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0044" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON catalog entries, read the same way. Failures are wrapped as Error 0048.
        /// </summary>
        public ValletorKatalogKolekcija GetJSONValletorKatalog(String parameters)
        {
            try
            {
                ValletorKatalogKolekcija valletorKatalogs = new ValletorKatalogKolekcija();
                ValletorKatalog valletorKatalog = new ValletorKatalog();
                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKatalogs.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return valletorKatalogs;
                }
                Dictionary<string, Dictionary<string, string>> allValletorKatalog = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorKatalog> JSONlistValletorKatalogs = new List<ValletorKatalog>();
                JSONlistValletorKatalogs = jsonFormat.GetR<ValletorKatalog>(allValletorKatalog, valletorKatalog);

                foreach (ValletorKatalog KK in JSONlistValletorKatalogs)
                {
                    valletorKatalogs.Add(KK);
                }

                return valletorKatalogs;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0048" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON catalog-file links, read the same way. Failures are wrapped as Error 0049.
        /// </summary>
        public ValletorKatalogImaFajlKolekcija GetJSONValletorKatalogImaFajl(String parameters)
        {
            try
            {
                ValletorKatalogImaFajlKolekcija valletorKatalogImafajl = new ValletorKatalogImaFajlKolekcija();
                ValletorKatalogImaFajl valletorKatalogaImaFajl = new ValletorKatalogImaFajl();

                String response = "";
                

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorKatalogImafajl.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return valletorKatalogImafajl;
                }
                Dictionary<string, Dictionary<string, string>> allValletorKatalogImaFajl = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorKatalogImaFajl> JSONlistValletorKatalogImaFajl = new List<ValletorKatalogImaFajl>();
                JSONlistValletorKatalogImaFajl = jsonFormat.GetR<ValletorKatalogImaFajl>(allValletorKatalogImaFajl, valletorKatalogaImaFajl);

                foreach (ValletorKatalogImaFajl KKIF in JSONlistValletorKatalogImaFajl)
                {
                    valletorKatalogImafajl.Add(KKIF);
                }

                return valletorKatalogImafajl;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0049" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Collects bought items from the JSON endpoint across as many pages as the server returns.
        /// Failures share Error 0048 with the catalog readers.
        /// </summary>
        public ValletorPredmetKupljenKolekcija GetJSONValletorPredmetKupljen(String parameters)
        {
            try
            {
                ValletorPredmetKupljenKolekcija predmetKupljens = new ValletorPredmetKupljenKolekcija();
                ValletorPredmetKupljen predmetKupljena = new ValletorPredmetKupljen();
                // Same paging scheme as GetJSONValletorPackages. The Id of the last bought item is
                // sent as IDPrvi, 0 on the first request. The only normal exit is the exact
                // empty-array reply.
                for (int run = 0; ; run++)
                {
                    String response = "";
                    // The paging key is the Id of the last item already collected. It is sent as
                    // IDPrvi, so the server picks up after that item.
                    var IDPredmetPrvi = predmetKupljens.Count > 0 ? predmetKupljens[predmetKupljens.Count - 1].Id : 0;
                    servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[predmetKupljens.GetTypeCollectionObject()]) + "?" + parameters + "&IDPrvi=" + IDPredmetPrvi, ref response);

                    if(response=="[\n  \n]") return predmetKupljens;
                   
                    Dictionary<string, Dictionary<string, string>> allPredmetKupljen = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);


                    List<ValletorPredmetKupljen> JSONlistPredmetKupljen = new List<ValletorPredmetKupljen>();
                    JSONlistPredmetKupljen = jsonFormat.GetR<ValletorPredmetKupljen>(allPredmetKupljen, predmetKupljena);

                    foreach (ValletorPredmetKupljen PK in JSONlistPredmetKupljen)
                    {
                        predmetKupljens.Add(PK);
                    }
                }

               
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0048" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Unlike the XML version, which keeps one object, this returns every version row the JSON
        /// reply holds. Failures are wrapped as Error 0045.
        /// </summary>
        public ValletorVerzijaBazeKolekcija GetJSONValletorVerzijaBaze(String parameters)
        {
            try
            {
                ValletorVerzijaBazeKolekcija valletorVerzijaBazas = new ValletorVerzijaBazeKolekcija();
                ValletorVerzijaBaze valletorVerzijaBaza = new ValletorVerzijaBaze();

                String response = "";
                

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["VerzijaBaze"]) + "?" + parameters, ref response);
               
                if(response=="[\n  \n]"){
                    return valletorVerzijaBazas;
                }
                Dictionary<string, Dictionary<string, string>> allValletorVerzijaBaze = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorVerzijaBaze> JSONlistValletorVerzijaBaze = new List<ValletorVerzijaBaze>();
                JSONlistValletorVerzijaBaze = jsonFormat.GetR<ValletorVerzijaBaze>(allValletorVerzijaBaze, valletorVerzijaBaza);

                foreach (ValletorVerzijaBaze KVB in JSONlistValletorVerzijaBaze)
                {
                    valletorVerzijaBazas.Add(KVB);
                }

                return valletorVerzijaBazas;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0045" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON version of GetMaxTimeStampValletor, returning the shared MaxTableTimeStamps type.
        /// Failures are wrapped as Error 0046.
        /// </summary>
        public MaxTableTimeStamps GetJSONMaxTimeStampValletor(String parameters)
        {
            try
            {
                MaxTableTimeStamps maxTableTimeStamps = new MaxTableTimeStamps();
                MaxTableTimeStamp maxTableTimeStamp = new MaxTableTimeStamp();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[maxTableTimeStamps.GetTypeCollectionObject()]) + "?" + parameters, ref response);
               
                if(response=="[\n  \n]"){
                    return maxTableTimeStamps;
                }
                Dictionary<string, Dictionary<string, string>> allValletorMDTS = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<MaxTableTimeStamp> JSONlistValletorMDTS = new List<MaxTableTimeStamp>();
                JSONlistValletorMDTS = jsonFormat.GetR<MaxTableTimeStamp>(allValletorMDTS, maxTableTimeStamp);

                foreach (MaxTableTimeStamp KMD in JSONlistValletorMDTS)
                {
                    maxTableTimeStamps.Add(KMD);
                }

                return maxTableTimeStamps;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0046" + ": " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// JSON lister configuration. The collection variable here has the singular name and the
        /// template the plural. Failures are wrapped with the text "Error 0047".
        /// </summary>
        public ValletorListerConfigs GetJSONValletorListerConfig(String parameters)
        {
            try
            {
                ValletorListerConfigs valletorListerConfig = new ValletorListerConfigs();
                ValletorListerConfig valletorListerConfigs = new ValletorListerConfig();

                String response = "";
                 servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorListerConfig.GetTypeCollectionObject()]) + "?" + parameters, ref response);
               
                if(response=="[\n  \n]"){
                    return valletorListerConfig;
                }
                Dictionary<string, Dictionary<string, string>> allValletorLC = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorListerConfig> JSONlistValletorLC = new List<ValletorListerConfig>();
                JSONlistValletorLC = jsonFormat.GetR<ValletorListerConfig>(allValletorLC, valletorListerConfigs);

                foreach (ValletorListerConfig KLC in JSONlistValletorLC)
                {
                    valletorListerConfig.Add(KLC);
                }

                return valletorListerConfig;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0047 " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// JSON sync records for the server side, read the same way. Failures are wrapped as Error
        /// 0050.
        /// </summary>
        public ValletorSyncKolekcijaServer GetJSONValletorSyncKolekcijaServer(String parameters)
        {
            try
            {
                ValletorSyncKolekcijaServer valletorSyncKolekcijaServer = new ValletorSyncKolekcijaServer();
                ValletorSyncServer valletorSyncServers = new ValletorSyncServer();

                String response = "";
                
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorSyncKolekcijaServer.GetTypeCollectionObject()]) + "?" + parameters, ref response);
              
                if(response=="[\n  \n]"){
                    return valletorSyncKolekcijaServer;
                }
                Dictionary<string, Dictionary<string, string>> allValletorSync = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorSyncServer> JSONlistValletorSync = new List<ValletorSyncServer>();
                JSONlistValletorSync = jsonFormat.GetR<ValletorSyncServer>(allValletorSync, valletorSyncServers);

                foreach (ValletorSyncServer KLC in JSONlistValletorSync)
                {
                    valletorSyncKolekcijaServer.Add(KLC);
                }

                return valletorSyncKolekcijaServer;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0050: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Unlike GetJSONMaxTimeStampValletor, this returns the Valletor-specific timestamp types.
        /// The endpoint key still comes from that type's collection name.
        /// </summary>
        public ValletorMaxTableTimeStamps GetJSONValletorMaxTimeStamp(String parameters)
        {
            try
            {
                ValletorMaxTableTimeStamps maxTableTimeStamps = new ValletorMaxTableTimeStamps();
                ValletorMaxTableTimeStamp maxTableTimeStamp = new ValletorMaxTableTimeStamp();

                String response = "";
               

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[maxTableTimeStamps.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return maxTableTimeStamps;
                }
                Dictionary<string, Dictionary<string, string>> allValletorMTTS = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorMaxTableTimeStamp> JSONlistValletorMTTS = new List<ValletorMaxTableTimeStamp>();
                JSONlistValletorMTTS = jsonFormat.GetR<ValletorMaxTableTimeStamp>(allValletorMTTS, maxTableTimeStamp);

                foreach (ValletorMaxTableTimeStamp KMD in JSONlistValletorMTTS)
                {
                    maxTableTimeStamps.Add(KMD);
                }

                return maxTableTimeStamps;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0051: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// JSON prices, read the same way. Unlike GetValmeraPrices, no Opis description is filled
        /// in. Failures are wrapped as Error 0057.
        /// </summary>
        public ValletorPrices GetJSONValletorPrices(String parameters)
        {
            try
            {
                ValletorPrices valletorPrices = new ValletorPrices();
                ValletorPrice valletorPrice = new ValletorPrice();

                String response = "";
                
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[valletorPrices.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                
                if(response=="[\n  \n]"){
                    return valletorPrices;
                }
                Dictionary<string, Dictionary<string, string>> allValletorPrice = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorPrice> JSONlistValletorPrice = new List<ValletorPrice>();
                JSONlistValletorPrice = jsonFormat.GetR<ValletorPrice>(allValletorPrice, valletorPrice);

                foreach (ValletorPrice KP in JSONlistValletorPrice)
                {
                    valletorPrices.Add(KP);
                }

                return valletorPrices;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0057: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Sends only the first package of kwp as JSON and replaces kwp's contents with the package
        /// parsed from the XML reply. POST is used when isNew is true and PUT otherwise, on the
        /// mapServices "Update" endpoint. An empty kwp throws on kwp[0] and ends with Error 0055
        /// and kwp set to null.
        /// </summary>
        public void SetValletorPackageJson(String parameters, ref ValletorWebPackages kwp, bool isNew)
        {
            try
            {

                String response = "";
                String jsonSerializedValletorPackage = Newtonsoft.Json.JsonConvert.SerializeObject(kwp[0], Newtonsoft.Json.Formatting.Indented,
                                                      new Newtonsoft.Json.JsonSerializerSettings
                                                       {

                                                       });
                // The indented JSON is turned into UTF-8 bytes and Base64-encoded, then
                // URL-encoded, because Base64's "+", "/" and "=" would otherwise be misread in the
                // form string.
                jsonSerializedValletorPackage = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(jsonSerializedValletorPackage));
                jsonSerializedValletorPackage = System.Web.HttpUtility.UrlEncode(jsonSerializedValletorPackage);
                // The payload goes out as the Paket field, not XMLString as in the XML writers.
                servis.HttpPostPut(Path.Combine(servicePath, ListServices.mapServices["Update" + kwp.GetTypeCollectionObject()]), parameters + "&Paket=" + jsonSerializedValletorPackage, isNew ? HttpWebRequestMethod.POST : HttpWebRequestMethod.PUT, ref response);
                DataSet valletorDataSet = new DataSet();
                    DataTable dtPackage = new DataTable();
                    string xmlkwp = "";
                    StringBuilder sb = new StringBuilder();                    
                    ValletorWebPackage localListValletorPackage = new ValletorWebPackage();

                    // Unlike the XML writers, any reply with the XML declaration passes. Without
                    // it, kwp becomes null and the method returns without an exception.
                    if (!response.Contains("<?xml version=\"1.0\"?>"))
                      {
                          kwp = null;
                          return;
                        }

                        localListValletorPackage = new ValletorWebPackage();
                        File.WriteAllText(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml", response);
                        DataTable webServiceInfo = new DataTable();
                        DataTable predmeti = new DataTable();
                        DataTable fajlovi = new DataTable();
                        DataTable poljeSemaIzabranoKolekcija = new DataTable();
                        DataTable lager = new DataTable();
                        DataTable lagerPolje = new DataTable();

                        // The lager tables are not passed by ref. They are filled only by the name
                        // match below, and otherwise stay empty.
                        valletorDataSet = XMLFormat.XMLToDataSet(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml", ref webServiceInfo, ref predmeti, ref poljeSemaIzabranoKolekcija, ref fajlovi);

                        for (int i = 0; i < valletorDataSet.Tables.Count; i++)
                        {
                            if (valletorDataSet.Tables[i].TableName == "WebServiceInfo")
                                webServiceInfo = valletorDataSet.Tables[i];
                            if (valletorDataSet.Tables[i].TableName == "ValletorPredmet")
                                predmeti = valletorDataSet.Tables[i];
                            if (valletorDataSet.Tables[i].TableName == "ValletorFajl")
                                fajlovi = valletorDataSet.Tables[i];
                            if (valletorDataSet.Tables[i].TableName == "ValletorPoljeSemaIzabrano")
                                poljeSemaIzabranoKolekcija = valletorDataSet.Tables[i];
                            if (valletorDataSet.Tables[i].TableName == "ValletorLager")
                                lager = valletorDataSet.Tables[i];
                            if (valletorDataSet.Tables[i].TableName == "ValletorLagerPolja")
                                lagerPolje = valletorDataSet.Tables[i];
                        }
                        
                        // With several rows the last one wins. With none, the package keeps
                        // whatever WebServiceInfo a new ValletorWebPackage starts with.
                        foreach (DataRow dr in webServiceInfo.Rows)
                        {
                            localListValletorPackage.WebServiceInfo = new WebServiceInfo(dr);
                        }
                        
                        foreach (DataRow dr in predmeti.Rows)
                        {
                            localListValletorPackage.ValletorPredmet = new ValletorPredmet(dr, true);
                        }
                        
                        foreach (DataRow dr in poljeSemaIzabranoKolekcija.Rows)
                        {
                            // Relies on the new ValletorWebPackage having its child collections
                            // already created, since none is assigned here.
                            localListValletorPackage.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano(dr, true));
                        }
                        
                        foreach (DataRow dr in fajlovi.Rows)
                        {
                            localListValletorPackage.ValletorFajlKolekcija.Add(new ValletorFajl(dr, true));
                        }
                       
                        foreach (DataRow dr in lager.Rows)
                        {
                            localListValletorPackage.ValletorLagerKolekcija.Add(new ValletorLager(dr, true));
                        }
                       
                        foreach (DataRow dr in lagerPolje.Rows)
                        {
                            localListValletorPackage.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja(dr, true));
                        }

                        // Clear and Add change the caller's collection object in place, so any
                        // other reference to it also sees the single returned package.
                        kwp.Clear();
                        kwp.Add(localListValletorPackage);
                        File.Delete(Path.Combine(workFolder, kwp.GetTypeCollectionObject()) + ".xml");
            }
            catch (ValmeraException ex)
            {
                kwp = null;
                throw ex;
            }
            catch (Exception ex)
            {
                kwp = null;
                throw new ValmeraException("Error 0055: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// Fetches the server's clock and parses it. The empty-array reply and every failure,
        /// including a parse error, return the 1900 notValid value instead of throwing, so callers
        /// must compare against it.
        /// </summary>
        public System.DateTime GetSystemTime(String parameters)
        {
            System.DateTime notValid = new DateTime(1900, 01, 1);
            try
            {
                String response = "";

                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["SystemTime"]) + "?" + parameters, ref response);
                if (response == "[\n  \n]")
                {
                    return notValid;
                }
                // Strips the quotes of a JSON string reply. Convert.ToDateTime then parses the
                // rest with the current culture's rules.
                response = response.Replace("\"", "");

                return Convert.ToDateTime(response);
            }
            catch (ValmeraException)
            {
                return notValid;
            }
            catch (Exception)
            {
                return notValid;
            }
        }

        /// <summary>
        /// Lists deleted rows of the PoljeSemaVrednost table through the fixed
        /// "ValletorPoljeSemaVrednostDelete" key, with Tabela added to the query. The reply is read
        /// like the other JSON readers, and failures are wrapped as Error 0058.
        /// </summary>
        public ValletorDeletedRows GetJSONValletorPoljeSemaVrednostiDelete(String parameters)
        {
            try
            {
                ValletorDeletedRows valletorDeletedRows = new ValletorDeletedRows();
                ValletorDeletedRow kdr = new ValletorDeletedRow();

                String response = "";
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["ValletorPoljeSemaVrednostDelete"]) + "?" + parameters + "&Tabela=PoljeSemaVrednost", ref response);
                if (response == "[\n  \n]")
                {
                    return valletorDeletedRows;
                }
                Dictionary<string, Dictionary<string, string>> allValletorDeletedRow = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorDeletedRow> JSONlistValletorDeletedRow = new List<ValletorDeletedRow>();
                JSONlistValletorDeletedRow = jsonFormat.GetR<ValletorDeletedRow>(allValletorDeletedRow, kdr);

                foreach (ValletorDeletedRow KdelRow in JSONlistValletorDeletedRow)
                {
                    valletorDeletedRows.Add(KdelRow);
                }

                return valletorDeletedRows;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0058: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same as the method above for the PoljeSemaImaVrednost table and its own map key.
        /// Failures are wrapped as Error 0059.
        /// </summary>
        public ValletorDeletedRows GetJSONValletorPoljeSemaImaVrednostiDelete(String parameters)
        {
            try
            {
                ValletorDeletedRows valletorDeletedRows = new ValletorDeletedRows();
                ValletorDeletedRow kdr = new ValletorDeletedRow();

                String response = "";
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices["ValletorPoljeSemaImaVrednostDelete"]) + "?" + parameters + "&Tabela=PoljeSemaImaVrednost", ref response);
                if (response == "[\n  \n]")
                {
                    return valletorDeletedRows;
                }
                Dictionary<string, Dictionary<string, string>> allValletorDeletedRow = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<ValletorDeletedRow> JSONlistValletorDeletedRow = new List<ValletorDeletedRow>();
                JSONlistValletorDeletedRow = jsonFormat.GetR<ValletorDeletedRow>(allValletorDeletedRow, kdr);

                foreach (ValletorDeletedRow KdelRow in JSONlistValletorDeletedRow)
                {
                    valletorDeletedRows.Add(KdelRow);
                }

                return valletorDeletedRows;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0059: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        /// <summary>
        /// JSON ratings over GET, using the mapServices key for the Ocene type. Failures are
        /// wrapped as Error 0061.
        /// </summary>
        public Ocene GetJSONOcene(String parameters)
        {
            try
            {
                Ocene ocene = new Ocene();
                Ocena o = new Ocena();

                String response = "";
                servis.HttpGet(Path.Combine(servicePath, ListServices.mapServices[ocene.GetTypeCollectionObject()]) + "?" + parameters, ref response);
                if (response == "[\n  \n]")
                {
                    return ocene;
                }
                Dictionary<string, Dictionary<string, string>> allValletorOcene = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(response);

                List<Ocena> JSONlistValletorOcene = new List<Ocena>();
                JSONlistValletorOcene = jsonFormat.GetR<Ocena>(allValletorOcene, o);

                foreach (Ocena K in JSONlistValletorOcene)
                {
                    ocene.Add(K);
                }

                return ocene;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0061: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }


        /// <summary>
        /// POSTs to the mapServices endpoint and runs the reply through XmlPrepareForLocal before
        /// parsing, with no check for the XML declaration. The temporary file is not deleted
        /// afterwards. Failures are wrapped as Error 0018.
        /// </summary>
        public Predmeti GetPredmetiOLD(String parameters)
        {
            try
            {
                Predmeti predmeti = new Predmeti();
                Predmet predmet;

                String response = "";
                DataTable dtPredmeti = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapServices[predmeti.GetTypeCollectionObject()]), ref response);
                XMLFormat.XmlPrepareForLocal(ref response, predmeti.GetTypeCollectionObject());
                File.WriteAllText(Path.Combine(workFolder, predmeti.GetTypeCollectionObject()) + ".xml", response);
                dtPredmeti = XMLFormat.XMLToDataTable(Path.Combine(workFolder, predmeti.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPredmeti.Rows)
                {
                    predmet = new Predmet(dr);
                    predmeti.Add(predmet);
                    predmet = null;
                }

                return predmeti;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0018: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same flow as GetPredmetiOLD for subgroups. The file stays in workFolder, and failures
        /// are wrapped as Error 0019.
        /// </summary>
        public PodGrupe GetPodGrupe(String parameters)
        {
            try
            {
                PodGrupe podGrupe = new PodGrupe();
                PodGrupa podGrupa;

                String response = "";
                DataTable dtPodGrupe = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapServices[podGrupe.GetTypeCollectionObject()]), ref response);
                XMLFormat.XmlPrepareForLocal(ref response, podGrupe.GetTypeCollectionObject());
                File.WriteAllText(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml", response);
                dtPodGrupe = XMLFormat.XMLToDataTable(Path.Combine(workFolder, podGrupe.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtPodGrupe.Rows)
                {
                    podGrupa = new PodGrupa(dr);
                    podGrupe.Add(podGrupa);
                    podGrupa = null;
                }

                return podGrupe;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0019: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same flow, filling a Korisnici collection with ValmeraKorisnik rows. Failures are
        /// wrapped as Error 0020.
        /// </summary>
        public Korisnici GetKorisniciOLD(String parameters)
        {
            try
            {
                Korisnici korisnici = new Korisnici();
                ValmeraKorisnik korisnik;

                String response = "";
                DataTable dtKorisnici = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapServices[korisnici.GetTypeCollectionObject()]), ref response);
                XMLFormat.XmlPrepareForLocal(ref response, korisnici.GetTypeCollectionObject());
                File.WriteAllText(Path.Combine(workFolder, korisnici.GetTypeCollectionObject()) + ".xml", response);
                dtKorisnici = XMLFormat.XMLToDataTable(Path.Combine(workFolder, korisnici.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtKorisnici.Rows)
                {
                    korisnik = new ValmeraKorisnik(dr);
                    korisnici.Add(korisnik);
                    korisnik = null;
                }

                return korisnici;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0020: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Same flow, filling a Fajlovi collection with ValmeraFajl rows. Failures are wrapped as
        /// Error 0021.
        /// </summary>
        public Fajlovi GetFajlovi(String parameters)
        {
            try
            {
                Fajlovi fajlovi = new Fajlovi();
                ValmeraFajl fajl;

                String response = "";
                DataTable dtFajlovi = new DataTable();

                servis.SetPostXml(parameters, Path.Combine(servicePath, ListServices.mapServices[fajlovi.GetTypeCollectionObject()]), ref response);
                XMLFormat.XmlPrepareForLocal(ref response, fajlovi.GetTypeCollectionObject());
                File.WriteAllText(Path.Combine(workFolder, fajlovi.GetTypeCollectionObject()) + ".xml", response);
                dtFajlovi = XMLFormat.XMLToDataTable(Path.Combine(workFolder, fajlovi.GetTypeCollectionObject()) + ".xml");

                foreach (DataRow dr in dtFajlovi.Rows)
                {
                    fajl = new ValmeraFajl(dr);
                    fajlovi.Add(fajl);
                    fajl = null;
                }

                return fajlovi;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0021: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        public Int32 UploadValletorFileOLD(String filePath)
        {
            // Uses the mapped "UploadPicture" value on its own, without servicePath or any query
            // string, and returns UploadFile's result unwrapped.
            return FileCommunication.UploadFile(ListServices.mapServices["UploadPicture"], filePath);
        }
        #endregion
    }
}
