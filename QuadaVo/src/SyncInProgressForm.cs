using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using EvleRio;
using Shared;

namespace QuadaVo
{
    // Ova forma predstavlja progres bar tokom sinhronizacije. Kada zatvori progress bar iskace forma
    // za resavanje konflikata
    public class SyncInProgressForm : DevExpress.XtraEditors.XtraForm
    {
        enum AuctionType { OnSaleActive, OnSaleFuture, SoldAndSold, SoldAndUnsold, SoldAndUnsoldCancelled, NonSoldAndUnsold, TestAndWithSubgroup, ImportFromExcel, Arhive }
        /// <summary>
        /// The choices ResolveConflictForm writes into its result: 1 takes the server's version, 2 sends the local one.
        /// </summary>
        enum ResolveConflictType { UseWebLocal = 1, UseClientLocal = 2 }
        private IMainForm       iMainForm;
        private ISynchronizationForm iSynchronizationForm;

        public SyncType         syncType;               // Tip sinhronizacije
        public bool             pictureDownload;        // Da li sinhronizujem slike skinuto sa sajta
        public bool             pictureUpload;          // Da li sinhronizujem slike poslato na sajt
        public bool             isSuccess = false;      // Da li je uspesno zavrseno
        private ValmeraPredmetKolekcija  lpk;           // Lokalna kolekcija za parcijalnu sinh

        private Dictionary<ValmeraPredmet, ConflictFields> conflictByPredmet = new Dictionary<ValmeraPredmet,ConflictFields>();

        // Konstruktor
        public SyncInProgressForm(SyncType m_syncType, bool m_pictureDownload, bool m_pictureUpload, ValmeraPredmetKolekcija l)
        {
            iMainForm = new EvleRio.MainForm();
            iSynchronizationForm = new EvleRio.SynchronizationForm();

            InitializeComponent();

            syncType = m_syncType;
            pictureDownload = m_pictureDownload;
            pictureUpload = m_pictureUpload;

            if (l != null) lpk = l;

            // Postavljanje progres bara
            progressBarControlMain.Properties.Minimum = 0;
            // The bar maximum is the number of phase captions, so every value passed to SetPhases
            // must be a valid index into Common.SyncPhases.
            progressBarControlMain.Properties.Maximum = Common.SyncPhases.Count;

            labelControlSyncInProgress.Text = "Sinhronizacija";
            labelControlMessage.Visible     = false;
        }

        // Metoda koja pokrece proces sinhronizacije i direkno poziva odgovarajuce
        // metode iz SynchronizationForm-e
        public bool Init()
        {
            // BeginSync is checked before anything is written; a false result stops sync before
            // any step that would need a rollback.
            if (!iMainForm.BeginSync())     return false;  // Proverava da li je aktivna baza

            // Glavni blok za sinhronizaciju
            try
            {
                switch (syncType)
                {
                    // Kada se sinhronizuje izbrisace svaki predmet lokalno pa nema potrebe punjenja lokalne kolelcije
                    // Dovoljno je napravi i pripremi za ubacivanje sa servera
                    case SyncType.Complete:
                        // Complete sync shows phases 1, 2, 3, optionally 5, then 7; phases 4 and 6
                        // are skipped.
                        SetPhases(1);   

                        SetPhases(2);
                        // Puni se kolekcija sa servera, prazni i puni lokalne tabele (Predmeti, Slike, Slucaj)
                        // Podizu se u lokalnu bazu SamoOvdeObjavljeni predmeti
                        if (!iSynchronizationForm.FillServerCollection()) {
                            // Each failed step rolls back and returns false at once, so later
                            // phases never run on partial data.
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        SetPhases(3); 
                        // Puna Web predmete sa sajta (u Access bazu se skidaju samo spec. predmeti, ostalo
                        // se dodaje/update-uje direktno iz sajta.
                        if (!iSynchronizationForm.FillLocalDatabase()) { 
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        if (pictureDownload)
                        {
                            SetPhases(5); 
                            if (!iSynchronizationForm.DownloadValmeraFile()) {
                                iMainForm.RollbackSync();
                                return false; 
                            }
                        }

                        SetPhases(7);               // Cleanup
                        
                        break;

                    case SyncType.Partial:           // Parcijalna sinhronizacija
                        // Phase 1 is set twice here and phase 2 is shown only after the server
                        // collection is filled, so the bar lags one step behind the Complete path.
                        SetPhases(1);
                        SetPhases(1);

                        // Puni se kolekcija sa servera, prazni i puni lokalne tabele (Predmeti, Slike, Slucaj)
                        // Podizu se u lokalnu bazu SamoOvdeObjavljeni predmeti
                        if (!iSynchronizationForm.FillServerCollection()) {
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        SetPhases(2); 
                        // Prave se parcijalne lokalne kolekcije za testiranje konflikata i punjenje lok. tabela
                        if (!iSynchronizationForm.FillLocalCollectionPartial(lpk)) {
                            iMainForm.RollbackSync();
                            return false; 
                        }    

                        SetPhases(4); 
                        // U ovoj metodi se razresavaju predmeti koji su promenjeni samo na serveru, samo
                        // postoje na serveru i samo na serveru
                        // Cleanup se stavio u metodu jer se mora pozvati u slucaju da se prvo direkcija
                        // razresava sa sajta
                        if (!iSynchronizationForm.ResolveOneDirection()) {
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        // Pumps pending window messages so the form repaints before the possibly
                        // long two-way resolution.
                        Application.DoEvents();

                        // Ovde se razredavaju konflikti (pretvaranjem u kolekciju koja će aažurirati
                        // lokalnu tabelu
                        if (!iSynchronizationForm.ResolveTwoDirection(ref conflictByPredmet, 
                            pictureDownload, pictureUpload, SyncType.Partial))
                        {
                            iMainForm.RollbackSync();
                            return false;
                        }

                        if (conflictByPredmet.Count > 0)
                        {   // Ima predmeta koji su u konfliktu, prvo ih razresi preko modalne dialog forme
                            ResolveConflictForm f = new ResolveConflictForm();
                            f.conflictByPredmet = conflictByPredmet;
                            f.Init();
                            f.ShowDialog();
    
                            Application.DoEvents();

                            // Kada se razresi svaki konflikt dodaje se predmet u lokalne kolekcije
                            if (f.isSuccess)
                            {
                                foreach (KeyValuePair<ValmeraPredmet, int> keyValue in f.result)
                                {
                                    Application.DoEvents();

                                    // Dodavanje predmeta u kolekcije za punjenje baze
                                    if (keyValue.Value == (int)ResolveConflictType.UseWebLocal   )  
                                        iSynchronizationForm.UpdateLocalFromServer(keyValue.Key, pictureDownload);
                                    if (keyValue.Value == (int)ResolveConflictType.UseClientLocal)
                                    {
                                        // Dodavanje predmeta na web
                                        AuctionType at = SetAuctionType(keyValue.Key);
                                        // Items classified as unsold-not-shown, Excel imports,
                                        // test subgroups or archived are kept locally and never
                                        // sent to the site.
                                        if (at != AuctionType.NonSoldAndUnsold    && at != AuctionType.ImportFromExcel &&
                                            at != AuctionType.TestAndWithSubgroup && at != AuctionType.Arhive)

                                            iSynchronizationForm.SetEditValmeraPackage(keyValue.Key, pictureUpload);
                                    }
                                }
                            }
                        }
                        SetPhases(7);   // Cleanup
                        break;
                    case SyncType.Scheduled:        // Planirana sinhronizacija        
                        SetPhases(1);
                        SetPhases(1);

                        // Puni se kolekcija sa servera, prazni i puni lokalne tabele (Predmeti, Slike, Slucaj)
                        // Podizu se u lokalnu bazu SamoOvdeObjavljeni predmeti
                        if (!iSynchronizationForm.FillServerCollection()) {
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        SetPhases(2); 
                        // Prave se parcijalne lokalne kolekcije za testiranje konflikata i punjenje lok. tabela
                        if (!iSynchronizationForm.FillLocalCollection()) {
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        SetPhases(4); 
                        // U ovoj metodi se razresavaju predmeti koji su promenjeni samo na serveru, samo
                        // postoje na serveru i samo na serveru
                        // Ovde se razredavaju konflikti (pretvaranjem u kolekciju koja će aažurirati
                        // Cleanup se stavio u metodu jer se mora pozvati u slucaju da se prvo direkcija
                        // razresava sa sajta
                        if (!iSynchronizationForm.ResolveOneDirection()) {
                            iMainForm.RollbackSync();
                            return false; 
                        }

                        Application.DoEvents();

                        // Ovde se razredavaju konflikti (pretvaranjem u kolekciju koja će aažurirati
                        // lokalnu tabelu
                        if (!iSynchronizationForm.ResolveTwoDirection(ref conflictByPredmet,
                            pictureDownload, pictureUpload, SyncType.Scheduled))
                        {
                            iMainForm.RollbackSync();
                            return false;
                        }

                        if (conflictByPredmet.Count > 0)
                        {   // Ima predmeta koji su u konfliktu, prvo ih razresi preko modalne dialog forme
                            ResolveConflictForm f = new ResolveConflictForm();
                            f.conflictByPredmet = conflictByPredmet;
                            f.Init();
                            f.ShowDialog();

                            Application.DoEvents();

                            // Kada se razresi svaki konflikt dodaje se predmet u lokalne kolekcije
                            if (f.isSuccess)
                            {
                                foreach (KeyValuePair<ValmeraPredmet, int> keyValue in f.result)
                                {
                                    Application.DoEvents();

                                    // Dodavanje predmeta u kolekcije za punjenje baze
                                    if (keyValue.Value == (int)ResolveConflictType.UseWebLocal   )  
                                    {
                                        iSynchronizationForm.UpdateLocalFromServer(keyValue.Key, pictureDownload);
                                    }

                                    if (keyValue.Value == (int)ResolveConflictType.UseClientLocal)
                                    {
                                        // Dodavanje predmeta na web
                                        AuctionType at = SetAuctionType(keyValue.Key);
                                        if (at != AuctionType.NonSoldAndUnsold    && at != AuctionType.ImportFromExcel &&
                                            at != AuctionType.TestAndWithSubgroup && at != AuctionType.Arhive)

                                            iSynchronizationForm.SetEditValmeraPackage(keyValue.Key, pictureUpload);
                                    }
                                }
                            }
                        }

                        SetPhases(7);   // Cleanup
                        break;
                }

                // Reached only when every step of the chosen sync type succeeded; a SyncType
                // outside these three cases goes straight here without syncing.
                iMainForm.SetLastSync();                // 16.07.2014. лична подешавања
            }
            catch (ValmeraException le)
            {
                iMainForm.RollbackSync();
                Messages.ShowMessage("Error 0021: Sinhronizacija: " + le.Message,
                                        Assembly.GetExecutingAssembly().FullName, "Error"); 
                return false;
            }
            catch (Exception e)
            {
                iMainForm.RollbackSync();
                Messages.ShowMessage("Error 0021: Sinhronizacija: " + e.Message,
                                        Assembly.GetExecutingAssembly().FullName, "Error"); 
                return false;
            }

            // 07.07.2014. Ova pitanja su radjena i na starom listeru 
            // Mora da se izvestava o nesinhronizovanim predmetima do 100 SD, ponisteni/nesinhr./neocenjeni
            ValmeraPredmetKolekcija     lpkNesinhronizovani = new ValmeraPredmetKolekcija();

            // The new collection made above is replaced by this result; a null return would throw
            // on Count.
            lpkNesinhronizovani = iSynchronizationForm.GetNesinhronizovaniPredmeti();

            if (lpkNesinhronizovani.Count > 0)
            {
                NotSyncForm f_nsf = new NotSyncForm(lpkNesinhronizovani);
                f_nsf.ShowDialog();
            }

            // The outer key is an int and each entry carries its own string-to-string map, which
            // NotScoreForm receives whole.
            Dictionary<int, Dictionary<string, string>> dic = new Dictionary<int, Dictionary<string,string>>();

            dic = iSynchronizationForm.GetNeocenjeniPredmeti();

            if (dic.Count > 0)
            {
                NotScoreForm f_ns = new NotScoreForm(dic);
                f_ns.ShowDialog();
            }

            // Umanjuje se aktivna baza sa 156MB na ispod 8MB, pre su imali umanjenje samo posle obrade transakcija
            // mislim da je sada to dovoljno uraditi samo ovde
            if (!iMainForm.BeginSync()) return false;

            if (!iMainForm.CompactAccessDB())
            {
                MessageBox.Show("Neuspelo ažuriranje lokalne baze posle sinhronizacije.", "Valmera lister", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // A failed compaction rolls back, and Init reports failure even though the sync
                // itself succeeded.
                iMainForm.RollbackSync();

                return false;
            }

            return true;
        }

        // Metoda koja postavlja fazu progres bara
        private void SetPhases(int ph)
        {
            // The phase number is both the caption index and the bar position; an index outside
            // Common.SyncPhases throws here.
            labelControlMessage.Text    = Common.SyncPhases[ph];
            progressBarControlMain.Position  = ph;
            // Repaints immediately, because the sync runs on the UI thread and the bar would
            // otherwise not update between phases.
            this.Refresh();
        }

        // Re-setuje tip aukcije, uglavnom se radi o update-u na server
        private AuctionType SetAuctionType(ValmeraPredmet lp)
        {
            // OnSaleActive
            if (lp.DatumPocetka <= DateTime.Now && lp.Prodat == 0 &&
                !lp.JePonisten && !lp.FromExcel                   &&
                !lp.JeArhiviran)
            {
                return AuctionType.OnSaleActive;
            }

            // OnSaleFuture
            if (lp.DatumPocetka > DateTime.Now && lp.Prodat == 0 &&
                !lp.JePonisten && !lp.FromExcel                  &&
                !lp.JeArhiviran)
            {
                return AuctionType.OnSaleFuture;
            }

            // SoldAndSold
            if (lp.PrikaziUZavrsene && lp.IdKorisnikNajveciBid > 0 && lp.Prodat == 1 &&
                !lp.JePonisten && !lp.PonistenZbogNegativneOcene && !lp.FromExcel    &&
                !lp.JeArhiviran)
            {
                return AuctionType.SoldAndSold;
            }

            // SoldAndUnsold
            if (lp.PrikaziUZavrsene && (lp.IdKorisnikNajveciBid < 1 || lp.PonistenZbogNegativneOcene) && 
                lp.Prodat == 1 && (!lp.JePonisten || lp.TipPonistavanja == 999 || lp.TipPonistavanja==0) && 
                !lp.FromExcel && !lp.JeArhiviran)
            {
                return AuctionType.SoldAndUnsold;
            }

            // SoldAndUnsoldCancelled
            if (lp.PrikaziUZavrsene && lp.JePonisten && (lp.TipPonistavanja != 999 && lp.TipPonistavanja != 0) && 
                !lp.FromExcel && !lp.JeArhiviran)
            {
                return AuctionType.SoldAndUnsoldCancelled;
            }

            // NonSoldAndUnsold
            if (!lp.PrikaziUZavrsene && !lp.FromExcel && !lp.JeArhiviran)
            {
                return AuctionType.NonSoldAndUnsold;
            }

            // Only reached for items that are shown among finished ones yet matched none of the
            // types above.
            if ((!iMainForm.JeObjavljenaPodGrupa(lp.IdPodGrupa) && !lp.JeArhiviran))
            {
                return AuctionType.TestAndWithSubgroup; // Ova aukcija je namenjena za testiranje su men
            }

            if ((lp.FromExcel && !lp.JeArhiviran))
            {
                return AuctionType.ImportFromExcel; // Preuzeto Excel-a
            }

            if (lp.JeArhiviran)
            {
                // Ne prebacuju se na sajt ali se u bazi nalaze. Web sajt izvestava samo da ih ne prikaze
                return AuctionType.Arhive;
            }

            // Reached only by items the checks above do not catch; ImportFromExcel also keeps them
            // off the site.
            return AuctionType.ImportFromExcel;    // Default
        }

        // Metoda koja vraca int broj od ulazne stringovne promenljive
        private int GetVersionNumber(string version)
        {
            string[] arr;

            try
            {
                arr = version.Split(new Char[] {'.'});

                // Drugi deo verzije je belezenje exe-a, nema potrebe proveravati
                return  Convert.ToInt32(arr[0])*1000 + 
                        Convert.ToInt32(arr[1])*100  + 
                        Convert.ToInt32(arr[2])*10   + 
                        Convert.ToInt32(arr[3]);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        // Metoda koja proverava da li se lokalna verzija aplikacije slaze sa verzijom na sajtu
        public bool CheckServerVersion()
        {
            string verLocal         = "";
            string verServer        = "";
            int verLocalInt         = 0;
            int verServerInt        = 0;

            // Ovo je lokalna verzija (uzmi namespace iz app-a)
            verLocal  = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // U do-u je verzija koja je poslednja postavljena na sajt
            verServer = iMainForm.GetServerVersion();
            // Iz ta dva string-a dobija se int broj takav da je upravo preradjen string
            verLocalInt  = GetVersionNumber(verLocal);
            verServerInt = GetVersionNumber(verServer);

            // A local version below the server's means a newer release is published; the user is
            // told to download it and sync does not start.
            if (verLocalInt < verServerInt) 
            {
                MessageBox.Show("Postoji novija verzija aplikacije na sajtu.\nNeophodno je da je preuzmete na lister.example.",
                                "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // A local version above the server's is also refused, so only exactly equal numbers
            // allow sync to proceed.
            if (verLocalInt > verServerInt) 
            {
                MessageBox.Show("Verzija aplikacije i verzija baze na sajtu se ne slažu.",
                                "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            SyncReportForm f_srf;

            // Offline or version mismatch closes the form with isSuccess still false, so the
            // caller sees a failed sync.
            if (!iMainForm.IsOnline())
            {
                MessageBox.Show("Morate da se konektujete na internet da bi sinhronizacija bila uspešna.",
                                "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                if (!CheckServerVersion()) 
                {
                    // Ako je nova verzija Vas o tome obaveštava
                    this.Close();
                }
                else
                {
                    // Both buttons are disabled before Init so a second click cannot start another
                    // sync while DoEvents pumps messages.
                    simpleButtonStart.Enabled               = false;
                    simpleButtonCancel.Enabled              = false;
                    labelControlSyncInProgress.Text         = "Sinhronizacija u toku...";
                    labelControlMessage.Visible             = true;

                    if (Init()) 
                    {
                        f_srf = new SyncReportForm();
                        f_srf.ShowDialog();
                        // Set only after Init succeeds and the report dialog closes; on failure
                        // the form closes with isSuccess false.
                        isSuccess = true;
                    }
                
                    this.Close();
                }
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            isSuccess = false;
            this.Close();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer        components = null;

		private DevExpress.XtraEditors.GroupControl     groupControlMain;
		private DevExpress.XtraEditors.LabelControl     labelControlSeparator;
		private DevExpress.XtraEditors.SimpleButton     simpleButtonCancel;
		private DevExpress.XtraEditors.LabelControl     labelControlSyncInProgress;
		private DevExpress.XtraEditors.LabelControl     labelControlMessage;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControlMain;
		private DevExpress.XtraEditors.SimpleButton     simpleButtonStart;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncInProgressForm));
            this.groupControlMain = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlMain = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlSyncInProgress = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSeparator = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).BeginInit();
            this.groupControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlMain
            // 
            this.groupControlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.groupControlMain.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(212)))), ((int)(((byte)(230)))));
            this.groupControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupControlMain.Appearance.Options.UseBackColor = true;
            this.groupControlMain.Appearance.Options.UseBorderColor = true;
            this.groupControlMain.Controls.Add(this.simpleButtonStart);
            this.groupControlMain.Controls.Add(this.labelControlMessage);
            this.groupControlMain.Controls.Add(this.progressBarControlMain);
            this.groupControlMain.Controls.Add(this.labelControlSyncInProgress);
            this.groupControlMain.Controls.Add(this.simpleButtonCancel);
            this.groupControlMain.Controls.Add(this.labelControlSeparator);
            this.groupControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlMain.Location = new System.Drawing.Point(0, 0);
            this.groupControlMain.Name = "groupControlMain";
            this.groupControlMain.Size = new System.Drawing.Size(384, 212);
            this.groupControlMain.TabIndex = 0;
            // 
            // simpleButtonStart
            // 
            this.simpleButtonStart.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonStart.Appearance.Options.UseBackColor = true;
            this.simpleButtonStart.Appearance.Options.UseFont = true;
            this.simpleButtonStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButtonStart.Location = new System.Drawing.Point(24, 165);
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Size = new System.Drawing.Size(140, 30);
            this.simpleButtonStart.TabIndex = 1;
            this.simpleButtonStart.Text = "Pokreni sinhronizaciju";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlMessage.Location = new System.Drawing.Point(24, 118);
            this.labelControlMessage.Name = "labelControlMessage";
            this.labelControlMessage.Size = new System.Drawing.Size(100, 16);
            this.labelControlMessage.TabIndex = 4;
            this.labelControlMessage.Text = "Početak obrade...";
            // 
            // progressBarControlMain
            // 
            this.progressBarControlMain.Location = new System.Drawing.Point(24, 78);
            this.progressBarControlMain.Name = "progressBarControlMain";
            this.progressBarControlMain.Size = new System.Drawing.Size(336, 30);
            this.progressBarControlMain.TabIndex = 3;
            // 
            // labelControlSyncInProgress
            // 
            this.labelControlSyncInProgress.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSyncInProgress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.labelControlSyncInProgress.Location = new System.Drawing.Point(24, 34);
            this.labelControlSyncInProgress.Name = "labelControlSyncInProgress";
            this.labelControlSyncInProgress.Size = new System.Drawing.Size(192, 23);
            this.labelControlSyncInProgress.TabIndex = 2;
            this.labelControlSyncInProgress.Text = "Sinhronizacija u toku...";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonCancel.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButtonCancel.Location = new System.Drawing.Point(220, 165);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(140, 30);
            this.simpleButtonCancel.TabIndex = 2;
            this.simpleButtonCancel.Text = "Odustani";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlSeparator
            // 
            this.labelControlSeparator.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator.Location = new System.Drawing.Point(24, 140);
            this.labelControlSeparator.Name = "labelControlSeparator";
            this.labelControlSeparator.Size = new System.Drawing.Size(336, 13);
            this.labelControlSeparator.TabIndex = 0;
            this.labelControlSeparator.Text = "________________________________________________________";
            // 
            // SyncInProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 212);
            this.Controls.Add(this.groupControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyncInProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sinhronizacija";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).EndInit();
            this.groupControlMain.ResumeLayout(false);
            this.groupControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlMain.Properties)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
