/*
 * Exposes the program's database operations through one class whose public methods, apart from the
 * constructor and SetMDB, pass their arguments to a single CollectionObject and return its result
 * unchanged. SetMDB joins the work folder given to the constructor with a per-type relative path
 * and stores the result in the static Helper.DataSource, which is one value for the whole process
 * rather than one per instance. The methods fall into three groups: Valmera reads and writes,
 * Kupindo local reads and writes that use the Valletor collection types, and OLD methods over
 * separate collection types. Most reads take a clause string and return a collection, a count or a
 * table, and most writes take a collection and return a bool. No method here catches exceptions,
 * validates input or tracks state, so every failure and every true or false comes from the data
 * layer.
 */
#region

using System.Collections.Generic;
using System.Data;
using Shared;

#endregion

namespace DatabaseManager
{
    /// <summary>
    /// Each instance owns one CollectionObject for its whole lifetime. Several MainClass objects
    /// have separate data-layer objects, but SetMDB on any of them overwrites the same static
    /// Helper.DataSource.
    /// </summary>
    public class MainClass
    {
        /// <summary>
        /// Created once in the constructor and never replaced, since it is readonly. Every forward
        /// below goes through it, so any caching or connection state it keeps is shared by all
        /// calls on this instance.
        /// </summary>
        private readonly CollectionObject _cObject;
        /// <summary>
        /// Read only in SetMDB, where it is joined with a per-type relative path. No other method
        /// in this class uses it.
        /// </summary>
        private readonly string _workFolder;

        /// <summary>
        /// The folder is stored as given, with no check or normalising. A null folder is accepted
        /// here and fails only later, when SetMDB passes it to Path.Combine, which throws
        /// ArgumentNullException. Constructing an instance does not touch Helper.DataSource; only
        /// SetMDB sets it.
        /// </summary>
        public MainClass(string WorkFolder)
        {
            _workFolder = WorkFolder;
            _cObject = new CollectionObject();
        }

        /// <summary>
        /// Picks the database file by type. It only assigns a string, opening nothing and checking
        /// no file, so a path that does not exist is not reported here.
        /// </summary>
        public void SetMDB(MDBType mdbType)
        {
            // Path.Combine adds a separator if one is needed, so a work folder C:\Work and an
            // entry data\local.mdb give C:\Work\data\local.mdb. If the entry is rooted,
            // Path.Combine returns it alone and ignores the work folder. The target is static, so
            // the last call from any instance is the one that counts.
            Helper.DataSource = System.IO.Path.Combine(_workFolder, Common.LocalDBPath[mdbType]);
        }
        /// <summary>
        /// Both version numbers are passed on untouched, and what true or false means is decided by
        /// CollectionObject. UpgradeKupindoDB takes the same two arguments but calls a separate
        /// data-layer method.
        /// </summary>
        public bool UpgradeDB(int mdbVersion, int appVersion)
        {
            return _cObject.UpgradeDB(mdbVersion, appVersion);
        }

        //valmera
        public ValmeraPredmetKolekcija GetValmeraPredmeti(string clause)
        {
            // The clause is passed on exactly as given. This class adds no filter, default or
            // escaping, so an empty or null clause reaches the data layer unchanged.
            return _cObject.GetValmeraPredmetKolekcija(clause);
        }
        /// <summary>
        /// Counts rows for the clause without loading them. Use it instead of GetValmeraPredmeti
        /// when only the number is needed.
        /// </summary>
        public int GetValmeraPredmetCount(string clause)
        {
            // It takes the same clause as GetValmeraPredmeti, so a caller can use one filter
            // string for both the count and the rows.
            return _cObject.GetValmeraPredmetCount(clause);
        }

        public ValmeraKorisnikKolekcija GetValmeraKorisnici(string clause)
        {
            // Like every clause read here, it returns whatever collection the data layer builds.
            // There is no post-processing or null check in this class.
            return _cObject.GetValmeraKorisnikKolekcija(clause);
        }
        
        public ValmeraFajlKolekcija GetValmeraFajlovi(string clause)
        {
            return _cObject.GetValmeraFajlKolekcija(clause);
        }
        /// <summary>
        /// The public name is plural, but it calls GetValmeraFajlCount with the singular form.
        /// Search for the singular name when following this call.
        /// </summary>
        public int GetValmeraFajloviCount(string clause)
        {
            return _cObject.GetValmeraFajlCount(clause);
        }
        public ValmeraFajlGrupaKolekcija GetValmeraFajlGrupe(string clause)
        {
            // File groups are read-only through this class: the Valmera section has no insert,
            // update or delete for them.
            return _cObject.GetValmeraFajlGrupaKolekcija(clause);
        }

        public ValmeraGrupaKolekcija GetValmeraGrupe(string clause)
        {
            return _cObject.GetValmeraGrupaKolekcija(clause);
        }
        public ValmeraPodGrupaKolekcija GetValmeraPodGrupe(string clause)
        {
            return _cObject.GetValmeraPodGrupaKolekcija(clause);
        }
        public ValmeraPredmetDetailsKolekcija GetValmeraPredmetDetails(string clause)
        {
            // Predmet details are read-only here as well. No Valmera write method takes a
            // ValmeraPredmetDetailsKolekcija.
            return _cObject.GetValmeraPredmetDetailsKolekcija(clause);
        }
        /// <summary>
        /// Returns one ValmeraVerzijaBaze rather than a collection, even though it takes a clause.
        /// The matching insert and update also take a single object, and the delete takes no
        /// argument.
        /// </summary>
        public ValmeraVerzijaBaze GetValmeraVerzijaBaze(string clause)
        {
            return _cObject.GetValmeraVerzijaBaze(clause);
        }
        public ValmeraPoljeVrstaKolekcija GetValmeraPoljeVrste(string clause)
        {
            return _cObject.GetValmeraPoljeVrstaKolekcija(clause);
        }
        public ValmeraPoljeSemaKolekcija GetValmeraPoljeSeme(string clause)
        {
            return _cObject.GetValmeraPoljeSemaKolekcija(clause);
        }
        public ValmeraPoljeSemaImaVrednostKolekcija GetValmeraPoljeSemaImaVrednosti(string clause)
        {
            return _cObject.GetValmeraPoljeSemaImaVrednostKolekcija(clause);
        }
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednosti(string clause)
        {
            return _cObject.GetValmeraPoljeSemaVrednostKolekcija(clause);
        }
        public ValmeraPoljeSemaIzabranoKolekcija GetValmeraPoljeSemaIzabrano(string clause)
        {
            // The three PoljeSema reads above this one, and this one, each use their own
            // collection type. Each type has a matching insert, update and delete further down.
            return _cObject.GetValmeraPoljeSemaIzabranoKolekcija(clause);
        }
        /// <summary>
        /// The public name says ConfigTable, but the forward goes to the Valmera config read.
        /// </summary>
        public ConfigTable GetConfigTable(string clause)
        {
            return _cObject.GetValmeraConfigTable(clause);
        }
        public ValmeraPrices GetValmeraPricesTable(string clause)
        {
            // The price table is read here and written back through UpdateValmeraCene. Both use
            // ValmeraPrices, but the two method names have different stems, and this section has
            // no price insert or delete.
            return _cObject.GetValmeraPricesTable(clause);
        }
        /// <summary>
        /// This join read returns the same collection type as GetValmeraPoljeSemaVrednosti, so
        /// callers cannot tell the two apart by type.
        /// </summary>
        public ValmeraPoljeSemaVrednostKolekcija GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(string clause)
        {
            // It calls a data-layer method of the same name, unlike GetValmeraPoljeSemaVrednosti,
            // which calls the Kolekcija-suffixed one.
            return _cObject.GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(clause);
        }
        public int GetMaxIDOcena(string clause)
        {
            // Returns a plain int from the data layer. This class supplies no fallback, so the
            // value for an empty table depends entirely on CollectionObject. It sits with the
            // Valmera reads, while the Ocene collection methods sit in the Kupindo group.
            return _cObject.GetMaxIDOcena(clause);
        }
        /// <summary>
        /// Every Valmera insert, update and delete returns the data layer's bool unchanged. Nothing
        /// here retries, rolls back or stops later calls after a false, so a caller that chains
        /// several writes must check each result itself.
        /// </summary>
        public bool InsertValmeraPredmeti(ValmeraPredmetKolekcija p)
        {
            return _cObject.InsertValmeraPredmeti(p);
        }
        public bool InsertValmeraKorisnici(ValmeraKorisnikKolekcija k)
        {
            return _cObject.InsertValmeraKorisnici(k);
        }
        public bool InsertValmeraFajlovi(ValmeraFajlKolekcija fi)
        {
            return _cObject.InsertValmeraFajlovi(fi);
        }
        public bool InsertValmeraGrupe(ValmeraGrupaKolekcija pg)
        {
            return _cObject.InsertValmeraGrupe(pg);
        }
        public bool InsertValmeraPodGrupe(ValmeraPodGrupaKolekcija pg)
        {
            return _cObject.InsertValmeraPodGrupe(pg);
        }
        /// <summary>
        /// Takes a single version object rather than a collection, matching the shape
        /// GetValmeraVerzijaBaze returns.
        /// </summary>
        public bool InsertValmeraVerzijaBaze(ValmeraVerzijaBaze vb)
        {
            return _cObject.InsertValmeraVerzijaBaze(vb);
        }
        public bool InsertValmeraPoljeVrste(ValmeraPoljeVrstaKolekcija pv)
        {
            return _cObject.InsertValmeraPoljeVrste(pv);
        }
        public bool InsertValmeraPoljeSeme(ValmeraPoljeSemaKolekcija ps)
        {
            return _cObject.InsertValmeraPoljeSeme(ps);
        }
        public bool InsertValmeraPoljeSemaImaVrednosti(ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return _cObject.InsertValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool InsertValmeraPoljeSemaVrednosti(ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return _cObject.InsertValmeraPoljeSemaVrednosti(psv);
        }
        public bool InsertValmeraPoljeSemaIzabrano(ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return _cObject.InsertValmeraPoljeSemaIzabrano(psi);
        }
        
        public bool UpdateValmeraPredmeti(ValmeraPredmetKolekcija pi)
        {
            // Each update takes the same collection type that the matching read returns. A typical
            // round trip is: read, change entries, then pass the collection back. Whether only
            // changed entries are written is up to CollectionObject.
            return _cObject.UpdateValmeraPredmeti(pi);
        }
        public bool UpdateValmeraKorisnici(ValmeraKorisnikKolekcija ks)
        {
            return _cObject.UpdateValmeraKorisnici(ks);
        }
        public bool UpdateValmeraFajlovi(ValmeraFajlKolekcija fi)
        {
            return _cObject.UpdateValmeraFajlovi(fi);
        }
        public bool UpdateValmeraGrupe(ValmeraGrupaKolekcija pg)
        {
            return _cObject.UpdateValmeraGrupe(pg);
        }
        public bool UpdateValmeraPodGrupe(ValmeraPodGrupaKolekcija pg)
        {
            return _cObject.UpdateValmeraPodGrupe(pg);
        }
        public bool UpdateValmeraVerzijaBaze(ValmeraVerzijaBaze vb)
        {
            return _cObject.UpdateValmeraVerzijaBaze(vb);
        }
        public bool UpdateValmeraPoljeVrste(ValmeraPoljeVrstaKolekcija pv)
        {
            return _cObject.UpdateValmeraPoljeVrste(pv);
        }
        public bool UpdateValmeraPoljeSeme(ValmeraPoljeSemaKolekcija ps)
        {
            return _cObject.UpdateValmeraPoljeSeme(ps);
        }
        public bool UpdateValmeraPoljeSemaImaVrednosti(ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return _cObject.UpdateValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool UpdateValmeraPoljeSemaVrednosti(ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return _cObject.UpdateValmeraPoljeSemaVrednosti(psv);
        }
        public bool UpdateValmeraPoljeSemaIzabrano(ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return _cObject.UpdateValmeraPoljeSemaIzabrano(psi);
        }
        /// <summary>
        /// This is the write counterpart of GetConfigTable. It calls UpdateConfigTable, not a
        /// Valmera-named method, so the config read and write go through differently named
        /// data-layer calls.
        /// </summary>
        public bool UpdateConfigTable(ConfigTable ct)
        {
            return _cObject.UpdateConfigTable(ct);
        }
        public bool UpdateValmeraCene(ValmeraPrices lps)
        {
            return _cObject.UpdateValmeraCene(lps);
        }
        public bool DeleteValmeraPredmeti(ValmeraPredmetKolekcija pi)
        {
            // Deletes take a collection rather than a clause. The rows to remove are identified
            // from the entries passed in, by rules in the data layer.
            return _cObject.DeleteValmeraPredmeti(pi);
        }
        
        public bool DeleteValmeraKorisnici(ValmeraKorisnikKolekcija ks)
        {
            return _cObject.DeleteValmeraKorisnici(ks);
        }
        public bool DeleteValmeraFajlovi(ValmeraFajlKolekcija fi)
        {
            return _cObject.DeleteValmeraFajlovi(fi);
        }
        public bool DeleteValmeraGrupe(ValmeraGrupaKolekcija pg)
        {
            return _cObject.DeleteValmeraGrupe(pg);
        }
        public bool DeleteValmeraPodGrupe(ValmeraPodGrupaKolekcija pg)
        {
            return _cObject.DeleteValmeraPodGrupe(pg);
        }
        /// <summary>
        /// Unlike the other Valmera deletes, this takes no collection and leaves the choice of rows
        /// to the data layer.
        /// </summary>
        public bool DeleteValmeraVerzijaBaze()
        {
            return _cObject.DeleteValmeraVerzijaBaze();
        }
        public bool DeleteValmeraPoljeVrste(ValmeraPoljeVrstaKolekcija pv)
        {
            return _cObject.DeleteValmeraPoljeVrste(pv);
        }
        public bool DeleteValmeraPoljeSeme(ValmeraPoljeSemaKolekcija ps)
        {
            return _cObject.DeleteValmeraPoljeSeme(ps);
        }
        public bool DeleteValmeraPoljeSemaImaVrednosti(ValmeraPoljeSemaImaVrednostKolekcija psiv)
        {
            return _cObject.DeleteValmeraPoljeSemaImaVrednosti(psiv);
        }
        public bool DeleteValmeraPoljeSemaVrednosti(ValmeraPoljeSemaVrednostKolekcija psv)
        {
            return _cObject.DeleteValmeraPoljeSemaVrednosti(psv);
        }
        public bool DeleteValmeraPoljeSemaIzabrano(ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            return _cObject.DeleteValmeraPoljeSemaIzabrano(psi);
        }

        //kupindo local
        public bool UpgradeKupindoDB(int mdbVersion, int appVersion)
        {
            // Same argument shape as UpgradeDB, but it calls the Kupindo-prefixed data-layer
            // method.
            return _cObject.UpgradeKupindoDB(mdbVersion, appVersion);
        }

        public int GetKupindoPredmetCount(string clause)
        {
            // The Kupindo counts keep the Kupindo prefix in the data-layer name. The collection
            // reads below drop it.
            return _cObject.GetKupindoPredmetCount(clause);
        }

        public int GetKupindoPredmetKupljenCount(string clause)
        {
            return _cObject.GetKupindoPredmetKupljenCount(clause);
        }

        /// <summary>
        /// In this section the public name says Kupindo, the returned type says Valletor, and the
        /// called method has neither. For example, GetKupindoConfigTableKolekcija calls
        /// GetConfigTableKolekcija. Most forwards in this group follow that pattern, so drop the
        /// prefix when searching CollectionObject.
        /// </summary>
        public ValletorConfigTableKolekcija GetKupindoConfigTableKolekcija(string clause)
        {
            return _cObject.GetConfigTableKolekcija(clause);
        }

        public ValletorFajlKolekcija GetKupindoFajlKolekcija(string clause)
        {
            return _cObject.GetFajlKolekcija(clause);
        }

        public ValletorFajlGrupaKolekcija GetKupindoFajlGrupaKolekcija(string clause)
        {
            return _cObject.GetFajlGrupaKolekcija(clause);
        }

        public ValletorKatalogKolekcija GetKupindoKatalogKolekcija(string clause)
        {
            return _cObject.GetKatalogKolekcija(clause);
        }

        public ValletorKatalogImaFajlKolekcija GetKupindoKatalogImaFajlKolekcija(string clause)
        {
            return _cObject.GetKatalogImaFajlKolekcija(clause);
        }

        public ValletorKorisnikKolekcija GetKupindoKorisnikKolekcija(string clause)
        {
            return _cObject.GetKorisnikKolekcija(clause);
        }

        public ValletorLagerKolekcija GetKupindoLagerKolekcija(string clause)
        {
            return _cObject.GetLagerKolekcija(clause);
        }

        public ValletorLagerPoljaKolekcija GetKupindoLagerPoljaKolekcija(string clause)
        {
            return _cObject.GetLagerPoljaKolekcija(clause);
        }

        public ValletorPodGrupaKolekcija GetKupindoPodGrupaKolekcija(string clause)
        {
            return _cObject.GetPodGrupaKolekcija(clause);
        }

        public ValletorPoljeSemaKolekcija GetKupindoPoljeSemaKolekcija(string clause)
        {
            return _cObject.GetPoljeSemaKolekcija(clause);
        }

        public ValletorPoljeSemaImaVrednostKolekcija GetKupindoPoljeSemaImaVrednostKolekcija(string clause)
        {
            return _cObject.GetPoljeSemaImaVrednostKolekcija(clause);
        }

        public ValletorPoljeSemaIzabranoKolekcija GetKupindoPoljeSemaIzabranoKolekcija(string clause)
        {
            return _cObject.GetPoljeSemaIzabranoKolekcija(clause);
        }

        public ValletorPoljeSemaVrednostKolekcija GetKupindoPoljeSemaVrednostKolekcija(string clause)
        {
            return _cObject.GetPoljeSemaVrednostKolekcija(clause);
        }

        public ValletorPoljeVrstaKolekcija GetKupindoPoljeVrstaKolekcija(string clause)
        {
            return _cObject.GetPoljeVrstaKolekcija(clause);
        }

        public ValletorSyncKolekcijaLocal GetSyncKolekcijaLocal(string clause)
        {
            // This read has no Kupindo in its name, and the class has no insert, update or delete
            // that takes a ValletorSyncKolekcijaLocal.
            return _cObject.GetSyncKolekcijaLocal(clause);
        }
        public ValletorPredmetKolekcija GetKupindoPredmetKolekcija(string clause)
        {
            return _cObject.GetPredmetKolekcija(clause);
        }
        public ValletorPredmetKupljenKolekcija GetKupindoPredmetKupljenKolekcija(string clause)
        {
            return _cObject.GetPredmetKupljenKolekcija(clause);
        }

        public ValletorVerzijaBazeKolekcija GetKupindoVerzijaBazeKolekcija(string clause)
        {
            return _cObject.GetVerzijaBazeKolekcija(clause);
        }
        public ValletorWebPackages GetWebPackages(List<string> uids)
        {
            // Selects by a list of uids instead of a clause. The same list object is passed on, so
            // any change the data layer makes to it is visible to the caller, and an empty or null
            // list is passed through as is.
            return _cObject.GetWebPackages(uids);
        }

        public ValletorPoljeSemaVrednostKolekcija GetKupindoPSVJoinPSIVDodatnaPolja(string clause)
        {
            // Both PSV join reads return ValletorPoljeSemaVrednostKolekcija, the same type as
            // GetKupindoPoljeSemaVrednostKolekcija. Which query filled a collection cannot be seen
            // from its type. The DodatnaPolja and LagerPolja variants differ only in the
            // data-layer method they call.
            return _cObject.GetKupindoPSVJoinPSIVDodatnaPolja(clause);
        }
        public ValletorPoljeSemaVrednostKolekcija GetKupindoPSVJoinPSIVLagerPolja(string clause)
        {
            return _cObject.GetKupindoPSVJoinPSIVLagerPolja(clause);
        }
        
        public ValletorPrices GetKupindoPricesTable(string clause)
        {
            // Read here and written through UpdateKupindoCene, with ValletorPrices on both sides.
            // As in the Valmera group, there is no price insert or delete.
            return _cObject.GetKupindoPricesTable(clause);
        }

        /// <summary>
        /// Returns a raw DataTable rather than a typed collection, and no method in this class
        /// writes payment methods back.
        /// </summary>
        public DataTable GetKupindoNacinPlacanja(string clause)
        {
            return _cObject.GetKupindoNacinPlacanja("");
        }

        /// <summary>
        /// Also returns a raw DataTable, with no write counterpart in this class.
        /// </summary>
        public DataTable GetKupindoNacinSlanja(string clause)
        {
            return _cObject.GetKupindoNacinSlanja("");
        }
        public Ocene GetOcenaKolekcija(string clause)
        {
            // Ocene serves as the type for read, insert, update and delete alike. GetMaxIDOcena in
            // the Valmera group is the only other Ocena call in this class.
            return _cObject.GetOcenaKolekcija(clause);
        }
    
        /// <summary>
        /// Each Kupindo insert passes the whole collection in one call and returns the bool
        /// unchanged. This class imposes no order among inserts into different tables.
        /// </summary>
        public bool InsertKupindoConfigTableKolekcija(ValletorConfigTableKolekcija p)
        {
            return _cObject.InsertConfigTableKolekcija(p);
        }
        public bool InsertKupindoFajlKolekcija(ValletorFajlKolekcija p)
        {
            return _cObject.InsertFajlKolekcija(p);
        }
        public bool InsertKupindoFajlGrupaKolekcija(ValletorFajlGrupaKolekcija p)
        {
            return _cObject.InsertFajlGrupaKolekcija(p);
        }
        public bool InsertKupindoKatalogKolekcija(ValletorKatalogKolekcija p)
        {
            return _cObject.InsertKatalogKolekcija(p);
        }
        public bool InsertKupindoKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija p)
        {
            return _cObject.InsertKatalogImaFajlKolekcija(p);
        }
        public bool InsertKupindoKorisnikKolekcija(ValletorKorisnikKolekcija p)
        {
            return _cObject.InsertKorisnikKolekcija(p);
        }
        public bool InsertKupindoLagerKolekcija(ValletorLagerKolekcija p)
        {
            return _cObject.InsertLagerKolekcija(p);
        }
        public bool InsertKupindoLagerPoljaKolekcija(ValletorLagerPoljaKolekcija p)
        {
            return _cObject.InsertLagerPoljaKolekcija(p);
        }
        public bool InsertKupindoPodGrupaKolekcija(ValletorPodGrupaKolekcija p)
        {
            return _cObject.InsertPodGrupaKolekcija(p);
        }
        public bool InsertKupindoPoljeSemaKolekcija(ValletorPoljeSemaKolekcija p)
        {
            return _cObject.InsertPoljeSemaKolekcija(p);
        }
        public bool InsertKupindoPoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return _cObject.InsertPoljeSemaImaVrednostKolekcija(p);
        }
        public bool InsertKupindoPoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija p)
        {
            return _cObject.InsertPoljeSemaIzabranoKolekcija(p);
        }
        public bool InsertKupindoPoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija p)
        {
            return _cObject.InsertPoljeSemaVrednostKolekcija(p);
        }
        public bool InsertKupindoPoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija p)
        {
            return _cObject.InsertPoljeVrstaKolekcija(p);
        }
        public bool InsertKupindoPredmetKolekcija(ValletorPredmetKolekcija p)
        {
            return _cObject.InsertPredmetKolekcija(p);
        }
        public bool InsertKupindoPredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija p)
        {
            return _cObject.InsertPredmetKupljenKolekcija(p);
        }
        public bool InsertKupindoVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija p)
        {
            return _cObject.InsertVerzijaBazeKolekcija(p);
        }
        public bool InsertWebPackages(ValletorWebPackages kwp)
        {
            // Writes take the ValletorWebPackages object itself, while GetWebPackages takes a list
            // of uids, so the read and the write use different argument shapes.
            return _cObject.InsertWebPackages(kwp);
        }
        public bool InsertOcenaKolekcija(Ocene p)
        {
            return _cObject.InsertOcenaKolekcija(p);
        }

        public bool UpdateKupindoPredmetIsDirty()
        {
            // Takes no arguments, so which rows it touches and what it sets are decided entirely
            // in the data layer. Unlike most Kupindo updates, it keeps the Kupindo prefix in the
            // called name.
            return _cObject.UpdateKupindoPredmetIsDirty();
        }

        public bool UpdateKupindoConfigTableKolekcija(ValletorConfigTableKolekcija p)
        {
            // Unlike the other Kupindo collections, the config table has an insert and an update
            // here but no delete.
            return _cObject.UpdateConfigTableKolekcija(p);
        }
        public bool UpdateKupindoFajlKolekcija(ValletorFajlKolekcija p)
        {
            return _cObject.UpdateFajlKolekcija(p);
        }
        public bool UpdateKupindoFajlGrupaKolekcija(ValletorFajlGrupaKolekcija p)
        {
            return _cObject.UpdateFajlGrupaKolekcija(p);
        }
        public bool UpdateKupindoKatalogKolekcija(ValletorKatalogKolekcija p)
        {
            return _cObject.UpdateKatalogKolekcija(p);
        }
        public bool UpdateKupindoKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija p)
        {
            return _cObject.UpdateKatalogImaFajlKolekcija(p);
        }
        public bool UpdateKupindoKorisnikKolekcija(ValletorKorisnikKolekcija p)
        {
            return _cObject.UpdateKorisnikKolekcija(p);
        }
        public bool UpdateKupindoLagerKolekcija(ValletorLagerKolekcija p)
        {
            return _cObject.UpdateLagerKolekcija(p);
        }
        public bool UpdateKupindoLagerPoljaKolekcija(ValletorLagerPoljaKolekcija p)
        {
            return _cObject.UpdateLagerPoljaKolekcija(p);
        }
        public bool UpdateKupindoPodGrupaKolekcija(ValletorPodGrupaKolekcija p)
        {
            return _cObject.UpdatePodGrupaKolekcija(p);
        }
        public bool UpdateKupindoPoljeSemaKolekcija(ValletorPoljeSemaKolekcija p)
        {
            return _cObject.UpdatePoljeSemaKolekcija(p);
        }
        public bool UpdateKupindoPoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return _cObject.UpdatePoljeSemaImaVrednostKolekcija(p);
        }
        public bool UpdateKupindoPoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija p)
        {
            return _cObject.UpdatePoljeSemaIzabranoKolekcija(p);
        }
        public bool UpdateKupindoPoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija p)
        {
            return _cObject.UpdatePoljeSemaVrednostKolekcija(p);
        }
        public bool UpdateKupindoPoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija p)
        {
            return _cObject.UpdatePoljeVrstaKolekcija(p);
        }
        public bool UpdateKupindoPredmetKolekcija(ValletorPredmetKolekcija p)
        {
            return _cObject.UpdatePredmetKolekcija(p);
        }
        public bool UpdateKupindoPredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija p)
        {
            return _cObject.UpdatePredmetKupljenKolekcija(p);
        }
        public bool UpdateKupindoVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija p)
        {
            return _cObject.UpdateVerzijaBazeKolekcija(p);
        }
        public bool UpdateWebPackages(ValletorWebPackages kwp)
        {
            return _cObject.UpdateWebPackages(kwp);
        }
        public bool UpdateKupindoCene(ValletorPrices lps)
        {
            // Keeps the Kupindo prefix in the called name, unlike the collection updates around
            // it.
            return _cObject.UpdateKupindoCene(lps);
        }
        public bool UpdateOcenaKolekcija(Ocene lps)
        {
            return _cObject.UpdateOcenaKolekcija(lps);
        }
        
        /// <summary>
        /// Kupindo deletes follow the same collection-in, bool-out pattern. As with the reads, the
        /// called names drop the Kupindo prefix, so DeleteKupindoFajlKolekcija calls
        /// DeleteFajlKolekcija.
        /// </summary>
        public bool DeleteKupindoFajlKolekcija(ValletorFajlKolekcija p)
        {
            return _cObject.DeleteFajlKolekcija(p);
        }
        public bool DeleteKupindoFajlGrupaKolekcija(ValletorFajlGrupaKolekcija p)
        {
            return _cObject.DeleteFajlGrupaKolekcija(p);
        }
        public bool DeleteKupindoKatalogKolekcija(ValletorKatalogKolekcija p)
        {
            return _cObject.DeleteKatalogKolekcija(p);
        }
        public bool DeleteKupindoKatalogImaFajlKolekcija(ValletorKatalogImaFajlKolekcija p)
        {
            return _cObject.DeleteKatalogImaFajlKolekcija(p);
        }
        public bool DeleteKupindoKorisnikKolekcija(ValletorKorisnikKolekcija p)
        {
            return _cObject.DeleteKorisnikKolekcija(p);
        }
        public bool DeleteKupindoLagerKolekcija(ValletorLagerKolekcija p)
        {
            return _cObject.DeleteLagerKolekcija(p);
        }
        public bool DeleteKupindoLagerPoljaKolekcija(ValletorLagerPoljaKolekcija p)
        {
            return _cObject.DeleteLagerPoljaKolekcija(p);
        }
        public bool DeleteKupindoPodGrupaKolekcija(ValletorPodGrupaKolekcija p)
        {
            return _cObject.DeletePodGrupaKolekcija(p);
        }
        public bool DeleteKupindoPoljeSemaKolekcija(ValletorPoljeSemaKolekcija p)
        {
            return _cObject.DeletePoljeSemaKolekcija(p);
        }
        public bool DeleteKupindoPoljeSemaImaVrednostKolekcija(ValletorPoljeSemaImaVrednostKolekcija p)
        {
            return _cObject.DeletePoljeSemaImaVrednostKolekcija(p);
        }
        public bool DeleteKupindoPoljeSemaIzabranoKolekcija(ValletorPoljeSemaIzabranoKolekcija p)
        {
            return _cObject.DeletePoljeSemaIzabranoKolekcija(p);
        }
        public bool DeleteKupindoPoljeSemaVrednostKolekcija(ValletorPoljeSemaVrednostKolekcija p)
        {
            return _cObject.DeletePoljeSemaVrednostKolekcija(p);
        }
        public bool DeleteKupindoPoljeVrstaKolekcija(ValletorPoljeVrstaKolekcija p)
        {
            return _cObject.DeletePoljeVrstaKolekcija(p);
        }
        public bool DeleteKupindoPredmetKolekcija(ValletorPredmetKolekcija p)
        {
            return _cObject.DeletePredmetKolekcija(p);
        }
        public bool DeleteKupindoPredmetKupljenKolekcija(ValletorPredmetKupljenKolekcija p)
        {
            return _cObject.DeletePredmetKupljenKolekcija(p);
        }
        public bool DeleteKupindoVerzijaBazeKolekcija(ValletorVerzijaBazeKolekcija p)
        {
            return _cObject.DeleteVerzijaBazeKolekcija(p);
        }
        public bool DeleteWebPackages(ValletorWebPackages kwp)
        {
            // Deletes web packages by the object passed in, not by the uid list that
            // GetWebPackages uses.
            return _cObject.DeleteWebPackages(kwp);
        }
        public bool DeleteOcenaKolekcija(Ocene p)
        {
            return _cObject.DeleteOcenaKolekcija(p);
        }

        /// <summary>
        /// The OLD methods use their own collection types, Predmeti, PodGrupe, Korisnici and
        /// Fajlovi, apart from the Valmera and Kupindo ones. Like the rest, they run against
        /// whichever file SetMDB last selected.
        /// </summary>
        public Predmeti GetPredmetiOLD(string clause)
        {
            return _cObject.GetPredmetiOLD(clause);
        }
        public PodGrupe GetPodGrupeOLD(string clause)
        {
            return _cObject.GetPodGrupeOLD(clause);
        }
        public Korisnici GetKorisniciOLD(string clause)
        {
            return _cObject.GetKorisniciOLD(clause);
        }
        public Fajlovi GetFajloviOLD(string clause)
        {
            return _cObject.GetFajloviOLD(clause);
        }
        /// <summary>
        /// The OLD group has only reads and inserts. This class has no update or delete for
        /// Predmeti, PodGrupe, Korisnici or Fajlovi.
        /// </summary>
        public bool InsertPredmetiOLD(Predmeti p)
        {
            return _cObject.InsertPredmetiOLD(p);
        }
        public bool InsertKorisniciOLD(Korisnici k)
        {
            return _cObject.InsertKorisniciOLD(k);
        }
        public bool InsertPodGrupeOLD(PodGrupe pg)
        {
            return _cObject.InsertPodGrupeOLD(pg);
        }
        public bool InsertFajloviOLD(Fajlovi f)
        {
            return _cObject.InsertFajloviOLD(f);
        }
    }
}
