/*
 * Gives the rest of the program one object for reading and writing auction data held in the local
 * database and for building picture paths. Reads pass a clause string straight to
 * SessionSettings.managment.dbmanager and query again on every call, with nothing cached. The
 * Insert, Update, Delete and Upsert methods wrap their writes in a file snapshot: BeginSync copies
 * the master database file over the replica, and when a step returns false or throws before
 * success, RollbackSync copies the replica back over the master. Failures are shown through
 * Messages.ShowMessage with a code for each operation and reach the caller as false. Clauses that
 * put a Uid inside quotes pass it through EscapeSql first.
 */
namespace EvleRio
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Shared;
    using System.Reflection;

    /// <summary>
    /// Main form for EvleRio
    /// </summary>
    public class MainForm : IMainForm
    {
        private TreeListNodes filterValue;
        private ValmeraPredmetKolekcija predmetiValue;
        private Shared.ValmeraFajlKolekcija fajloviValue;
        private Dictionary<string, ValmeraFajlKolekcija> predmetFajlValue;

        /// <summary>
        /// Runs GetValmeraKorisnici with an empty clause on every read and returns the entry at
        /// index 0, so it needs at least one row to be present.
        /// </summary>
        public ValmeraKorisnik korisnik
        {
            get { return SessionSettings.managment.dbmanager.GetValmeraKorisnici(string.Empty)[0]; }
        }

        /// <summary>
        /// Each read builds a new tree with SetFilter, so every caller gets its own fresh
        /// TreeListNodes instance.
        /// </summary>
        public TreeListNodes filter
        {
            get
            {
                return SetFilter();
            }
            set
            {
                this.filterValue = value;
            }
        }

        
        /// <summary>
        /// Each read runs an unfiltered GetValmeraPredmeti query, so reading this inside a loop
        /// queries the database on every pass.
        /// </summary>
        public ValmeraPredmetKolekcija predmeti
        {
            get { return SessionSettings.managment.dbmanager.GetValmeraPredmeti(""); }
            set
            {
                this.predmetiValue = value;
            }
        }

        /// <summary>
        /// Like predmeti, each read runs an unfiltered GetValmeraFajlovi query.
        /// </summary>
        public Shared.ValmeraFajlKolekcija fajlovi
        {
            get { return SessionSettings.managment.dbmanager.GetValmeraFajlovi(""); }
            set
            {
                this.fajloviValue = value;
            }
        }

        /// <summary>
        /// Each read calls SetPredmetFajl. That costs one query for the predmet list plus one file
        /// query for each predmet.
        /// </summary>
        public Dictionary<string, ValmeraFajlKolekcija> predmetFajl
        {
            get { return SetPredmetFajl(); }
            set { this.predmetFajlValue = value; }
        }

        /// <summary>
        /// Base folder for stored pictures. GetFilePath and GetNoImagePath append to it without
        /// adding a separator, so the configured value has to end with one.
        /// </summary>
        public string fileDirectory
        {
            get { return SessionSettings.pictureFolder; }
        }

        /// <summary>
        /// Folder for pictures that have no positive Id yet. GetFilePath appends Uid and ".jpg" to
        /// it directly.
        /// </summary>
        public string fileSubDirectory
        {
            get { return SessionSettings.newPictureFolder; }
        }

        public string GetWorkFolder()
        {
            return SessionSettings.workFolder;
        }

        public ValmeraPoljeSemaKolekcija HasAddField(string clause)
        {
            ValmeraPoljeSemaKolekcija lpk = new ValmeraPoljeSemaKolekcija();
            // Passes the clause unchanged to GetValmeraPoljeSeme and returns that result.
            return SessionSettings.managment.dbmanager.GetValmeraPoljeSeme(clause);
        }

        /// <summary>
        /// Get tree from database
        /// </summary>
        /// <returns>ValmeraPodGrupaKolekcija</returns>
        public ValmeraPodGrupaKolekcija GetTree(string clause)
        {
            ValmeraPodGrupaKolekcija lpk = new ValmeraPodGrupaKolekcija();
            // Runs the same query as GetPodGrupa: GetValmeraPodGrupe with the caller's clause.
            return SessionSettings.managment.dbmanager.GetValmeraPodGrupe(clause);
        }

        public ValmeraPredmetKolekcija GetPredmetForFilter(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPredmeti(clause);
        }

        /// <summary>
        /// Get pod grupa from database
        /// </summary>
        /// <returns>ValmeraPodGrupaKolekcija</returns>
        public ValmeraPodGrupaKolekcija GetPodGrupa(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPodGrupe(clause);
        }

        /// <summary>
        /// Get korisnik from database
        /// </summary>
        public ValmeraKorisnik GetKorisnik(string clause)
        {
            // Returns the same entry as the korisnik property: index 0 of a GetValmeraKorisnici
            // call with an empty clause.
            return SessionSettings.managment.dbmanager.GetValmeraKorisnici("")[0];
        }
        /// <summary>
        /// Get count of ratings from database
        /// </summary>
        public Ocene GetOcene(string clause)
        {
            return SessionSettings.managment.dbmanager.GetOcenaKolekcija(clause);
        }

        /// <summary>
        /// Get file path from file collection
        /// </summary>
        /// <param name="lf">item from collection</param>
        /// <returns>string</returns>
        public string GetFilePath(ValmeraFajl lf)
        {
            string path;
            // A positive Id places the picture in a subfolder named after the Id's last two
            // digits. Id 1234 gives fileDirectory + "34\1234.jpg", and Id 7 gives "7\7.jpg". An Id
            // of zero or less uses fileSubDirectory + Uid + ".jpg" instead.
            if (lf.Id > 0)
                path = this.fileDirectory + (lf.Id % 100) + @"\" + lf.Id + ".jpg";
            else
                path = this.fileSubDirectory + lf.Uid + ".jpg";
            return path;
        }
        public string GetNoImagePath()
        {
            // Uses the same fileDirectory as stored pictures, with SessionSettings.noImage as the
            // file name.
            string path = fileDirectory + SessionSettings.noImage;
            return path;
        }

        /// <summary>
        /// Inserts the predmet first. Its PoljeSemaIzabrano rows are inserted only when that
        /// succeeds. If either step returns false, the snapshot is restored, so an inserted predmet
        /// never remains without its rows.
        /// </summary>
        public bool InsertAuction(ValmeraPredmet lp, ValmeraFajlKolekcija lf, ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            bool ok = false;
            ValmeraPredmetKolekcija lpk;
            // BeginSync has to run before any write, because RollbackSync restores whatever file
            // BeginSync last copied. Without it, a rollback would bring back an older snapshot.
            BeginSync();
            try
            {
                lpk = new ValmeraPredmetKolekcija();
                // The db manager works on collections, so the single predmet is wrapped in a
                // one-item collection.
                lpk.Add(lp);
                if (SessionSettings.managment.dbmanager.InsertValmeraPredmeti(lpk))
                    ok = SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(psi);
                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0016: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                // ok can only become true on the last step, so an exception here always rolls
                // back. The user sees code 0016, and the caller gets false.
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0016: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Replaces a predmet's PoljeSemaIzabrano rows. The current rows are fetched first, then
        /// the predmet is updated, the fetched rows are deleted and psi is inserted. Each step runs
        /// only if the one before returned true, and any false result restores the snapshot.
        /// </summary>
        public bool UpdateAuction(ValmeraPredmet lp, ValmeraFajlKolekcija lf, ValmeraPoljeSemaIzabranoKolekcija psi)
        {
            bool ok = false;
            ValmeraPredmetKolekcija lpk;
            ValmeraPoljeSemaIzabranoKolekcija temp;
            BeginSync();
            try
            {
                lpk = new ValmeraPredmetKolekcija();
                temp = new ValmeraPoljeSemaIzabranoKolekcija();

                // A positive Id matches rows by IDPredmet. Otherwise rows are matched by
                // UIDPredmet, with the Uid escaped because it sits inside quotes.
                if (lp.Id > 0)
                    temp = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = " + lp.Id);
                else
                    temp = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND UIDPredmet = '" + EscapeSql(lp.Uid) + "'");
                
                lpk.Add(lp);

                if (SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk))
                {
                    if (SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(temp))
                        ok = SessionSettings.managment.dbmanager.InsertValmeraPoljeSemaIzabrano(psi);
                }

                if(!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0017: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0017: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Updates only the predmet row. Its files and PoljeSemaIzabrano rows are left as they are.
        /// </summary>
        public bool UpdateSingleAuction(ValmeraPredmet lp)
        {
            bool ok = false;
            ValmeraPredmetKolekcija lpk; 
            BeginSync();
            try
            {
                lpk = new ValmeraPredmetKolekcija();
                lpk.Add(lp);

                ok = SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk);

                if(!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0018: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0018: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Sends the whole collection to UpdateValmeraPredmeti in one call, so a false result
        /// restores the snapshot for every predmet in it together.
        /// </summary>
        public bool UpdateGroupChangeAuction(ValmeraPredmetKolekcija lpk)
        {
            bool ok = false;
            BeginSync();
            try
            {
                ok = SessionSettings.managment.dbmanager.UpdateValmeraPredmeti(lpk);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0024: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0024: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// A predmet qualifies for removal when PrikaziUZavrsene is false, Id is -1, or JeArhiviran
        /// is true. For example, if three are selected and one has PrikaziUZavrsene true, Id 55 and
        /// JeArhiviran false, the user is asked to confirm and then only the other two are removed.
        /// </summary>
        public bool DeleteAuction(ValmeraPredmetKolekcija lpk)
        {
            BeginSync();
            bool ok = false;
            ValmeraPredmetKolekcija lpkSingle, temp;
            ValmeraFajlKolekcija lfk;
            ValmeraPoljeSemaIzabranoKolekcija lpski;
            try
            {
                temp = new ValmeraPredmetKolekcija();
                foreach (ValmeraPredmet lp2 in lpk)
                {
                    if (lp2.PrikaziUZavrsene == false || lp2.Id == -1 || lp2.JeArhiviran == true)
                        temp.Add(lp2);
                }

                // Nothing has been written yet, so these early returns need no rollback, even
                // though BeginSync already ran.
                if (temp.Count == 0)
                {
                    MessageBox.Show("Mogu se ukloniti samo nove ili obrisane.", "Valmera Lister", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                if (temp.Count < lpk.Count)
                {
                    // Any answer other than Yes, including Cancel, stops the whole removal.
                    DialogResult dr = MessageBox.Show("Neke od aukcija se ne mogu ukloniti. Mogu se ukloniti samo nove ili obrisane.\nZelite li da nastavite?", "Valmera Lister", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr != DialogResult.Yes)
                    {
                        MessageBox.Show("Neuspelo uklanjanje!", "Valmera Lister", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                // lpkSingle is cleared and reused for each predmet, so every delete call receives
                // exactly one item.
                lpkSingle = new ValmeraPredmetKolekcija();
                List<ValmeraFajlKolekcija> localFiles = new List<ValmeraFajlKolekcija>();

                foreach (ValmeraPredmet lpr in temp)
                {
                    // Each auction is deleted from a one-item collection, and a failure stops the
                    // whole removal.
                    ok = false;
                    lpkSingle.Clear();
                    lfk = new ValmeraFajlKolekcija();
                    lpski = new ValmeraPoljeSemaIzabranoKolekcija();

                    lpkSingle.Add(lpr);
                    // For each predmet, the predmet row is deleted first, then its files, then its
                    // PoljeSemaIzabrano rows. The files and rows are looked up by IDPredmet, or by
                    // UIDPredmet when Id is not positive, after the predmet delete has returned
                    // true.
                    if (SessionSettings.managment.dbmanager.DeleteValmeraPredmeti(lpkSingle))
                    {
                        if (lpr.Id > 0)
                            lfk = SessionSettings.managment.dbmanager.GetValmeraFajlovi(" AND IDPredmet = " + lpr.Id);
                        else
                            lfk = SessionSettings.managment.dbmanager.GetValmeraFajlovi(" AND UIDPredmet = '" + EscapeSql(lpr.Uid) + "'");

                        if (SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk))
                        {
                            if (lpr.Id > 0)
                                lpski = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = " + lpr.Id);
                            else
                                lpski = SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(" AND UIDPredmet = '" + EscapeSql(lpr.Uid) + "'");
                            // Local pictures are collected here and deleted only after every
                            // auction succeeds.
                            ok = SessionSettings.managment.dbmanager.DeleteValmeraPoljeSemaIzabrano(lpski);
                            if (ok)
                                localFiles.Add(lfk);
                        }
                    }
                    if (!ok) break;
                }

                // RollbackSync copies back only the database file and cannot bring back deleted
                // pictures. That is why DeleteLocalFile runs only at this point.
                if (ok)
                    foreach (ValmeraFajlKolekcija lf in localFiles)
                        SessionSettings.managment.phpservice.DeleteLocalFile(lf, SessionSettings.pictureFolder, SessionSettings.newPictureFolder);

                // When any auction fails, the snapshot is restored, including deletes made for
                // earlier auctions in this call.
                if(!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0019: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                // An exception thrown by DeleteLocalFile arrives with ok already true. In that
                // case the database deletions stand, and only the message is shown.
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0019: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Inserts every predmet of the collection in one call. A false result restores the
        /// snapshot for the whole batch.
        /// </summary>
        public bool InsertAuctionFromXLS(ValmeraPredmetKolekcija lpk)
        {
            BeginSync();
            bool ok = false;
            try
            {
                ok = SessionSettings.managment.dbmanager.InsertValmeraPredmeti(lpk);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0020: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0020: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }

            return ok;
        }

        /// <summary>
        /// Uses the same snapshot wrapper around InsertValmeraFajlovi. Only database rows are
        /// written here, no picture files.
        /// </summary>
        public bool InsertFile(ValmeraFajlKolekcija lfk)
        {
            BeginSync();
            bool ok = false;
            try
            {
                ok = SessionSettings.managment.dbmanager.InsertValmeraFajlovi(lfk);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0021: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0021: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Removes the file rows only. Unlike DeleteAuction, it does not delete pictures on disk.
        /// </summary>
        public bool DeleteFile(ValmeraFajlKolekcija lfk)
        {
            BeginSync();
            bool ok = false;
            try
            {
                ok = SessionSettings.managment.dbmanager.DeleteValmeraFajlovi(lfk);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0022: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0022: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Updates the file rows in one call, with a false result restoring the snapshot.
        /// </summary>
        public bool UpdateFiles(ValmeraFajlKolekcija lfk)
        {
            BeginSync();
            bool ok = false;
            try
            {
                ok = SessionSettings.managment.dbmanager.UpdateValmeraFajlovi(lfk);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0023: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0023: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        /// <summary>
        /// Inserts the whole Ocene collection in one call, with no check for existing rows.
        /// UpsertOcene does the per-predmet check.
        /// </summary>
        public bool InsertOcene(Ocene ocene)
        {
            BeginSync();
            bool ok = false;
            try
            {
                ok = SessionSettings.managment.dbmanager.InsertOcenaKolekcija(ocene);

                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0012: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0012: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }

        public bool SetValmeraPackage(ValmeraWebPackages lpk)
        {
            // Sends the post template, built from idUser and loginString, along with the packages
            // to phpservice. The method returns true unless that call throws.
            SessionSettings.managment.phpservice.SetValmeraPackage(SessionSettings.GetPostTemplate(), ref lpk);
            return true;
        }

        public ValmeraFajlKolekcija GetFajloviByPredmet(ValmeraPredmet lp)
        {
            // Builds the same lookup as SetPredmetFajl: IdPredmet for a positive Id, otherwise the
            // escaped Uid in quotes.
            string uslov = "";
            if (lp.Id > 0)
                uslov = "and IdPredmet = " + lp.Id;
            else
                uslov = "and UidPredmet = '" + EscapeSql(lp.Uid) + "'";
            return SessionSettings.managment.dbmanager.GetValmeraFajlovi(uslov);
        }

        public int GetValmeraPredmetCount(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPredmetCount(clause);
        }

        public bool SetLastSync()
        {
            // Stores the current local time as LastSync. Unlike the other writes, this runs
            // without a BeginSync snapshot, so a false result is simply returned.
            ConfigTable ct = new ConfigTable();
            ct.LastSync = DateTime.Now;
            return SessionSettings.managment.dbmanager.UpdateConfigTable(ct);

        }

        public bool IsOnline()
        {
            // Returns the stored SessionSettings.online flag rather than probing the connection
            // the way SessionSettings.IsOnline does. The flag is only as current as its last
            // assignment.
            return SessionSettings.online;
        }

        public bool ValidationAuction(ValmeraPredmet lp)
        {

            // Rejects a predmet whose Naziv is empty or whitespace, whose NajveciBid is below 10,
            // or whose Trajanje or Lager is below 1. For example, NajveciBid 10 with Trajanje 1
            // and Lager 1 passes, while NajveciBid 9 fails.
            if (lp.Naziv.Trim() == "")
                return false;
            if (lp.NajveciBid < 10)
                return false;
            if (lp.Trajanje < 1)
                return false;
            if (lp.Lager < 1)
                return false;
            return true;

        }

        public bool JeObjavljenaPodGrupa(int id)
        {
            ValmeraPodGrupaKolekcija lpk = new ValmeraPodGrupaKolekcija();
            lpk = SessionSettings.managment.dbmanager.GetValmeraPodGrupe(" AND id = " + id);
            // Returns JeObjavljen only when exactly one PodGrupa matches the id. Zero or several
            // matches give false.
            if (lpk.Count == 1)
                return lpk[0].JeObjavljen;
            return false;
        }

        public bool PartialDownloadValmeraFile(ValmeraFajlKolekcija lfk)
        {
            // Hands the picture folders to phpservice and returns true unless that call throws.
            SessionSettings.managment.phpservice.PartialDownloadValmeraFile(lfk, SessionSettings.pictureFolder, SessionSettings.pictureFolder, SessionSettings.newPictureFolder);
            return true;
        }

        public ValmeraPrices GetCene(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPricesTable(clause);
        }

        public bool CompactAccessDB()
        {
            GlobalMethodes gm = new GlobalMethodes();
            // Passes the master database path and a CompactAccessDB.mdb path in the same work
            // folder to GlobalMethodes.CompactAccessDB, and returns its result.
            return gm.CompactAccessDB(SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera], SessionSettings.workFolder + "CompactAccessDB.mdb");
        }

        public int Nesto()
        {
            return 3;
        }

        public bool BeginSync()
        {
            Shared.FileSystem fsHelper = new Shared.FileSystem();
            // Copies the master file over the replica, so the replica holds the state from before
            // the coming write. SetMDB then selects the master type again.
            fsHelper.CopyFile(SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera], SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera]);
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
            
        }

        public bool RollbackSync()
        {
            Shared.FileSystem fsHelper = new Shared.FileSystem();
            // Copies the replica (the snapshot from the last BeginSync) back over the master.
            // SetMDB then selects the master type again, so the db manager works on the restored
            // file.
            fsHelper.CopyFile(SessionSettings.workFolder + Common.LocalDBPath[MDBType.ReplicaValmera], SessionSettings.workFolder + Common.LocalDBPath[MDBType.MasterValmera]);
            SessionSettings.managment.dbmanager.SetMDB(MDBType.MasterValmera);
            return true;
        }

        public bool DownloadValmeraFile()
        {
            SyncHelper sh = new SyncHelper();
            // Returns true unless the helper throws. UploadValmeraFile, by contrast, returns the
            // helper's own result.
            sh.DownloadValmeraFile();

            return true;
        }

        public bool UploadValmeraFile()
        {
            SyncHelper sh = new SyncHelper();
            return sh.UploadValmeraFile();
        }
        
        public string GetServerVersion()
        {
            // This value is returned when no config item is named "Verzija" or the request throws
            // before one is found. If several items match, the last one wins.
            string verzija = "0.0.0.0";
            try
            {
                Shared.ValmeraListerConfigs lpk = new ValmeraListerConfigs();
                lpk = SessionSettings.managment.phpservice.GetValmeraListerConfig(SessionSettings.GetPostTemplate());

                foreach (Shared.ValmeraListerConfig lp in lpk)
                {
                    if (lp.Item == "Verzija")
                        verzija = lp.ItemValue;
                }
            }
            catch(Exception)
            { }
            return verzija;
        }

        public bool UpsertOcene(Ocene ocene)
        {
            BeginSync();
            bool ok = false;
            Ocene ocene1;
            try
            {
                // For each Ocena, existing ratings are fetched by its IdPredmet. None leads to an
                // insert, exactly one leads to an update, and two or more leave that Ocena
                // unwritten.
                foreach (Ocena oc in ocene)
                {
                    ocene1 = SessionSettings.managment.dbmanager.GetOcenaKolekcija(" AND IDPredmet = " + oc.IdPredmet);
                    if (ocene1.Count == 0)
                    {
                        ocene1.Add(oc);
                        ok = SessionSettings.managment.dbmanager.InsertOcenaKolekcija(ocene1);
                    }
                    else if (ocene1.Count == 1)
                    {
                        // The fetched row is dropped and replaced by the incoming Ocena, so the
                        // update sends the new values.
                        ocene1.Clear();
                        ocene1.Add(oc);
                        ok = SessionSettings.managment.dbmanager.UpdateOcenaKolekcija(ocene1);
                    }
                }

                // ok is overwritten on every insert or update, so the result and the rollback
                // follow the last Ocena written. An empty collection returns false and restores
                // the snapshot.
                if (!ok) RollbackSync();
            }
            catch (ValmeraException le)
            {
                Messages.ShowMessage("Error 0023: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            catch (Exception e)
            {
                Messages.ShowMessage("Error 0023: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                if (!ok) RollbackSync();
            }
            return ok;
        }
        /// <summary>
        /// Settings filter for TreeList
        /// </summary>
        /// <returns></returns>
        TreeListNodes SetFilter()
        {
            // Builds a fixed tree in which Id is the node key and IdParent points to the parent,
            // with 0 marking the three roots 1, 2 and 3. Each parent is added before its children.
            // Nodes with HasFilter false (1, 2, 3, 6, 7, 16) are headings, and every leaf has
            // HasFilter true.
            TreeListNodes res = new TreeListNodes();

            TreeListNode tln = new TreeListNode();
            tln.Id = 1; tln.IdParent = 0; tln.Name = "Sinhronizacija"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;

            tln = new TreeListNode();
            tln.Id = 4; tln.IdParent = 1; tln.Name = "Aukcije za podizanje"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            
            tln = new TreeListNode();
            tln.Id = 5; tln.IdParent = 1; tln.Name = "Aukcije za sinhronizaciju"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            
            tln = new TreeListNode();
            tln.Id = 2; tln.IdParent = 0; tln.Name = "Moj Valmera"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;

            tln = new TreeListNode();
            tln.Id = 6; tln.IdParent = 2; tln.Name = "U toku"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 10; tln.IdParent = 6; tln.Name = "Počele"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 11; tln.IdParent = 6; tln.Name = "Treba da počnu"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;

            tln = new TreeListNode();
            tln.Id = 7; tln.IdParent = 2; tln.Name = "Završene"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 12; tln.IdParent = 7; tln.Name = "Prodate"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 13; tln.IdParent = 7; tln.Name = "Neprodate"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 14; tln.IdParent = 7; tln.Name = "Poništene"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;

            tln = new TreeListNode();
            tln.Id = 3; tln.IdParent = 0; tln.Name = "Lokalne aukcije"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;

            tln = new TreeListNode();
            tln.Id = 8; tln.IdParent = 3; tln.Name = "Aktivne"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 9; tln.IdParent = 3; tln.Name = "Obrisane"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 19; tln.IdParent = 3; tln.Name = "Arhivirane"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            // Node 16 is a heading under root 3 with its own children 17 and 18. This gives the
            // branch a third level, as nodes 6 and 7 do under root 2.
            tln.Id = 16; tln.IdParent = 3; tln.Name = "Nevalidne"; tln.HasFilter = false;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 17; tln.IdParent = 16; tln.Name = "Neraspoređene"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;
            tln = new TreeListNode();
            tln.Id = 18; tln.IdParent = 16; tln.Name = "Nepotpune"; tln.HasFilter = true;
            res.Add(tln);
            tln = null;

            return res;
        }
        /// <summary>
        /// Dictionary for connecting ValmeraPredmet and ValmeraFajlKolekcija
        /// </summary>
        /// <returns>Dictionary</returns>
        Dictionary<string, ValmeraFajlKolekcija> SetPredmetFajl()
        {
            // Maps each predmet's Uid to its files. The file query uses IdPredmet when Id is
            // positive, but the key is always Uid.
            Dictionary<string, ValmeraFajlKolekcija> res = new Dictionary<string, ValmeraFajlKolekcija>();
            string clause;
            ValmeraFajlKolekcija tempLfk;
            foreach (ValmeraPredmet lp in predmeti)
            {
                clause = "";
                tempLfk = new ValmeraFajlKolekcija();

                if (lp.Id > 0)
                    clause = "and IdPredmet = " + lp.Id;
                else
                    clause = "and UidPredmet = '" + EscapeSql(lp.Uid) + "'";

                tempLfk = SessionSettings.managment.dbmanager.GetValmeraFajlovi(clause);

                // Dictionary.Add throws ArgumentException on a repeated Uid and
                // ArgumentNullException on a null one, so every predmet needs a distinct, non-null
                // Uid.
                res.Add(lp.Uid, tempLfk);
            }
            return res;
        }

        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal; for example,
            // ab'c becomes ab''c. A null value is returned as null, and concatenating it into a
            // clause yields the empty literal ''.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
