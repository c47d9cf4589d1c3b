/*
 * Synchronizes a local database with a web service by loading every table from both sides into
 * paired in-memory collections, applying server changes to the local tables, uploading new local
 * grades and items, and gathering edit conflicts for the caller. FirstSynchronization,
 * PartialSynchronization, FullSynchronization and Sync each copy the master database file to the
 * replica as a backup, overwrite the master with the template file, and restore the backup through
 * RollbackSync if the server fetch fails. The Resolve and UpdateLocal methods work only on
 * collections that the Fill methods stored earlier on the same instance. ResolveOneDirection sets
 * lastSync, and ResolveTwoDirection then reads it to choose which edited items to examine. Most
 * steps report a failure as a numbered error message and return false, and items that could not be
 * sent or refreshed collect in predmetiNesinhronizovani.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;

using Shared;
using PHPWebService;
using DatabaseConflict;

namespace EvleRio
{
    public class SyncHelper
    {
        #region Private Variables

        /// <summary>
        /// Used only to copy the database files between the master, replica and template paths.
        /// MoveFile creates its own FileSystem instead of using this one.
        /// </summary>
        private Shared.FileSystem fs = new Shared.FileSystem();

        /// <summary>
        /// Each Server/Local pair below holds one table as the web service returned it and as the
        /// local database returned it. FillServerCollection and the FillLocal methods replace whole
        /// collections rather than merging into them. Everything after a fill reads these
        /// snapshots, not the database, so a fill must run first.
        /// </summary>
        private Shared.ValmeraPredmetKolekcija predmetiServer = new Shared.ValmeraPredmetKolekcija();
        /// <summary>
        /// Filled with non-archived items that did not come from Excel, or with whatever list the
        /// caller passes to FillLocalCollectionPartial.
        /// </summary>
        private Shared.ValmeraPredmetKolekcija predmetiLocal = new Shared.ValmeraPredmetKolekcija();
        /// <summary>
        /// Items whose upload or refresh failed. Set*Package methods and
        /// UpdateLocalFromServerMelritia add to it, and nothing here clears it, so it grows across
        /// calls on the same instance.
        /// </summary>
        public Shared.ValmeraPredmetKolekcija predmetiNesinhronizovani = new Shared.ValmeraPredmetKolekcija();

        /// <summary>
        /// Users are never compared. ResolveOneDirection sends the whole server list to the local
        /// update, and FillLocalDatabase inserts it.
        /// </summary>
        private Shared.ValmeraKorisnikKolekcija korisniciServer = new Shared.ValmeraKorisnikKolekcija();
        private Shared.ValmeraKorisnikKolekcija korisniciLocal = new Shared.ValmeraKorisnikKolekcija();

        private Shared.ValmeraFajlKolekcija fajloviServer = new Shared.ValmeraFajlKolekcija();
        /// <summary>
        /// Holds only file rows whose item is not archived, because of the subquery filter in
        /// FillLocalCollection.
        /// </summary>
        private Shared.ValmeraFajlKolekcija fajloviLocal = new Shared.ValmeraFajlKolekcija();

        private Shared.ValmeraGrupaKolekcija grupeServer = new Shared.ValmeraGrupaKolekcija();
        private Shared.ValmeraGrupaKolekcija grupeLocal = new Shared.ValmeraGrupaKolekcija();

        private Shared.ValmeraPodGrupaKolekcija podGrupeServer = new Shared.ValmeraPodGrupaKolekcija();
        private Shared.ValmeraPodGrupaKolekcija podGrupeLocal = new Shared.ValmeraPodGrupaKolekcija();

        private Shared.ValmeraPoljeVrstaKolekcija poljeVrsteServer = new Shared.ValmeraPoljeVrstaKolekcija();
        private Shared.ValmeraPoljeVrstaKolekcija poljeVrsteLocal = new Shared.ValmeraPoljeVrstaKolekcija();

        private Shared.ValmeraPoljeSemaKolekcija poljeSemeServer = new Shared.ValmeraPoljeSemaKolekcija();
        private Shared.ValmeraPoljeSemaKolekcija poljeSemeLocal = new Shared.ValmeraPoljeSemaKolekcija();

        private Shared.ValmeraPoljeSemaImaVrednostKolekcija poljeSemaImaVrednostiServer = new Shared.ValmeraPoljeSemaImaVrednostKolekcija();
        private Shared.ValmeraPoljeSemaImaVrednostKolekcija poljeSemaImaVrednostiLocal = new Shared.ValmeraPoljeSemaImaVrednostKolekcija();

        private Shared.ValmeraPoljeSemaVrednostKolekcija poljeSemaVrednostiServer = new Shared.ValmeraPoljeSemaVrednostKolekcija();
        private Shared.ValmeraPoljeSemaVrednostKolekcija poljeSemaVrednostiLocal = new Shared.ValmeraPoljeSemaVrednostKolekcija();

        private Shared.ValmeraPoljeSemaIzabranoKolekcija poljeSemaIzabranoServer = new Shared.ValmeraPoljeSemaIzabranoKolekcija();
        /// <summary>
        /// Holds only selection rows whose item is not archived, like fajloviLocal.
        /// </summary>
        private Shared.ValmeraPoljeSemaIzabranoKolekcija poljeSemaIzabranoLocal = new Shared.ValmeraPoljeSemaIzabranoKolekcija();

        private Shared.Ocene oceneServer = new Shared.Ocene();
        /// <summary>
        /// Holds only grades with VrstaPortal = 1. ResolveOneDirection treats entries whose Id is
        /// -1 as new and uploads them.
        /// </summary>
        private Shared.Ocene oceneLokal = new Shared.Ocene();

        /// <summary>
        /// Passed by ref to SetOcene, which fills it with item ID to message pairs for grades the
        /// service rejected. Nothing here clears it.
        /// </summary>
        private Dictionary<int, string> IDPredmetProblemOcena = new Dictionary<int, string>();
        /// <summary>
        /// Maps an item ID to a one-entry dictionary that pairs the item's Naziv with the service's
        /// message. Entries are added only for rejected grades whose item is in predmetiLocal.
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> predmetiNeocenjeniError = new Dictionary<int, Dictionary<string, string>>();

        /// <summary>
        /// Indexed by table number. ResolveOneDirection reads entries 0 to 5, each paired with one
        /// lookup table.
        /// </summary>
        private MaxTableTimeStamps maxTableTimeStamps = new MaxTableTimeStamps();
        /// <summary>
        /// Replaced from the service in ResolveOneDirection and then written to the local price
        /// table.
        /// </summary>
        private ValmeraPrices valmeraPrices = new ValmeraPrices();

        /// <summary>
        /// Stays DateTime.MinValue until ResolveOneDirection reads it from the config table. Before
        /// that, every time comparison against it counts as newer than the last sync.
        /// </summary>
        private DateTime lastSync = new DateTime();
        private DateTime lastChange = new DateTime();

        #endregion

        #region Constructors

        public SyncHelper()
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Backs up the master database file to the replica path and makes the master active.
        /// Always returns true, and an exception from CopyFile reaches the caller.
        /// </summary>
        public bool BeginSync() {
            fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]));
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
        }

        /// <summary>
        /// Reverses BeginSync by copying the replica back over the master, then makes the master
        /// active again so later queries use the restored file.
        /// </summary>
        public bool RollbackSync() {
            fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]));
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
        }

        /// <summary>
        /// Builds the local data from scratch: the template replaces the master, every server table
        /// is inserted, and all server pictures are downloaded. Any exception is swallowed, so the
        /// caller gets no signal of failure.
        /// </summary>
        public void FirstSynchronization() {
            try {
                // The backup must be taken before the template overwrites the master, otherwise
                // RollbackSync would restore nothing useful.
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]));
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.TemplateValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]));
                SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
                // A false result has already shown Error 0003. Rolling back puts the backed-up
                // master in place of the template copy.
                if (!FillServerCollection()) { RollbackSync(); return; }
                FillLocalDatabase();
                // Runs only when the inserts did not throw. FillLocalDatabase reports its own
                // errors and returns false rather than throwing, so pictures are still downloaded
                // after a failed insert.
                DownloadValmeraFile();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same preparation as FirstSynchronization, but local collections are loaded and only the
        /// server-to-local pass runs. Exceptions are swallowed.
        /// </summary>
        public void PartialSynchronization() {
            try {
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]));
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.TemplateValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]));
                SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
                if (!FillServerCollection()) { RollbackSync(); return; }
                // Reads the local collections from the master that the template has just replaced.
                FillLocalCollection();
                // This also uploads new grades and refreshes prices, not only lookup tables.
                ResolveOneDirection();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Runs the same steps in the same order as PartialSynchronization. ResolveTwoDirection is
        /// not called here.
        /// </summary>
        public void FullSynchronization() {
            try {
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]));
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.TemplateValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]));
                SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
                if (!FillServerCollection()) { RollbackSync(); return; }
                FillLocalCollection();
                ResolveOneDirection();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Unlike the other entry points, this reports failures to the user. A ValmeraException
        /// keeps its own caption and type, and other exceptions are shown as error 0008.
        /// </summary>
        public void Sync() {
            // On a first run, server data is inserted and pictures are downloaded. Later runs only
            // load the local collections, and neither Resolve method is called.
            try {
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]));
                fs.CopyFile((SessionSettings.workFolder + Common.LocalDBPath[MDBType.TemplateValmera]), (SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]));
                SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
                if (!FillServerCollection()) { RollbackSync(); return; }
                // SessionSettings.firstTime is read but not changed here.
                if (SessionSettings.firstTime) {
                    FillLocalDatabase();
                    DownloadValmeraFile();
                }
                else {
                    FillLocalCollection();
                }
            }
            catch (ValmeraException ex) {
                // The exception's own caption and message type are used instead of the generic
                // Error caption.
                Messages.ShowMessage(ex.Message, ex.Caption, ex.MessageTypeString);
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0008: " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }


        //=====================================================================
        // Fill Server, Local, ... Collection
        #region

        public bool FillServerCollection() {
            // The calls run in this order, and each sends a fresh post template. If one throws,
            // the fields assigned before it already hold new data and the rest keep their previous
            // contents.
            try {
                korisniciServer = SessionSettings.managment.GetValmeraKorisnikKolekcijaWeb(SessionSettings.GetPostTemplate());
                predmetiServer = SessionSettings.managment.GetValmeraPredmetKolekcijaWeb(SessionSettings.GetPostTemplate());
                fajloviServer = SessionSettings.managment.GetValmeraFajlKolekcijaWeb(SessionSettings.GetPostTemplate());
                poljeSemaIzabranoServer = SessionSettings.managment.GetValmeraPoljeSemaIzabranoKolekcijaWeb(SessionSettings.GetPostTemplate());
                grupeServer = SessionSettings.managment.GetValmeraGrupaKolekcijaWeb(SessionSettings.GetPostTemplate());
                podGrupeServer = SessionSettings.managment.GetValmeraPodGrupaKolekcijaWeb(SessionSettings.GetPostTemplate());
                poljeVrsteServer = SessionSettings.managment.GetValmeraPoljeVrstaKolekcijaWeb(SessionSettings.GetPostTemplate());
                poljeSemeServer = SessionSettings.managment.GetValmeraPoljeSemaKolekcijaWeb(SessionSettings.GetPostTemplate());
                poljeSemaImaVrednostiServer = SessionSettings.managment.GetValmeraPoljeSemaImaVrednostKolekcijaWeb(SessionSettings.GetPostTemplate());
                poljeSemaVrednostiServer = SessionSettings.managment.GetValmeraPoljeSemaVrednostKolekcijaWeb(SessionSettings.GetPostTemplate());
                // Grades are fetched last. Unlike the other tables, ResolveOneDirection uses only
                // the local grades and fetches server grades again by ID.
                oceneServer = SessionSettings.managment.GetOceneWeb(SessionSettings.GetPostTemplate());
                return true;
            }
            catch (ValmeraException ex) {
                // Both catch blocks show the same Error 0003 text with the class name. The false
                // return is what makes the callers roll back.
                Messages.ShowMessage("Error 0003: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0003: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        public bool FillLocalCollection() {
            try {
                // Each filter string begins with AND and is passed to the query methods as an
                // extra condition. An empty string adds no condition.
                korisniciLocal = SessionSettings.managment.GetValmeraKorisnikKolekcija("");
                // Items imported from Excel and archived items are left out, so
                // ResolveTwoDirection never compares or uploads them.
                predmetiLocal = SessionSettings.managment.GetValmeraPredmetKolekcija(" AND fromExcel = false AND jeArhiviran = false ");
                // Keeps a file row only if no archived item has the row's IDPredmet, leaving out
                // the files of archived items. For example, a file of archived item 7 gives a
                // count of 1 and is dropped.
                fajloviLocal = SessionSettings.managment.GetValmeraFajlKolekcija("AND (SELECT COUNT(*) FROM Predmet WHERE Fajl.IDPredmet = ID and JeArhiviran = true) = 0");
                poljeSemaIzabranoLocal = SessionSettings.managment.GetValmeraPoljeSemaIzabranoKolekcija("AND (SELECT COUNT(*) FROM Predmet WHERE PoljeSemaIzabrano.IDPredmet = ID and JeArhiviran = true) = 0");
                grupeLocal = SessionSettings.managment.GetValmeraGrupaKolekcija("");
                podGrupeLocal = SessionSettings.managment.GetValmeraPodGrupaKolekcija("");
                poljeVrsteLocal = SessionSettings.managment.GetValmeraPoljeVrstaKolekcija("");
                poljeSemeLocal = SessionSettings.managment.GetValmeraPoljeSemaKolekcija("");
                poljeSemaImaVrednostiLocal = SessionSettings.managment.GetValmeraPoljeSemaImaVrednostKolekcija("");
                poljeSemaVrednostiLocal = SessionSettings.managment.GetValmeraPoljeSemaVrednostKolekcija("");
                // Only portal type 1 grades take part in the upload in ResolveOneDirection.
                oceneLokal = SessionSettings.managment.GetOcene(" AND VrstaPortal = 1 ");
                return true;
            }
            catch (ValmeraException ex) {
                // Error 0004 tells this failure apart from the server fetch (0003).
                Messages.ShowMessage("Error 0004: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0004: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Same as FillLocalCollection, except the items come from the caller, so the caller
        /// decides which items ResolveTwoDirection and the UpdateLocal methods can see.
        /// </summary>
        public bool FillLocalCollectionPartial(ValmeraPredmetKolekcija lpk) {
            try {
                korisniciLocal = SessionSettings.managment.GetValmeraKorisnikKolekcija("");
                // The caller's collection object is stored as it is, and nothing here filters out
                // archived or Excel items.
                predmetiLocal = lpk;
                fajloviLocal = SessionSettings.managment.GetValmeraFajlKolekcija("AND (SELECT COUNT(*) FROM Predmet WHERE Fajl.IDPredmet = ID and JeArhiviran = true) = 0");
                poljeSemaIzabranoLocal = SessionSettings.managment.GetValmeraPoljeSemaIzabranoKolekcija("AND (SELECT COUNT(*) FROM Predmet WHERE PoljeSemaIzabrano.IDPredmet = ID and JeArhiviran = true) = 0");
                grupeLocal = SessionSettings.managment.GetValmeraGrupaKolekcija("");
                podGrupeLocal = SessionSettings.managment.GetValmeraPodGrupaKolekcija("");
                poljeVrsteLocal = SessionSettings.managment.GetValmeraPoljeVrstaKolekcija("");
                poljeSemeLocal = SessionSettings.managment.GetValmeraPoljeSemaKolekcija("");
                poljeSemaImaVrednostiLocal = SessionSettings.managment.GetValmeraPoljeSemaImaVrednostKolekcija("");
                poljeSemaVrednostiLocal = SessionSettings.managment.GetValmeraPoljeSemaVrednostKolekcija("");
                oceneLokal = SessionSettings.managment.GetOcene(" AND VrstaPortal = 1 ");
                return true;
            }
            catch (ValmeraException ex) {
                // Error 0011 marks the partial variant.
                Messages.ShowMessage("Error 0011: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0011: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        #endregion

        // FIRST SYNCHRONIZATION
        #region FirstTimeSync

        public bool FillLocalDatabase() {
            // Inserts every server snapshot into the local database in this fixed order: users,
            // items, files, selections, then the lookup tables and grades. It expects
            // FillServerCollection to have run, otherwise it inserts empty collections.
            try {
                SessionSettings.managment.InsertValmeraKorisnici(korisniciServer);
                SessionSettings.managment.InsertValmeraPredmeti(predmetiServer);
                SessionSettings.managment.InsertValmeraFajlovi(fajloviServer);
                SessionSettings.managment.InsertValmeraPoljeSemaIzabrano(poljeSemaIzabranoServer);
                SessionSettings.managment.InsertValmeraGrupe(grupeServer);
                SessionSettings.managment.InsertValmeraPodGrupe(podGrupeServer);
                SessionSettings.managment.InsertValmeraPoljeVrste(poljeVrsteServer);
                SessionSettings.managment.InsertValmeraPoljeSeme(poljeSemeServer);
                SessionSettings.managment.InsertValmeraPoljeSemaImaVrednosti(poljeSemaImaVrednostiServer);
                SessionSettings.managment.InsertValmeraPoljeSemaVrednosti(poljeSemaVrednostiServer);
                // If an insert throws, the rows inserted before it stay in the database. The
                // caller can restore the earlier state only through RollbackSync.
                SessionSettings.managment.InsertOcene(oceneServer);
                return true;
            }
            catch (ValmeraException ex) {
                // Errors are reported as 0005 and false is returned. FirstSynchronization does not
                // check this result.
                Messages.ShowMessage("Error 0005: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0005: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }

        }

        /// <summary>
        /// Brings server changes into the local lookup tables, uploads new local grades, downloads
        /// newer server grades and refreshes prices.
        /// </summary>
        public bool ResolveOneDirection() {
            // GetMaxTimeStamp and the config read sit outside the try, so their exceptions reach
            // the caller without an Error 0006 message.
            GetMaxTimeStamp();
            // The stored LastSync value becomes the cutoff that decides which tables, and later in
            // ResolveTwoDirection which items, need work.
            lastSync = Convert.ToDateTime(SessionSettings.managment.dbmanager.GetConfigTable("").LastSync);

            try {
                // Users are sent as a whole every time, whatever the timestamps say.
                SessionSettings.managment.dbmanager.UpdateValmeraKorisnici(korisniciServer);

                // A table is skipped only when the last sync is at least as recent as the server's
                // newest change and both sides have the same row count. A count difference alone
                // forces a compare, which catches server deletions that leave no newer timestamp.
                // The table indexes used here are 0, 1, 2, 3, 5 and 4, in that order, so each index
                // must stay paired with its own table.
                if (!(lastSync >= maxTableTimeStamps[0].MaxTime & grupeLocal.Count == grupeServer.Count)) {
                    // The Sync class splits the rows into server deletions, new server rows and
                    // edited rows. They are applied as delete, insert, then update.
                    GrupaSync gs = new GrupaSync(grupeLocal, grupeServer);
                    gs.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraGrupe(gs.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraGrupe(gs.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraGrupe(gs.edititem);
                }

                // Uses timestamp slot 1. Example: lastSync 10:00, server max 09:30, 12 local and
                // 12 server rows skips the table, while 12 against 11 rows runs the compare.
                if (!(lastSync >= maxTableTimeStamps[1].MaxTime & podGrupeLocal.Count == podGrupeServer.Count)) {
                    PodGrupaSync pgs = new PodGrupaSync(podGrupeLocal, podGrupeServer);
                    pgs.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraPodGrupe(pgs.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraPodGrupe(pgs.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraPodGrupe(pgs.edititem);
                }

                if (!(lastSync >= maxTableTimeStamps[2].MaxTime & poljeVrsteLocal.Count == poljeVrsteServer.Count)) {
                    PoljeVrstaSync pvs = new PoljeVrstaSync(poljeVrsteLocal, poljeVrsteServer);
                    pvs.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraPoljeVrste(pvs.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraPoljeVrste(pvs.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraPoljeVrste(pvs.edititem);
                }

                if (!(lastSync >= maxTableTimeStamps[3].MaxTime & poljeSemeLocal.Count == poljeSemeServer.Count)) {
                    PoljeSemaSync psms = new PoljeSemaSync(poljeSemeLocal, poljeSemeServer);
                    psms.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraPoljeSeme(psms.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraPoljeSeme(psms.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraPoljeSeme(psms.edititem);
                }

                // The table that follows PoljeSeme uses slot 5, not slot 4.
                if (!(lastSync >= maxTableTimeStamps[5].MaxTime & poljeSemaImaVrednostiLocal.Count == poljeSemaImaVrednostiServer.Count)) {
                    PoljeSemaImaVrednostSync psivs = new PoljeSemaImaVrednostSync(poljeSemaImaVrednostiLocal, poljeSemaImaVrednostiServer);
                    psivs.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaImaVrednosti(psivs.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaImaVrednosti(psivs.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraPoljeSemaImaVrednosti(psivs.edititem);
                }

                // Slot 4 goes with this table, which comes last, so reordering these blocks must
                // keep each index with its own table.
                if (!(lastSync >= maxTableTimeStamps[4].MaxTime & poljeSemaVrednostiLocal.Count == poljeSemaVrednostiServer.Count)) {
                    PoljeSemaVrednostSync psvs = new PoljeSemaVrednostSync(poljeSemaVrednostiLocal, poljeSemaVrednostiServer);
                    psvs.Compare();
                    SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaVrednosti(psvs.deleteserver);
                    SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaVrednosti(psvs.newserver);
                    SessionSettings.managment.dbmanager.UpdateValmeraPoljeSemaVrednosti(psvs.edititem);
                }

                //-------------------------------------------------------------------------
                Ocene oceneLokalNovi = new Ocene();
                // An Id of -1 marks a grade that exists only locally, and only those are uploaded.
                foreach (Ocena ocena in oceneLokal) {
                    if (ocena.Id == -1)
                        oceneLokalNovi.Add(ocena);
                }

                // The service reports rejected grades through the ref dictionary, keyed by item
                // ID.
                SessionSettings.managment.phpservice.SetOcene(SessionSettings.GetPostTemplate(), oceneLokalNovi, ref IDPredmetProblemOcena);

                // Each rejected item ID is matched against the local items to attach its Naziv.
                // IDs that are not in predmetiLocal produce no entry.
                foreach (KeyValuePair<int, string> values in IDPredmetProblemOcena) {
                    foreach (ValmeraPredmet lp in predmetiLocal) {
                        if (lp.Id == values.Key)
                            predmetiNeocenjeniError.Add(values.Key, new Dictionary<string, string>() { { lp.Naziv, values.Value } });
                    }
                }

                int IDOcena = 0;
                // The highest local grade ID becomes a query parameter, so the next request
                // returns only server grades after it. For example, a local maximum of 250 sends
                // "&IDOcena=250".
                IDOcena = SessionSettings.managment.dbmanager.GetMaxIDOcena("");
                Ocene ocenaServer = new Ocene();
                ocenaServer = SessionSettings.managment.GetOceneWeb(SessionSettings.GetPostTemplate() + "&IDOcena=" + IDOcena);
                // The downloaded grades are written through a newly created MainForm instance's
                // UpsertOcene.
                new MainForm().UpsertOcene(ocenaServer);

                // Prices are fetched after grades, and any failure here is reported as Error 0006
                // even though the tables above were already written.
                valmeraPrices = SessionSettings.managment.phpservice.GetValmeraPrices(SessionSettings.GetPostTemplate());
                SessionSettings.managment.dbmanager.UpdateValmeraCene(valmeraPrices);

                return true;
            }
            catch (ValmeraException ex) {
                Messages.ShowMessage("Error 0006: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0006: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Compares items, their files and their selected fields in both directions. It pushes new
        /// local items, archives local items missing from the server, and fills conflictByPredmet
        /// with edited items whose fields differ. Pictures move only when pictureDownload or
        /// pictureUpload is set. New server items are inserted only for scheduled syncs.
        /// </summary>
        public bool ResolveTwoDirection(ref Dictionary<ValmeraPredmet, ConflictFields> conflictByPredmet, bool pictureDownload, bool pictureUpload, SyncType syncType) {
            try {
                // The item comparison receives both file lists as well as both item lists.
                PredmetConflict pc = new PredmetConflict(predmetiLocal, predmetiServer, fajloviLocal, fajloviServer);
                pc.Compare();
                FajlConflict fc = new FajlConflict(fajloviLocal, fajloviServer);
                fc.Compare();
                PoljeSemaIzabranoConflict psic = new PoljeSemaIzabranoConflict(poljeSemaIzabranoLocal, poljeSemaIzabranoServer);
                psic.Compare();

                int noviPredmeti = 0;
                // Counts local-only items with no server ID. One or more shows the pricing notice
                // once, before any upload starts.
                foreach (ValmeraPredmet lp in pc.newlocal) {
                    if (lp.Id == -1) noviPredmeti++;
                }

                if (noviPredmeti > 0)
                    MessageBox.Show("Cena za pokretanje aukcija biće obračunata po aktuelnom cenovniku na sajtu.", "Valmera Lister", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Only scheduled syncs add server-only items locally. A non-scheduled sync leaves
                // them out.
                if (syncType == SyncType.Scheduled) {
                    SessionSettings.managment.dbmanager.InsertValmeraPredmeti(pc.newserver);

                    ValmeraPoljeSemaIzabranoKolekcija lpsik = new ValmeraPoljeSemaIzabranoKolekcija();
                    // Keeps only the new server selections whose IdPredmet matches one of the new
                    // server items, so selections of items that already exist locally are not
                    // inserted. This is a nested scan, so the cost grows with the product of both
                    // counts.
                    foreach (ValmeraPoljeSemaIzabrano lpsi in psic.newserver) {
                        foreach (ValmeraPredmet lp in pc.newserver) {
                            if (lp.Id == lpsi.IdPredmet) lpsik.Add(lpsi);
                        }
                    }
                    SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(lpsik);

                    ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                    // Same filter for file rows, and the matched files also set which pictures are
                    // downloaded below.
                    foreach (ValmeraFajl lf in fc.newserver) {
                        foreach (ValmeraPredmet lp in pc.newserver) {
                            if (lp.Id == lf.IdPredmet) lfk.Add(lf);
                        }
                    }
                    SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lfk);

                    if (pictureDownload)
                        SessionSettings.managment.phpservice.DownloadValmeraFile(lfk, SessionSettings.pictureFolder);
                }

                ValmeraPredmetKolekcija arhivirani = new ValmeraPredmetKolekcija();
                // A local-only item with Id -1 was never sent, so it is uploaded. One with a
                // server ID is absent on the server, so it is marked archived and hidden from the
                // finished list.
                foreach (ValmeraPredmet lp in pc.newlocal) {
                    // SetNewValmeraPackage records its own failures in predmetiNesinhronizovani,
                    // and its result is not checked here.
                    if (lp.Id == -1)
                        SetNewValmeraPackage(lp, pictureUpload);
                    else {
                        lp.PrikaziUZavrsene = false;
                        lp.JeArhiviran = true;
                        arhivirani.Add(lp);
                    }
                }
                // All archived items are saved in a single update call after the loop.
                SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(arhivirani);

                foreach (ValmeraPredmet lp in pc.edititem) {
                    bool imaKonflikt = false;
                    // An edited item is examined only if it changed locally or on the server after
                    // lastSync. Example: lastSync 10:00 and TimeStampLocal 11:00 passes, while
                    // 09:00 on both sides skips the item. On a fresh instance lastSync is
                    // MinValue, so every edited item passes.
                    if (lastSync < lp.TimeStampLocal || lastSync < pc.datumZaDeltu[lp.Uid]) {
                        // pc.dict lists the fields that differ for the item. An empty list means
                        // the server copy can overwrite the local one without asking.
                        if (pc.dict[lp].Count > 0) imaKonflikt = true;

                        if (imaKonflikt) {
                            ConflictFields cfs = new ConflictFields();
                            // The conflicts are copied into a new ConflictFields so the caller's
                            // dictionary does not share pc's collection.
                            foreach (ConflictField cf in pc.conflictFields[lp]) {
                                cfs.Add(cf);
                            }
                            conflictByPredmet.Add(lp, cfs);
                        }
                        else
                            UpdateLocalFromServerMelritia(lp, pictureDownload);
                    }
                }

                return true;
            }
            catch (ValmeraException ex) {
                // Reported as Error 0007. Conflicts added before the failure stay in the caller's
                // dictionary.
                Messages.ShowMessage("Error 0007: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0007: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        #endregion

        #endregion

        //Other Methods
        #region Others


        public bool GetMaxTimeStamp() {
            // Replaces all per-table maximum timestamps with the server's values. Always returns
            // true, and exceptions reach the caller.
            maxTableTimeStamps = SessionSettings.managment.phpservice.GetMaxTimeStamp(SessionSettings.GetPostTemplate());
            return true;
        }



        public void DownloadValmeraFile() {
            // Downloads the pictures for every server file row into pictureFolder.
            SessionSettings.managment.phpservice.DownloadValmeraFile(fajloviServer, SessionSettings.pictureFolder);
        }

        public bool UploadValmeraFile() {
            return true;
        }


        /// <summary>
        /// Replaces one local item and its selections and files with the server copies. Each step
        /// runs only if the one before it succeeded, and the result is that of the final file
        /// insert. Unlike UpdateLocalFromServerMelritia, it downloads no pictures and does not add
        /// failed items to predmetiNesinhronizovani.
        /// </summary>
        public bool UpdateLocalFromServer(ValmeraPredmet lp) {
            try {
                bool retVal = false;

                ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();
                // The server copy is found by Uid. If no copy exists, the update receives an empty
                // collection.
                foreach (ValmeraPredmet predmet in predmetiServer) {
                    if (predmet.Uid == lp.Uid) lpk.Add(predmet);
                }

                if (SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk)) {
                    ValmeraPoljeSemaIzabranoKolekcija lpsik = new ValmeraPoljeSemaIzabranoKolekcija();
                    // Both the local and the server selection rows are matched on lp.Id, the ID of
                    // the item that was passed in.
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoLocal) {
                        if (lp.Id == lpsi.IdPredmet) lpsik.Add(lpsi);
                    }

                    ValmeraPoljeSemaIzabranoKolekcija lpsil = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoServer) {
                        if (lp.Id == lpsi.IdPredmet) lpsil.Add(lpsi);
                    }

                    // The item's old local rows are deleted before the server rows are inserted,
                    // and if the delete fails nothing is inserted.
                    if (SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(lpsik)) {
                        if (SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(lpsil)) {

                            ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviLocal) {
                                if (lp.Id == lf.IdPredmet) lfk.Add(lf);
                            }
                            ValmeraFajlKolekcija lfker = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviServer) {
                                if (lp.Id == lf.IdPredmet) lfker.Add(lf);
                            }

                            // Files follow the same delete-then-insert pattern. retVal stays false
                            // unless every step before it succeeded.
                            if (SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk)) {
                                retVal = SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lfker);
                            }
                        }
                    }
                }

                return retVal;
            }
            catch (ValmeraException ex) {
                // Reported as Error 0012. Steps already written stay in the database.
                Messages.ShowMessage("Error 0012: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0012: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Applies the service's answer for a newly uploaded item. Only the first package is read,
        /// a package marked unsuccessful returns false without a message, and the result is only
        /// that of the file-row insert.
        /// </summary>
        public bool UpdateLocalFromNewPackage(ValmeraWebPackages lwps, bool pictureUpload) {
            try {
                ValmeraWebPackage lwp = new ValmeraWebPackage();
                lwp = lwps[0];

                if (!lwp.WebServiceInfo.IsSuccess) return false;
                bool rv = false;

                ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();
                lpk.Add(lwp.ValmeraPredmet);

                if (SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk)) {
                    ValmeraPoljeSemaIzabranoKolekcija lpsk = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoLocal) {
                        // The local rows are matched by item Uid because the item had no server
                        // ID, Id -1, when they were saved.
                        if (lwp.ValmeraPredmet.Uid == lpsi.UidPredmet) lpsk.Add(lpsi);
                    }

                    if (SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(lpsk)) {
                        // The rows the service returned replace the local ones, so the stored rows
                        // are those from the service's answer.
                        if (SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(lwp.ValmeraPoljeSemaIzabranoKolekcija)) {

                            ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviLocal) {
                                if (lwp.ValmeraPredmet.Uid == lf.UidPredmet) lfk.Add(lf);
                            }
                            if (SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk)) {
                                rv = SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lwp.ValmeraFajlKolekcija);
                            }

                            // Pictures are moved even if the file-row delete above failed. The
                            // upload runs only when every pending move reported success.
                            if (MoveFile(lwp.ValmeraFajlKolekcija)) {
                                if (pictureUpload) {
                                    int autoAdded = 0;
                                    // A positive return value triggers the warning that some
                                    // pictures were not synchronized.
                                    autoAdded = SessionSettings.managment.phpservice.UploadValmeraFile(lwp.ValmeraFajlKolekcija, SessionSettings.GetPostTemplate(), SessionSettings.pictureFolder, SessionSettings.newPictureFolder);
                                    if (autoAdded > 0) {
                                        MessageBox.Show("Neke od slika nisu sinhronizovane.", "Valmera Lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                }

                return rv;
            }
            catch (ValmeraException ex) {
                // Reported as Error 0013, and the result is false.
                Messages.ShowMessage("Error 0013: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0013: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Same as UpdateLocalFromNewPackage, except the local rows are matched by the item's
        /// server Id, which an edited item already has.
        /// </summary>
        public bool UpdateLocalFromEditPackage(ValmeraWebPackages lwps, bool pictureUpload) {
            try {
                ValmeraWebPackage lwp = new ValmeraWebPackage();
                lwp = lwps[0];

                if (!lwp.WebServiceInfo.IsSuccess) return false;

                bool rv = false;

                ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();
                lpk.Add(lwp.ValmeraPredmet);

                if (SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk)) {
                    ValmeraPoljeSemaIzabranoKolekcija lpsk = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoLocal) {
                        if (lwp.ValmeraPredmet.Id == lpsi.IdPredmet) lpsk.Add(lpsi);
                    }

                    if (SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(lpsk)) {
                        if (SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(lwp.ValmeraPoljeSemaIzabranoKolekcija)) {

                            ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviLocal) {
                                if (lwp.ValmeraPredmet.Id == lf.IdPredmet) lfk.Add(lf);
                            }

                            if (SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk)) {
                                rv = SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lwp.ValmeraFajlKolekcija);
                            }

                            // As in the new-item path, moving and uploading pictures does not
                            // depend on the file-row delete having succeeded.
                            if (MoveFile(lwp.ValmeraFajlKolekcija)) {
                                if (pictureUpload) {
                                    int autoAdded = 0;

                                    autoAdded = SessionSettings.managment.phpservice.UploadValmeraFile(lwp.ValmeraFajlKolekcija, SessionSettings.GetPostTemplate(), SessionSettings.pictureFolder, SessionSettings.newPictureFolder);
                                    if (autoAdded > 0) {
                                        MessageBox.Show("Neke od slika nisu sinhronizovane.", "Valmera Lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                }

                return rv;
            }
            catch (ValmeraException ex) {
                // Reported as Error 0014.
                Messages.ShowMessage("Error 0014: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0014: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Sends one new item to the service together with its local files and selections, then
        /// applies the answer through UpdateLocalFromNewPackage. rv starts true and turns false if
        /// the list comes back null, the service reports failure, the local update fails or
        /// anything throws. No message is shown, but the finally block records the item in
        /// predmetiNesinhronizovani.
        /// </summary>
        public bool SetNewValmeraPackage(ValmeraPredmet lp, bool pictureUpload) {
            bool rv = true;

            try {
                ValmeraWebPackages lwps = new ValmeraWebPackages();
                ValmeraWebPackage lwp = new ValmeraWebPackage();

                WebServiceInfo wsi = new WebServiceInfo();
                // IsSuccess starts false. The package list is passed by ref, and only the returned
                // first package's flag is checked below.
                wsi.IsSuccess = false;
                wsi.Message = "";
                wsi.Description = "";

                ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();

                // The item has no server ID yet, so its rows are found by Uid. EscapeSql doubles
                // quotes, turning a'b into a''b inside the quoted literal.
                lfk = SessionSettings.managment.dbmanager.GetValmeraFajlovi(" AND UIDPredmet = '" + EscapeSql(lp.Uid) + "'");
                ValmeraPoljeSemaIzabranoKolekcija lpsk = new ValmeraPoljeSemaIzabranoKolekcija();

                lpsk = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND UIDPredmet = '" + EscapeSql(lp.Uid) + "'");

                lwp.WebServiceInfo = wsi;
                lwp.ValmeraPredmet = lp;
                lwp.ValmeraFajlKolekcija = lfk;
                lwp.ValmeraPoljeSemaIzabranoKolekcija = lpsk;

                lwps.Add(lwp);

                // The ref call can replace lwps, which is why it is checked for null afterwards.
                SessionSettings.managment.phpservice.SetValmeraPackage(SessionSettings.GetPostTemplate(), ref lwps);

                if (lwps == null)
                    rv = false;
                else {
                    if (lwps[0].WebServiceInfo.IsSuccess) {
                        if (!UpdateLocalFromNewPackage(lwps, pictureUpload)) rv = false;
                    }
                    else
                        rv = false;
                }

                return rv;
            }
            catch (Exception exc) {
                // Any exception, including one from the local update, ends with false here.
                rv = false;
                return rv;
            }
            finally {
                // Runs after the try or catch has set rv, so every failed path adds the item once
                // per call.
                if (!rv) predmetiNesinhronizovani.Add(lp);
            }
        }

        /// <summary>
        /// Same flow as SetNewValmeraPackage, but for items that already have a server ID.
        /// </summary>
        public bool SetEditValmeraPackage(ValmeraPredmet lp, bool pictureUpload) {
            bool rv = true;

            try {
                ValmeraWebPackages lwps = new ValmeraWebPackages();
                ValmeraWebPackage lwp = new ValmeraWebPackage();

                WebServiceInfo wsi = new WebServiceInfo();
                wsi.IsSuccess = false;
                wsi.Message = "";
                wsi.Description = "";

                ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                // The rows are found by the numeric server Id. It is concatenated directly, since
                // an int needs no quoting.
                lfk = SessionSettings.managment.dbmanager.GetValmeraFajlovi(" AND IDPredmet = " + lp.Id);

                ValmeraPoljeSemaIzabranoKolekcija lpsk = new ValmeraPoljeSemaIzabranoKolekcija();
                lpsk = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = " + lp.Id);

                lwp.WebServiceInfo = wsi;
                lwp.ValmeraPredmet = lp;
                lwp.ValmeraFajlKolekcija = lfk;
                lwp.ValmeraPoljeSemaIzabranoKolekcija = lpsk;

                lwps.Add(lwp);

                SessionSettings.managment.phpservice.SetValmeraPackage(SessionSettings.GetPostTemplate(), ref lwps);

                // The same null and IsSuccess checks as the new-item path decide rv.
                if (lwps == null)
                    rv = false;
                else {
                    if (lwps[0].WebServiceInfo.IsSuccess) {
                        if (!UpdateLocalFromEditPackage(lwps, pictureUpload)) rv = false;
                    }
                    else
                        rv = false;                    
                }

                return rv;
            }
            catch (Exception exc) {
                rv = false;
                return rv;
            }
            finally {
                // Adds the item to the same failure list as SetNewValmeraPackage.
                if (!rv) predmetiNesinhronizovani.Add(lp);
            }
        }

        /// <summary>
        /// Same server-to-local replacement as UpdateLocalFromServer, except it also downloads the
        /// pictures of the server file rows and records the item in predmetiNesinhronizovani when
        /// rv is false. An exception skips that recording and returns false after Error 0015.
        /// </summary>
        public bool UpdateLocalFromServerMelritia(ValmeraPredmet lp, bool pictureDownload) {
            try {
                bool rv = false;

                ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();
                foreach (ValmeraPredmet predmet in predmetiServer) {
                    if (predmet.Uid == lp.Uid) lpk.Add(predmet);
                }

                if (SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk)) {
                    ValmeraPoljeSemaIzabranoKolekcija lpsik = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoLocal) {
                        if (lp.Id == lpsi.IdPredmet) lpsik.Add(lpsi);
                    }
                    ValmeraPoljeSemaIzabranoKolekcija lpsil = new ValmeraPoljeSemaIzabranoKolekcija();
                    foreach (ValmeraPoljeSemaIzabrano lpsi in poljeSemaIzabranoServer) {
                        if (lp.Id == lpsi.IdPredmet) lpsil.Add(lpsi);
                    }

                    if (SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(lpsik)) {
                        if (SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(lpsil)) {

                            ValmeraFajlKolekcija lfk = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviLocal) {
                                if (lp.Id == lf.IdPredmet) lfk.Add(lf);
                            }
                            ValmeraFajlKolekcija lfker = new ValmeraFajlKolekcija();
                            foreach (ValmeraFajl lf in fajloviServer) {
                                if (lp.Id == lf.IdPredmet) lfker.Add(lf);
                            }

                            if (SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk)) {
                                rv = SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lfker);
                                int ErrorPicture = 0;
                                // The download result is stored but does not affect rv, which
                                // reflects only the file-row insert.
                                ErrorPicture = SessionSettings.managment.phpservice.DownloadValmeraFile(lfker, SessionSettings.pictureFolder);                                
                            }
                        }
                    }
                }

                // Reached only without an exception, so a thrown error shows a message but does
                // not record the item here.
                if (!rv) predmetiNesinhronizovani.Add(lp);
                return rv;
            }
            catch (ValmeraException ex) {
                Messages.ShowMessage("Error 0015: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
            catch (Exception exc) {
                Messages.ShowMessage("Error 0015: " + this.GetType().Name + ": " + exc.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return false;
            }
        }

        /// <summary>
        /// Moves each pending new picture, named by the file's Uid in newPictureFolder, into a
        /// subfolder of pictureFolder chosen by Id mod 100. For example, Id 4307 goes to
        /// "7\4307.jpg", and Id 12345 to "45\12345.jpg". rv holds the result of the most recent
        /// move, and files with no pending picture leave it unchanged. An empty collection returns
        /// true.
        /// </summary>
        private bool MoveFile(ValmeraFajlKolekcija fk) {
            bool rv = true;
            FileSystem fs = new FileSystem();
            foreach (ValmeraFajl lf in fk) {
                if (File.Exists(SessionSettings.newPictureFolder + lf.Uid + ".jpg")) {
                    rv = fs.MoveFile(SessionSettings.newPictureFolder + lf.Uid + ".jpg", SessionSettings.pictureFolder + (lf.Id % 100).ToString() + "\\" + lf.Id.ToString() + ".jpg");
                }
            }

            return rv;
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling every single quote.
        /// A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value) {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }
        #endregion

    }
}
