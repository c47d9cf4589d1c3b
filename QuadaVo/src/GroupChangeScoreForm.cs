/*
 * Shows a list of auctions with a check box on each row, lets the user pick a positive or negative
 * rating and a comment, and sends one rating per checked auction to the main form. The constructor
 * converts the incoming auction collection into a checkable one and binds the grid to it; every
 * later loop reads the Check flags from that bound collection. The OnCheckAll flag links the
 * check-all box and the filter handler so that a filter change can update the box without
 * re-checking rows. Clicking a single row loads that auction's stored rating into the editors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shared;
using EvleRio;

namespace QuadaVo
{
    public partial class GroupChangeScoreForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The rating user: its Id and UserName go into every rating built on submit.
        /// </summary>
        public ValmeraKorisnik korisnik;
        Dictionary<int, Dictionary<int, string>> allValues = new Dictionary<int, Dictionary<int, string>>();
        ValmeraPredmetKolekcija valmeraPredmetKolekcija = new ValmeraPredmetKolekcija();
        ValmeraPredmetCheckKolekcija valmeraPredmetCheckKolekcija = new ValmeraPredmetCheckKolekcija();
        ValmeraPredmetKolekcija valmeraPredmetKolekcijaEdit = new ValmeraPredmetKolekcija();
        /// <summary>
        /// A MainForm instance created for this form; it checks subgroups, reads stored ratings and
        /// upserts new ones.
        /// </summary>
        IMainForm iMainForm = new EvleRio.MainForm();
        /// <summary>
        /// Public, and after a submit it holds exactly the ratings that were sent.
        /// </summary>
        public Ocene ocene = new Ocene();
        /// <summary>
        /// While false, the check-all handler does nothing. The filter handler clears it so that
        /// setting the check-all box does not push its state onto every row.
        /// </summary>
        private bool OnCheckAll = true;
        enum AuctionType
        {
            Pokretanje = 0, Upisivanje = 1, Neto = 2, Made_in_Valmera_Neprodate = 3, Inpus = 4, Za_placanje = 5, Arhivirane = 6, Nije_Made_in_Valmera = 7, FromExcel = 8, Made_in_Valmera_Prodate = 9
        }
        /// <summary>
        /// InitializeComponent must run before Init, because Init replaces the grid's DataSource.
        /// </summary>
        public GroupChangeScoreForm(ValmeraPredmetKolekcija lpk, ValmeraKorisnik lk)
        {
            InitializeComponent();
            valmeraPredmetKolekcija = lpk;
            korisnik = lk;
            Init();
        }
        private void Init()
        {
            // The grid binds to the translated collection, so the Check flags set in the grid live
            // on these items.
            valmeraPredmetCheckKolekcija = ObjectTranslator.Translate(valmeraPredmetKolekcija);
            gridControlMain.DataSource = valmeraPredmetCheckKolekcija;
        }
        /// <summary>
        /// Provera validacije
        /// </summary>
        private bool Validation()
        {
            int desetka = 0;
            foreach (ValmeraPredmetCheck p in valmeraPredmetCheckKolekcija)
            {
                if (p.Check)
                    desetka++;
            }
            if (desetka == 0)
            {
                MessageBox.Show("Niste odabrali nijednu aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The trimmed comment must be 3 to 200 characters long. For example, "ab " trims to 2
            // and is rejected. The memo's MaxLength of 200 also caps input.
            if (memoEditKomentar.Text.Trim().Length < 3 || memoEditKomentar.Text.Trim().Length > 200)
            {
                MessageBox.Show("Minimalna dužina komentara je 3 karaktera.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // -1 means no radio item is chosen; index 0 is Pozitivna and index 1 is Negativna.
            if (radioGroupMain.SelectedIndex == -1)
            {
                MessageBox.Show("Unesite ocenu.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (memoEditKomentar.Text.Trim() == "")
            {
                MessageBox.Show("Unesite komentar.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Provera tipa aukcije
        /// </summary>
        private void SetAuctionType(ValmeraPredmetCheck auction, ref AuctionType auctionType)
        {
            if (auction.Id > 0 && auction.DatumPocetka <= DateTime.Now && auction.Prodat == 0 && !auction.JePonisten && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Pokretanje;
            // Either an Id of -1, or a saved auction whose start date is still in the future.
            if ((auction.Id == -1 || (auction.DatumPocetka > DateTime.Now && auction.Id > 0)) && (auction.Prodat == 0 && !auction.JePonisten) && !auction.FromExcel && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Upisivanje;
            if (auction.PrikaziUZavrsene && auction.IdKorisnikNajveciBid > 0 && (auction.Prodat == 1) && auction.JePonisten == false && auction.PonistenZbogNegativneOcene == false && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Neto;
            // Sold, but with no winning bidder or cancelled because of a negative rating, and not
            // cancelled with a cancellation type other than 999 or 0.
            if (auction.PrikaziUZavrsene && (auction.IdKorisnikNajveciBid < 1 || auction.PonistenZbogNegativneOcene == true) && (auction.Prodat == 1) && (!auction.JePonisten || auction.TipPonistavanja == 999 || auction.TipPonistavanja == 0) && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Made_in_Valmera_Neprodate;
            if (auction.PrikaziUZavrsene && auction.JePonisten == true && !(auction.TipPonistavanja == 999 || auction.TipPonistavanja == 0) && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Inpus;
            if (!auction.PrikaziUZavrsene && !auction.FromExcel)
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Za_placanje;
            // This asks the main form whether the auction's subgroup is published. Any
            // non-archived auction that fails the check is classed Nije_Made_in_Valmera, whatever
            // was set above.
            if (!iMainForm.JeObjavljenaPodGrupa(auction.IdPodGrupa))
                if (!auction.JeArhiviran)
                    auctionType = AuctionType.Nije_Made_in_Valmera;
            if (auction.FromExcel && !auction.JeArhiviran)
                auctionType = AuctionType.FromExcel;
            if (auction.JeArhiviran)
                auctionType = AuctionType.Arhivirane;
        }        

        /// <summary>
        /// Builds one rating per checked row from the shared radio choice and comment, sends them
        /// all in one upsert call, then closes the form.
        /// </summary>
        private void simpleButtonIzmeni_Click(object sender, EventArgs e)
        {
            if (!Validation())
                return;
            int desetka = 0;
            foreach (ValmeraPredmetCheck p in valmeraPredmetCheckKolekcija)
            {
                if (p.Check)
                    desetka++;
            }
            if (desetka == 0)
            {
                MessageBox.Show("Niste odabrali nijednu stavku.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Clearing first keeps earlier contents out of the list that is sent.
                ocene.Clear();
                foreach (ValmeraPredmetCheck p in valmeraPredmetCheckKolekcija)
                {
                    if (p.Check)
                    {
                        Ocena o = new Ocena();
                        o.Id = -1;
                        // Index 0 maps to 1 and any other index to -1; Validation has already
                        // ruled out -1.
                        o.OcenaValue = Convert.ToInt32(radioGroupMain.SelectedIndex) == 0 ? 1 : -1;
                        o.IdKorisnikOcenio = korisnik.Id;
                        // The rated user is the auction's highest bidder.
                        o.IdKorisnik = p.IdKorisnikNajveciBid;
                        o.Komentar = memoEditKomentar.Text.Trim();
                        o.VrstaOcene = 1;
                        o.IdPredmet = p.Id;
                        o.Username = korisnik.UserName;
                        o.PredmetNaziv = p.Naziv.Trim();
                        o.VrstaPortal = 1;
                        o.IdPredmetValletor = -1;
                        o.DatumIVreme = DateTime.Now;
                        ocene.Add(o);
                    }
                }
                iMainForm.UpsertOcene(ocene);
                Close();
            }
        }

        private void simpleButtonZatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the check-all state to every row that passes the current filter, because
        /// DataRowCount counts only filtered rows. Hidden rows keep their flags. RefreshDataSource
        /// redraws the changed check boxes.
        /// </summary>
        private void checkEditCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (OnCheckAll)
            {
                for (int i = 0; i < gridViewMain.DataRowCount; i++)
                {
                    ValmeraPredmetCheck lpc = new ValmeraPredmetCheck();
                    lpc = gridViewMain.GetRow(i) as ValmeraPredmetCheck;
                    if (checkEditCheckAll.Checked) lpc.Check = true;
                    else lpc.Check = false;
                }
                gridControlMain.RefreshDataSource();
                OnCheckAll = true;
            }
        }

        /// <summary>
        /// Acts only when exactly one row is selected. It fetches that auction's stored ratings of
        /// kind 1 on portal 1. No result clears the editors, one result fills them, and several
        /// leave the editors unchanged. Any exception is shown in a message box.
        /// </summary>
        private void gridControlMain_Click(object sender, EventArgs e)
        {
            try
            {
                int[] rows = gridViewMain.GetSelectedRows();
                if ((rows.Length == 1))
                {
                    ValmeraPredmetCheck lpc = new ValmeraPredmetCheck();
                    foreach (int row in gridViewMain.GetSelectedRows())
                    {
                        lpc = gridViewMain.GetRow(row) as ValmeraPredmetCheck;
                    }
                    if (lpc == null)
                        return;
                    Ocene LCPredmetOcene = new Ocene();
                    // The filter is built by concatenating the integer Id into the condition
                    // string.
                    LCPredmetOcene = iMainForm.GetOcene(" AND IDPredmet = " + lpc.Id + " AND VrstaOcene = 1 AND VrstaPortal = 1 ");
                    if (LCPredmetOcene.Count == 0)
                    {
                        radioGroupMain.SelectedIndex = -1;
                        memoEditKomentar.Text = "";
                    }
                    if (LCPredmetOcene.Count == 1)
                    {
                        // A stored value of 1 selects Pozitivna (index 0); anything else selects
                        // Negativna (index 1).
                        radioGroupMain.SelectedIndex = LCPredmetOcene[0].OcenaValue == 1 ? 0 : 1;
                        memoEditKomentar.Text = LCPredmetOcene[0].Komentar;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After filtering, the check-all box is set to Checked only when every visible row is
        /// checked. For example, 2 of 3 visible rows checked gives Unchecked, and zero visible rows
        /// gives Checked because 0 equals 0. OnCheckAll is false during this update so the change
        /// does not rewrite the rows.
        /// </summary>
        private void gridViewMain_ColumnFilterChanged(object sender, EventArgs e)
        {
            OnCheckAll = false;
            int desetka = 0;
            for (int i = 0; i < gridViewMain.DataRowCount; i++)
            {
                ValmeraPredmetCheck lpc = new ValmeraPredmetCheck();
                lpc = gridViewMain.GetRow(i) as ValmeraPredmetCheck;
                if (lpc.Check)
                    desetka++;
            }
            if (desetka == gridViewMain.DataRowCount)
                checkEditCheckAll.CheckState = CheckState.Checked;
            else
                checkEditCheckAll.CheckState = CheckState.Unchecked;
            OnCheckAll = true;
        }
    }
}
