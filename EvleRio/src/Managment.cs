/*
 * Gives the rest of the program one entry point to two back ends: a DatabaseManager for the local
 * databases in the work folder and a PHPWebService for the server. Methods in the first region
 * pass a filter string to the local manager. Methods in the second region pass a parameter string
 * to the web service. Each returns the callee's result unchanged and adds no caching, retries or
 * exception handling, so failures propagate to the caller. The class must be constructed after
 * SessionSettings.workFolder and servername are set, because the constructor reads them once.
 */
using System.Windows.Forms;

using Shared;

namespace EvleRio
{
    public class Managment
    {
        #region Parameters
        // GENERAL
        public DatabaseManager.MainClass dbmanager;
        /// <summary>
        /// Both fields are public, so callers such as MainClass.UpdatePassword can reach the
        /// managers directly instead of going through these wrappers.
        /// </summary>
        public PHPWebService.MainClass phpservice;
        #endregion //Parameters

        #region Constructors
        /// <summary>
        /// The work folder and server name are passed by value at construction. Assigning new
        /// values to SessionSettings later does not affect an existing instance; a new Managment is
        /// needed to pick them up.
        /// </summary>
        public Managment()
        {
            this.dbmanager = new DatabaseManager.MainClass(SessionSettings.workFolder); //query local database
            this.phpservice = new PHPWebService.MainClass(SessionSettings.servername, SessionSettings.workFolder, Constants.isTest); //query server and total files upload/download
        }
        #endregion //Constructors

        #region Manage Local Database
        /// <summary>
        /// Each local getter passes clause unchanged to the matching DatabaseManager method, named
        /// with the plural of the collection type. The clause's syntax and its behaviour on empty
        /// input are defined by DatabaseManager, not here.
        /// </summary>
        public ValmeraPredmetKolekcija GetValmeraPredmetKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPredmeti(clause);
        }
        public ValmeraKorisnikKolekcija GetValmeraKorisnikKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraKorisnici(clause);
        }
        public ValmeraFajlKolekcija GetValmeraFajlKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraFajlovi(clause);
        }
        public ValmeraFajlGrupaKolekcija GetValmeraFajlGrupaKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraFajlGrupe(clause);
        }
        public ValmeraGrupaKolekcija GetValmeraGrupaKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraGrupe(clause);
        }
        public ValmeraPodGrupaKolekcija GetValmeraPodGrupaKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPodGrupe(clause);
        }
        public ValmeraPredmetDetailsKolekcija GetValmeraPredmetDetailsKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPredmetDetails(clause);
        }
        /// <summary>
        /// Unlike its neighbours, this returns a single version object rather than a collection.
        /// </summary>
        public ValmeraVerzijaBaze GetValmeraVerzijaBaze(string clause)
        {
            return this.dbmanager.GetValmeraVerzijaBaze(clause);
        }
        public ValmeraPoljeVrstaKolekcija GetValmeraPoljeVrstaKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPoljeVrste(clause);
        }
        public ValmeraPoljeSemaKolekcija GetValmeraPoljeSemaKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPoljeSeme(clause);
        }
        public ValmeraPoljeSemaImaVrednostKolekcija GetValmeraPoljeSemaImaVrednostKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPoljeSemaImaVrednosti(clause);
        }
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPoljeSemaVrednosti(clause);
        }
        public ValmeraPoljeSemaIzabranoKolekcija GetValmeraPoljeSemaIzabranoKolekcija(string clause)
        {
            return this.dbmanager.GetValmeraPoljeSemaIzabrano(clause);
        }
        /// <summary>
        /// The Ocene getter maps to GetOcenaKolekcija; its name does not follow the pattern of the
        /// other getters.
        /// </summary>
        public Ocene GetOcene(string clause)
        {
            return this.dbmanager.GetOcenaKolekcija(clause);
        }
        /// <summary>
        /// Returns field-schema values joined with the has-value table, in one call to the local
        /// manager.
        /// </summary>
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(string clause)
        {
            return this.dbmanager.GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(clause);
        }

        /// <summary>
        /// Each insert returns the local manager's boolean as is; callers must check it, because
        /// nothing here retries or logs.
        /// </summary>
        public bool InsertValmeraPredmeti(ValmeraPredmetKolekcija p)
        {
            return this.dbmanager.InsertValmeraPredmeti(p);
        }
        public bool InsertValmeraKorisnici(ValmeraKorisnikKolekcija k)
        {
            return this.dbmanager.InsertValmeraKorisnici(k);
        }
        public bool InsertValmeraFajlovi(ValmeraFajlKolekcija f)
        {
            return this.dbmanager.InsertValmeraFajlovi(f);
        }
        public bool InsertValmeraGrupe(ValmeraGrupaKolekcija pg)
        {
            return this.dbmanager.InsertValmeraGrupe(pg);
        }
        public bool InsertValmeraPodGrupe(ValmeraPodGrupaKolekcija pg)
        {
            return this.dbmanager.InsertValmeraPodGrupe(pg);
        }
        /// <summary>
        /// Inserts a single version object, mirroring GetValmeraVerzijaBaze.
        /// </summary>
        public bool InsertValmeraVerzijaBaze(ValmeraVerzijaBaze vb)
        {
            return this.dbmanager.InsertValmeraVerzijaBaze(vb);
        }
        public bool InsertValmeraPoljeVrste(ValmeraPoljeVrstaKolekcija pv)
        {
            return this.dbmanager.InsertValmeraPoljeVrste(pv);
        }
        public bool InsertValmeraPoljeSeme(ValmeraPoljeSemaKolekcija ps)
        {
            return this.dbmanager.InsertValmeraPoljeSeme(ps);
        }
        public bool InsertValmeraPoljeSemaImaVrednosti(ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return this.dbmanager.InsertValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool InsertValmeraPoljeSemaVrednosti(ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return this.dbmanager.InsertValmeraPoljeSemaVrednosti(psv);
        }
        public bool InsertValmeraPoljeSemaIzabrano(ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return this.dbmanager.InsertValmeraPoljeSemaIzabrano(psi);
        }
        /// <summary>
        /// Like GetOcene, this maps to an OcenaKolekcija-named method on the manager.
        /// </summary>
        public bool InsertOcene(Ocene ps)
        {
            return this.dbmanager.InsertOcenaKolekcija(ps);
        }
        public bool DownloadFile(int idPicture)
        {
            bool condition = true;

            return condition;
        }
        /// <summary>
        /// Listed among the local-database methods but goes through phpservice. The service's
        /// integer result is returned unchanged.
        /// </summary>
        public int UploadFile(string parameters, string filePath)
        {
            return this.phpservice.UploadValmeraFile(parameters, filePath);
        }
        #endregion //Manage Local Database

        #region Manage Web Hosting
        /// <summary>
        /// The web getters return the same collection types as the local getters and Insert
        /// methods. That lets a server result be written straight into the local database, as
        /// UpdatePassword does for users.
        /// </summary>
        public ValmeraPredmetKolekcija GetValmeraPredmetKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPredmeti(parameters);
        }
        public ValmeraKorisnikKolekcija GetValmeraKorisnikKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraKorisnici(parameters);
        }
        public ValmeraFajlKolekcija GetValmeraFajlKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraFajlovi(parameters);
        }
        public ValmeraFajlGrupaKolekcija GetValmeraFajlGrupaKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraFajlGrupe(parameters);
        }
        public ValmeraGrupaKolekcija GetValmeraGrupaKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraGrupe(parameters);
        }
        public ValmeraPodGrupaKolekcija GetValmeraPodGrupaKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPodGrupe(parameters);
        }
        public ValmeraPredmetDetailsKolekcija GetValmeraPredmetDetailsKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPredmetDetails(parameters);
        }
        /// <summary>
        /// Server-side counterpart of GetValmeraVerzijaBaze, returning a single object.
        /// </summary>
        public ValmeraVerzijaBaze GetValmeraVerzijaBazeWeb(string parameters)
        {
            return this.phpservice.GetValmeraVerzijaBaze(parameters);
        }
        public ValmeraPoljeVrstaKolekcija GetValmeraPoljeVrstaKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPoljeVrste(parameters);
        }
        public ValmeraPoljeSemaKolekcija GetValmeraPoljeSemaKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPoljeSeme(parameters);
        }
        public ValmeraPoljeSemaImaVrednostKolekcija GetValmeraPoljeSemaImaVrednostKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPoljeSemaImaVrednosti(parameters);
        }
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPoljeSemaVrednosti(parameters);
        }
        public ValmeraPoljeSemaIzabranoKolekcija GetValmeraPoljeSemaIzabranoKolekcijaWeb(string parameters)
        {
            return this.phpservice.GetValmeraPoljeSemaIzabrano(parameters);
        }

        /// <summary>
        /// The collection is passed by ref, so after the call the caller's variable may point to a
        /// different collection set by the web service.
        /// </summary>
        public void SetValmeraPredmetiWeb(string parameters, ref ValmeraPredmetKolekcija lp)
        {
            this.phpservice.SetValmeraPredmeti(parameters, ref lp);
        }
        public void SetValmeraFajloviWeb(string parameters, ref ValmeraFajlKolekcija lf)
        {
            this.phpservice.SetValmeraFajlovi(parameters, ref lf);
        }
        /// <summary>
        /// Despite having no Web suffix, this goes to the server through phpservice, with the same
        /// ref semantics as the setters above.
        /// </summary>
        public void SetValmeraPoljeSemaIzabrano(string parameters, ref ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            this.phpservice.SetValmeraPoljeSemaIzabrano(parameters, ref psi);
        }

        /// <summary>
        /// These return PodGrupe, Fajlovi and Ocene rather than the Kolekcija types used by the
        /// getters above.
        /// </summary>
        public PodGrupe GetPodGrupeWeb(string parameters)
        {
            return this.phpservice.GetPodGrupe(parameters);
        }
        public Fajlovi GetFajloviWeb(string parameters)
        {
            return this.phpservice.GetFajlovi(parameters);
        }
        public Ocene GetOceneWeb(string parameters)
        {
            return this.phpservice.GetOcene(parameters);
        }
        /// <summary>
        /// Returns the service's integer user id for the given parameters, unchanged.
        /// </summary>
        public int GetIdValmeraUserWeb(string parameters)
        {
            return this.phpservice.GetIdValmeraUser(parameters);
        }
        #endregion //Manage Web Hosting
    }
}
