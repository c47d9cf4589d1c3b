/*
 * Lets a seller apply one set of changes to many ticked auctions at once. The constructor wraps
 * the given auctions into checkable copies bound to the grid, fills the duration and relaunch
 * lookups, and disables every editor. The numbered tick boxes then enable their own groups of
 * editors. On Izmeni, Validation checks the enabled groups, SetAuctionType classifies each ticked
 * auction, and only the fields allowed for that class are overwritten. All ticked auctions are
 * then translated back and handed to the main form through UpdateGroupChangeAuction, after which
 * the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Shared;
using EvleRio;
using QuadaVo.Properties;

namespace QuadaVo
{
    public partial class GroupChangeForm : XtraForm
    {
        /// <summary>
        /// Classes an auction can fall into for a group edit. Only Planirana, FromExcel, Aktivna
        /// and Neprodata have fields changed by simpleButtonIzmeni_Click. Ticked auctions of any
        /// other class are still sent back, unchanged.
        /// </summary>
        enum AuctionType { Aktivna, Planirana, Prodata, Neprodata, Ponistena, Nepoznata, NeobjavljenaPodGrupa, FromExcel, Arhivirana }
        /// <summary>
        /// Auctions passed in by the caller. Init copies them into the checkable collection.
        /// </summary>
        ValmeraPredmetKolekcija valmeraPredmetKolekcija = new ValmeraPredmetKolekcija();
        /// <summary>
        /// Checkable copies shown in the grid. Their Check flag marks which auctions the edit
        /// applies to, and their fields receive the new values.
        /// </summary>
        ValmeraPredmetCheckKolekcija valmeraPredmetCheckKolekcija = new ValmeraPredmetCheckKolekcija();
        /// <summary>
        /// Output collection, filled only from ticked rows at the end of simpleButtonIzmeni_Click
        /// and passed to UpdateGroupChangeAuction.
        /// </summary>
        ValmeraPredmetKolekcija valmeraPredmetKolekcijaEdit = new ValmeraPredmetKolekcija();

        /// <summary>
        /// Key/Value rows for the duration lookup. Which rows exist depends on the seller's rating,
        /// as filled in FillConstField.
        /// </summary>
        ValmeraDataSet.dtTipUnosaDataTable dtDuration = new ValmeraDataSet.dtTipUnosaDataTable();
        /// <summary>
        /// Key/Value rows for the relaunch lookup. Key 1 means no relaunch, and key n means
        /// relaunch n-1 times.
        /// </summary>
        ValmeraDataSet.dtTipUnosaDataTable dtAgain = new ValmeraDataSet.dtTipUnosaDataTable();

        /// <summary>
        /// Seller whose rating limits the duration choices and whose bank account gates the Valmera
        /// Cash option.
        /// </summary>
        public Shared.ValmeraKorisnik korisnik;

        /// <summary>
        /// Guard for checkEditCheckAll_CheckedChanged. gridView1_ColumnFilterChanged clears it
        /// while it sets the check-all box, so that showing the state does not tick or untick every
        /// row.
        /// </summary>
        bool OnCheckAll = true;

        /// <summary>
        /// Main-form interface used for two things: asking whether a sub-group is published, and
        /// receiving the edited auctions.
        /// </summary>
        IMainForm iMainForm;

        /// <summary>
        /// lpk supplies the auctions to edit and lk the seller. Both must be set before Init runs,
        /// because FillConstField reads korisnik.
        /// </summary>
        public GroupChangeForm(ValmeraPredmetKolekcija lpk, ValmeraKorisnik lk)
        {
            // Creates its own MainForm instance behind IMainForm. SetAuctionType and the final
            // update call both go through it.
            iMainForm = new EvleRio.MainForm();

            // Designer setup must come first, because Init writes to the grid and the editors it
            // creates.
            InitializeComponent();

            valmeraPredmetKolekcija = lpk;

            this.korisnik = lk;

            // Runs after korisnik is assigned. FillConstField dereferences it to read the rating.
            this.Init();
        }

        private void Init()
        {
            // Rebinding the grid to the translated copies replaces the designer's BindingSource as
            // data source. From here on, row ticks live on these copies.
            this.valmeraPredmetCheckKolekcija = ObjectTranslator.Translate(valmeraPredmetKolekcija);
            gridControlMain.DataSource = valmeraPredmetCheckKolekcija;

            // Lookups are filled before DisableAll, so the editors hold their default values even
            // while they are locked.
            this.FillConstField();
            this.DisableAll();
        }

        private void FillConstField()
        {
            // The start defaults to 15 minutes from now. This lets Validation's "not in the past"
            // check pass if the user only ticks the date box.
            this.dateEditStart.DateTime = DateTime.Now.AddMinutes(15);
            timeEditTimeStart.EditValue = DateTime.Now.AddMinutes(15);
            // The default price of 0 fails Validation's minimum of 10 when the price box is
            // ticked. The user must therefore enter a price.
            this.textEditPrice.Text = "0";

            //duration
            if (korisnik.PozitivneOceneOdKupaca >= 7)
            {
                // Short durations are offered only to sellers with many positive ratings. With 7
                // or more, the choices are 1, 3, 5, 7 and 10 days. With 4 to 6, they are 5, 7 and
                // 10. Below 4, only 7 and 10 are offered.
                dtDuration.AdddtTipUnosaRow(1, " 1");
                dtDuration.AdddtTipUnosaRow(3, " 3");
            }
            if (korisnik.PozitivneOceneOdKupaca >= 4)
            {
                dtDuration.AdddtTipUnosaRow(5, " 5");
            }
            // The labels are padded to two characters because the lookup's Value column sorts
            // ascending as text. A space sorts before digits, so " 7" comes before "10". Without
            // the padding, "10" would sort before "7".
            dtDuration.AdddtTipUnosaRow(7, " 7");
            dtDuration.AdddtTipUnosaRow(10, "10");

            lookUpEditDuration.Properties.DisplayMember = "Value";
            lookUpEditDuration.Properties.ValueMember = "Key";
            lookUpEditDuration.Properties.DataSource = dtDuration;
            // The default duration is 7, a key present for every rating level.
            lookUpEditDuration.EditValue = 7;

            //again
            dtAgain.AdddtTipUnosaRow(1, "Ne");
            // The key is one more than the number of relaunches. For example, "Jednom" has key 2,
            // which simpleButtonIzmeni_Click stores in Lager and treats as "relaunch on".
            dtAgain.AdddtTipUnosaRow(2, "Jednom");
            dtAgain.AdddtTipUnosaRow(3, "2 puta");
            dtAgain.AdddtTipUnosaRow(4, "3 puta");
            dtAgain.AdddtTipUnosaRow(5, "4 puta");
            dtAgain.AdddtTipUnosaRow(6, "5 puta");
            dtAgain.AdddtTipUnosaRow(7, "6 puta");
            dtAgain.AdddtTipUnosaRow(8, "7 puta");
            dtAgain.AdddtTipUnosaRow(9, "8 puta");
            dtAgain.AdddtTipUnosaRow(10, "9 puta");

            lookUpEditAgain.Properties.DisplayMember = "Value";
            lookUpEditAgain.Properties.ValueMember = "Key";
            lookUpEditAgain.Properties.DataSource = dtAgain;
            // Key 1 ("Ne") is the default, so Validation's relaunch check, which runs even when
            // the relaunch box is unticked, passes by default.
            lookUpEditAgain.EditValue = 1;

            this.textEditTransportCosts.Text = "0";
        }

        /// <summary>
        /// Locks every value editor, so that only groups whose tick box is checked can be edited.
        /// The checkEditIs handlers re-enable them.
        /// </summary>
        private void DisableAll()
        {
            this.dateEditStart.Enabled = false;
            this.timeEditTimeStart.Enabled = false;
            this.textEditPrice.Enabled = false;
            this.lookUpEditDuration.Enabled = false;
            this.lookUpEditAgain.Enabled = false;
            this.checkEditAKS.Enabled = false;
            this.checkEditCityExpress.Enabled = false;
            this.checkEditPosta.Enabled = false;
            this.checkEditPostExpress.Enabled = false;
            this.checkEditDailyExpress.Enabled = false;
            this.checkEditTeamExpress.Enabled = false;
            this.checkEditBex.Enabled = false;
            this.checkEditLicnoPreuzimanjeSlanje.Enabled = false;
            this.checkEditOrganizovaniTransport.Enabled = false;
            this.textEditTransportCosts.Enabled = false;
            this.checkEditValmeraCash.Enabled = false;
            this.checkEditPlacanjePostnet.Enabled = false;
            this.checkEditPlacanjeTekuciRacun.Enabled = false;
            this.checkEditPlacanjeOstalo.Enabled = false;
            this.checkEditSlanjePouzecem.Enabled = false;
            this.checkEditLicnoPreuzimanje.Enabled = false;
            this.checkEditAktiviraj.Enabled = false;
        }

        /// <summary>
        /// Shows a warning and returns false at the first rule broken. Rules for unticked groups
        /// are skipped, except the relaunch check, which always runs.
        /// </summary>
        private bool Validation()
        {
            DateTime dt;

            if (checkEditIs1.Checked)
            {
                if (this.dateEditStart.DateTime == null || timeEditTimeStart.EditValue == null)
                {
                    System.Windows.Forms.MessageBox.Show("Unesite datum početka aukcije.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                // The date part comes from dateEditStart and the hour and minute from
                // timeEditTimeStart, with seconds set to zero. For example, a date of 12-05 and a
                // time of 14:30 give 14:30:00 that day.
                dt = new DateTime(
                    Convert.ToDateTime(dateEditStart.EditValue).Year,
                    Convert.ToDateTime(dateEditStart.EditValue).Month,
                    Convert.ToDateTime(dateEditStart.EditValue).Day,
                    Convert.ToDateTime(timeEditTimeStart.EditValue).Hour,
                    Convert.ToDateTime(timeEditTimeStart.EditValue).Minute, 0);

                if (dt < DateTime.Now)
                {
                    System.Windows.Forms.MessageBox.Show("Datum početka je u prošlosti.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (checkEditIs2.Checked)
            {
                double price;
                // Text that does not parse, or any amount below 10, is rejected. For example, "9"
                // fails and "10" passes.
                if (!double.TryParse(textEditPrice.Text, out price) || price < 10)
                {
                    System.Windows.Forms.MessageBox.Show("Unesite cenu aukcije.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (checkEditIs3.Checked)
            {
                if (Convert.ToInt32(lookUpEditDuration.EditValue) < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Unesite trajanje aukcije.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Runs whether or not checkEditIs4 is ticked. An empty lookup converts to a value
            // below 1 and is rejected.
            if (Convert.ToInt32(lookUpEditAgain.EditValue) < 1)
            {
                System.Windows.Forms.MessageBox.Show("Unesite da li želite da se aukcija ponovo pokrene.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            if (checkEditIs5.Checked)
            {
                // At least one sending option must be ticked, counting personal pickup and
                // organised transport.
                if (!checkEditAKS.Checked &&
                    !checkEditCityExpress.Checked &&
                    !checkEditPosta.Checked &&
                    !checkEditPostExpress.Checked &&
                    !checkEditDailyExpress.Checked &&
                    !checkEditBex.Checked &&
                    !checkEditTeamExpress.Checked &&
                    !checkEditLicnoPreuzimanjeSlanje.Checked && !this.checkEditOrganizovaniTransport.Checked)
                {
                    System.Windows.Forms.MessageBox.Show("Izaberite način slanja.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (checkEditIs6.Checked)
            {
                // At least one payment option must be ticked, counting personal pickup.
                if (!this.checkEditValmeraCash.Checked &&
                this.checkEditPlacanjePostnet.Checked == false &&
                this.checkEditPlacanjeTekuciRacun.Checked == false &&
                this.checkEditPlacanjeOstalo.Checked == false &&
                this.checkEditSlanjePouzecem.Checked == false &&
                this.checkEditLicnoPreuzimanje.Checked == false)
                {
                    System.Windows.Forms.MessageBox.Show("Izaberite način plaćanja.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (checkEditIs5.Checked)
            {
                // A payment method other than personal pickup needs a real sending option. Here
                // personal pickup does not count as a way of sending.
                if (this.checkEditValmeraCash.Checked ||
                this.checkEditPlacanjePostnet.Checked ||
                this.checkEditPlacanjeTekuciRacun.Checked ||
                this.checkEditPlacanjeOstalo.Checked ||
                this.checkEditSlanjePouzecem.Checked)
                {
                    if (!this.checkEditAKS.Checked &&
                        !this.checkEditCityExpress.Checked &&
                        !this.checkEditPosta.Checked &&
                        !this.checkEditPostExpress.Checked &&
                        !this.checkEditDailyExpress.Checked &&
                        !this.checkEditTeamExpress.Checked &&
                        !this.checkEditBex.Checked &&
                        !this.checkEditOrganizovaniTransport.Checked)
                    {
                        System.Windows.Forms.MessageBox.Show("Potrebno je da odaberete odgovarajući način slanja.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            if (checkEditIs6.Checked)
            {
                // In the other direction, any carrier or organised transport needs a payment
                // method other than personal pickup.
                if (this.checkEditAKS.Checked ||
                    this.checkEditCityExpress.Checked ||
                    this.checkEditPosta.Checked ||
                    this.checkEditPostExpress.Checked ||
                    this.checkEditDailyExpress.Checked ||
                    this.checkEditTeamExpress.Checked ||
                    this.checkEditBex.Checked ||
                    this.checkEditOrganizovaniTransport.Checked)
                {
                    if (!this.checkEditValmeraCash.Checked &&
                    checkEditPlacanjePostnet.Checked == false &&
                    checkEditPlacanjeTekuciRacun.Checked == false &&
                    checkEditPlacanjeOstalo.Checked == false &&
                    this.checkEditSlanjePouzecem.Checked == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Potrebno je da odaberete odgovarajući način plaćanja.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Tests run in order, and each match overwrites the previous one, so the last true test
        /// decides the class. Because &amp;&amp; binds tighter than ||, a true JeArhiviran
        /// satisfies every test, and the auction always ends as Arhivirana.
        /// </summary>
        private void SetAuctionType(ValmeraPredmetCheck auction, ref AuctionType auctionType)
        {
            // This test is for an auction with a positive Id that has started, is unsold, not
            // cancelled and not from Excel.
            if (auction.Id > 0 && auction.DatumPocetka <= DateTime.Now &&
                auction.Prodat == 0 && auction.JePonisten == false && !auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.Aktivna;

            // This test covers Id -1, or a positive Id whose start is still in the future,
            // provided the auction is unsold, not cancelled and not from Excel.
            if ((auction.Id == -1 || (auction.DatumPocetka > DateTime.Now && auction.Id > 0)) &&
                (auction.Prodat == 0 && auction.JePonisten == false && !auction.FromExcel) || auction.JeArhiviran)
                auctionType = AuctionType.Planirana;

            if (auction.PrikaziUZavrsene && auction.IdKorisnikNajveciBid > 0 &&
                auction.Prodat == 1 && auction.JePonisten == false && !auction.PonistenZbogNegativneOcene && !auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.Prodata;

            // This test covers a sold-flag auction with no winning bidder or cancelled over a
            // negative rating. The cancellation types 999 and 0 still count as unsold rather than
            // cancelled.
            if (auction.PrikaziUZavrsene && (auction.IdKorisnikNajveciBid < 1 || auction.PonistenZbogNegativneOcene) &&
                auction.Prodat == 1 && (auction.JePonisten == false || auction.TipPonistavanja == 999 || auction.TipPonistavanja == 0) && !auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.Neprodata;

            if (auction.PrikaziUZavrsene && auction.JePonisten == true && auction.TipPonistavanja != 999 && auction.TipPonistavanja != 0 && !auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.Ponistena;

            if (!auction.PrikaziUZavrsene && !auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.Nepoznata;

            // An unpublished sub-group overrides every status-based class above.
            if (!iMainForm.JeObjavljenaPodGrupa(auction.IdPodGrupa) || auction.JeArhiviran)
                auctionType = AuctionType.NeobjavljenaPodGrupa;

            // Excel auctions end as FromExcel unless archived, whatever the earlier tests found.
            if (auction.FromExcel || auction.JeArhiviran)
                auctionType = AuctionType.FromExcel;

            if (auction.JeArhiviran)
                auctionType = AuctionType.Arhivirana;
        }

        private void simpleButtonIzmeni_Click(object sender, EventArgs e)
        {
            // Validation runs before anything is counted or changed, so a broken rule leaves every
            // auction untouched.
            if (!this.Validation()) return;

            #region broj checkiranih

            // At least one ticked row is required. Otherwise the user is warned and nothing is
            // sent.
            int count = 0;
            foreach (ValmeraPredmetCheck auction in this.valmeraPredmetCheckKolekcija)
            {
                if (auction.Check) count++;
            }

            if (count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Niste odabrali nijednu stavku.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            #endregion

            foreach (ValmeraPredmetCheck auction in this.valmeraPredmetCheckKolekcija)
            {
                if (auction.Check)
                {
                    // Ponistena is only a starting value. SetAuctionType may overwrite it, and if
                    // no test matches, the auction stays in a class that is left unedited.
                    AuctionType auctionType = AuctionType.Ponistena;
                    this.SetAuctionType(auction, ref auctionType);

                    #region aukcije koje mogu postojati
                    // Auctions not yet started, and auctions from Excel, may change start, price
                    // and duration.
                    if (auctionType == AuctionType.Planirana || auctionType == AuctionType.FromExcel)
                    {
                        if (this.checkEditIs1.Checked)
                        {
                            // This is built the same way as in Validation, which has already
                            // rejected a start in the past.
                            DateTime tempDateTime = new DateTime(
                            Convert.ToDateTime(dateEditStart.EditValue).Year,
                            Convert.ToDateTime(dateEditStart.EditValue).Month,
                            Convert.ToDateTime(dateEditStart.EditValue).Day,
                            Convert.ToDateTime(timeEditTimeStart.EditValue).Hour,
                            Convert.ToDateTime(timeEditTimeStart.EditValue).Minute, 0);

                            auction.DatumPocetka = tempDateTime;
                        }

                        if (this.checkEditIs2.Checked)
                        {
                            // For buy-now auctions, the new starting price is applied only if it
                            // is below CenaKupiOdmah. For example, with a buy-now price of 500,
                            // 400 is applied and 600 leaves the price as it was.
                            if (auction.JeKupiOdmah)
                            {
                                if (Convert.ToDouble(textEditPrice.Text) < auction.CenaKupiOdmah)
                                {
                                    // The current highest bid is reset to the same value as the
                                    // starting price.
                                    auction.PocetnaCena = Convert.ToDouble(textEditPrice.Text);
                                    auction.NajveciBid = Convert.ToDouble(textEditPrice.Text);
                                }
                            }
                            else
                            {
                                auction.PocetnaCena = Convert.ToDouble(textEditPrice.Text);
                                auction.NajveciBid = Convert.ToDouble(textEditPrice.Text);
                            }
                        }

                        if (this.checkEditIs3.Checked)
                        {
                            auction.Trajanje = Convert.ToInt32(lookUpEditDuration.EditValue);
                            // The end is computed from DatumPocetka, which the date step above may
                            // have just changed. That step must therefore stay first. For example,
                            // a start on the 10th plus 7 days ends on the 17th.
                            auction.DatumIsteka = auction.DatumPocetka.AddDays(auction.Trajanje);
                        }
                    }
                    #endregion

                    #region aukcije u toku
                    if (auctionType == AuctionType.Aktivna)
                    {
                        if (this.checkEditIs4.Checked)
                        {
                            // Any key above 1 turns relaunch on. For example, "Ne" (key 1) gives 0
                            // and Lager 1, while "2 puta" (key 3) gives 1 and Lager 3.
                            if (Convert.ToInt32(lookUpEditAgain.EditValue) > 1) auction.PokreniAkoNemaPonuda = 1;
                            else auction.PokreniAkoNemaPonuda = 0;
                            auction.Lager = Convert.ToInt32(this.lookUpEditAgain.EditValue);
                        }

                        // Is5 and Is6 mirror each other, so both are normally ticked together.
                        // Sending and payment options are then replaced in full, and unticked
                        // boxes become false.
                        if (this.checkEditIs5.Checked && this.checkEditIs6.Checked)
                        {
                            auction.OpcijaSlanjaAKS = this.checkEditAKS.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaCityExpress = this.checkEditCityExpress.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaPosta = this.checkEditPosta.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaPostexpress = this.checkEditPostExpress.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaDExpress = this.checkEditDailyExpress.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaBEX = this.checkEditBex.CheckState == CheckState.Checked;
                            auction.OpcijaSlanjaTeamExpress = this.checkEditTeamExpress.CheckState == CheckState.Checked;
                            auction.LicnoPreuzimanje = this.checkEditLicnoPreuzimanjeSlanje.CheckState == CheckState.Checked;
                            // Organised transport is stored in the OpcijaSlanjaOstalo field.
                            auction.OpcijaSlanjaOstalo = this.checkEditOrganizovaniTransport.CheckState == CheckState.Checked;

                            if (this.checkEditOrganizovaniTransport.CheckState == CheckState.Checked)
                            {
                                this.labelControlTransportCosts.Visible = true;
                                this.textEditTransportCosts.Visible = true;

                                // The cost is taken from the transport-cost editor only when
                                // organised transport is ticked. Otherwise it is reset to 0.
                                auction.TransportniTroskovi = Convert.ToDouble(textEditTransportCosts.Text);
                            }
                            else
                            {
                                this.labelControlTransportCosts.Visible = false;
                                this.textEditTransportCosts.Visible = false;

                                auction.TransportniTroskovi = 0;
                            }

                            auction.OpcijaPlacanjaValmeraCash = this.checkEditValmeraCash.CheckState == CheckState.Checked;
                            auction.OpcijaPlacanjaPostnet = this.checkEditPlacanjePostnet.CheckState == CheckState.Checked;
                            auction.OpcijaPlacanjaTekuciRacun = this.checkEditPlacanjeTekuciRacun.CheckState == CheckState.Checked;
                            auction.OpcijaPlacanjaOstalo = this.checkEditPlacanjeOstalo.CheckState == CheckState.Checked;
                            auction.OpcijaPlacanjaSlanjePouzecem = this.checkEditSlanjePouzecem.CheckState == CheckState.Checked;
                            auction.OpcijaPlacanjaLicnoPreuzimanje = checkEditLicnoPreuzimanje.CheckState == CheckState.Checked;
                        }
                    }
                    #endregion

                    #region aukcije koje mogu biti neprodate
                    // Only unsold auctions can be reactivated, and only when both the Is7 box and
                    // Aktiviraj are ticked.
                    if (auctionType == AuctionType.Neprodata)
                    {
                        if (this.checkEditIs7.Checked)
                        {
                            if (this.checkEditAktiviraj.Checked)
                            {
                                // This clears the sold, cancelled and cancel-type flags so the
                                // auction reads as unsold and active again.
                                auction.Prodat = 0;
                                auction.JePonisten = false;
                                auction.TipPonistavanja = 0;
                                auction.PrikaziUZavrsene = true;
                                // The new run starts 15 minutes from now and keeps the auction's
                                // existing Trajanje. For example, with a 7-day duration it ends 7
                                // days after that start.
                                auction.DatumPocetka = DateTime.Now.AddMinutes(15);
                                auction.DatumIsteka = auction.DatumPocetka.AddDays(auction.Trajanje);
                            }
                        }
                    }
                    #endregion
                }
            }

            // Every ticked auction is sent, including classes that received no changes above.
            foreach (ValmeraPredmetCheck auction in this.valmeraPredmetCheckKolekcija)
            {
                // Each ticked copy is translated back to the main-form type before being
                // collected.
                if (auction.Check) this.valmeraPredmetKolekcijaEdit.Add(ObjectTranslator.Translate(auction));
            }

            // Passes all edits to the main form in one call, then closes the form.
            this.iMainForm.UpdateGroupChangeAuction(this.valmeraPredmetKolekcijaEdit);
            Close();
        }

        private void simpleButtonZatvori_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing while gridView1_ColumnFilterChanged is only showing the state. Otherwise it
        /// sets Check on every row the current filter shows; hidden rows keep their ticks.
        /// </summary>
        private void checkEditCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (OnCheckAll)
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    ValmeraPredmetCheck auction = new ValmeraPredmetCheck();
                    auction = this.gridView1.GetRow(i) as ValmeraPredmetCheck;

                    // Rows in the grid are the ValmeraPredmetCheck copies, so setting Check here
                    // changes what simpleButtonIzmeni_Click will process.
                    if (this.checkEditCheckAll.Checked) auction.Check = true; else auction.Check = false;
                }

                // Redraws the grid so that the new ticks are shown.
                gridControlMain.RefreshDataSource();
                OnCheckAll = true;
            }
        }

        /// <summary>
        /// The personal-pickup boxes under sending and under payment mirror each other, so ticking
        /// either ticks both.
        /// </summary>
        private void checkEditLicnoPreuzimanjeSlanje_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditLicnoPreuzimanjeSlanje.Checked) checkEditLicnoPreuzimanje.Checked = true; else checkEditLicnoPreuzimanje.Checked = false;
        }

        private void checkEditLicnoPreuzimanje_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditLicnoPreuzimanje.Checked) checkEditLicnoPreuzimanjeSlanje.Checked = true; else checkEditLicnoPreuzimanjeSlanje.Checked = false;
        }

        /// <summary>
        /// The transport-cost label and editor are shown only while organised transport is ticked.
        /// </summary>
        private void checkEditOrganizovaniTransport_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditOrganizovaniTransport.Checked)
            {
                this.labelControlTransportCosts.Visible = true;
                this.textEditTransportCosts.Visible = true;
            }
            else
            {
                this.labelControlTransportCosts.Visible = false;
                this.textEditTransportCosts.Visible = false;
            }
        }

        private void checkEditValmeraCash_CheckedChanged(object sender, EventArgs e)
        {
            // Valmera Cash needs a bank account. With a blank account, the box is forced back
            // off, and the warning appears only when the seller tried to tick it.
            if (this.korisnik.BankaRacun.Trim() == "")
            {
                if (checkEditValmeraCash.Checked) System.Windows.Forms.MessageBox.Show("Nemate unet račun.", "Valmera lister", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                checkEditValmeraCash.Checked = false;
            }
        }

        /// <summary>
        /// The start date and time editors are usable only while this box is ticked, which is also
        /// when Validation checks them.
        /// </summary>
        private void checkEditIs1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs1.Checked)
            {
                this.dateEditStart.Enabled = true;
                this.timeEditTimeStart.Enabled = true;
            }
            else
            {
                this.dateEditStart.Enabled = false;
                this.timeEditTimeStart.Enabled = false;
            }
        }

        private void checkEditIs2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs2.Checked) this.textEditPrice.Enabled = true;
            else this.textEditPrice.Enabled = false;
        }

        private void checkEditIs3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs3.Checked) this.lookUpEditDuration.Enabled = true;
            else this.lookUpEditDuration.Enabled = false;
        }

        private void checkEditIs4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs4.Checked) this.lookUpEditAgain.Enabled = true;
            else this.lookUpEditAgain.Enabled = false;
        }

        /// <summary>
        /// The sending and payment groups are switched together. Ticking this box also ticks
        /// checkEditIs6, whose handler ticks this box back, so the two stay equal.
        /// </summary>
        private void checkEditIs5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditIs5.Checked)
            {
                this.checkEditIs6.CheckState = CheckState.Checked;

                this.checkEditAKS.Enabled = true;
                this.checkEditCityExpress.Enabled = true;
                this.checkEditPosta.Enabled = true;
                this.checkEditPostExpress.Enabled = true;
                this.checkEditDailyExpress.Enabled = true;
                this.checkEditBex.Enabled = true;
                this.checkEditTeamExpress.Enabled = true;
                this.checkEditLicnoPreuzimanjeSlanje.Enabled = true;
                this.checkEditOrganizovaniTransport.Enabled = true;
                // The transport-cost editor is enabled here, but it stays hidden until organised
                // transport is ticked.
                this.textEditTransportCosts.Enabled = true;

                this.checkEditValmeraCash.Enabled = true;
                this.checkEditPlacanjePostnet.Enabled = true;
                this.checkEditPlacanjeTekuciRacun.Enabled = true;
                this.checkEditPlacanjeOstalo.Enabled = true;
                this.checkEditSlanjePouzecem.Enabled = true;
                this.checkEditLicnoPreuzimanje.Enabled = true;
            }
            else
            {
                this.checkEditIs6.CheckState = CheckState.Unchecked;

                this.checkEditAKS.Enabled = false;
                this.checkEditCityExpress.Enabled = false;
                this.checkEditPosta.Enabled = false;
                this.checkEditPostExpress.Enabled = false;
                this.checkEditDailyExpress.Enabled = false;
                this.checkEditBex.Enabled = false;
                this.checkEditTeamExpress.Enabled = false;
                this.checkEditLicnoPreuzimanjeSlanje.Enabled = false;
                this.checkEditOrganizovaniTransport.Enabled = false;
                this.textEditTransportCosts.Enabled = false;

                this.checkEditValmeraCash.Enabled = false;
                this.checkEditPlacanjePostnet.Enabled = false;
                this.checkEditPlacanjeTekuciRacun.Enabled = false;
                this.checkEditPlacanjeOstalo.Enabled = false;
                this.checkEditSlanjePouzecem.Enabled = false;
                this.checkEditLicnoPreuzimanje.Enabled = false;
            }
        }

        /// <summary>
        /// Mirrors checkEditIs5, so one tick controls both the sending and the payment sections.
        /// </summary>
        private void checkEditIs6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs6.Checked) this.checkEditIs5.CheckState = CheckState.Checked;
            else checkEditIs5.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Aktiviraj can be ticked only while this box is checked. simpleButtonIzmeni_Click needs
        /// both ticked to reactivate an auction.
        /// </summary>
        private void checkEditIs7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditIs7.Checked) this.checkEditAktiviraj.Enabled = true;
            else this.checkEditAktiviraj.Enabled = false;
        }

        /// <summary>
        /// Sets the check-all box to show whether every row the filter shows is ticked. OnCheckAll
        /// is cleared first, so that this does not re-tick or untick the rows.
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            OnCheckAll = false;
            int count = 0;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                ValmeraPredmetCheck auction = new ValmeraPredmetCheck();
                auction = this.gridView1.GetRow(i) as ValmeraPredmetCheck;

                if (auction.Check) count++;
            }

            // When the filter shows no rows, the count is 0, which equals 0 rows, so the check-all
            // box becomes checked.
            if (count == (gridView1.DataRowCount)) checkEditCheckAll.CheckState = CheckState.Checked;
            else checkEditCheckAll.CheckState = CheckState.Unchecked;
            OnCheckAll = true;
        }
    }
}
