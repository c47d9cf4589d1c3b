/*
 * Creates a new listing or edits a stored one in a fixed-size form, and passes all storage work to
 * iMainForm. Init first fills the lookup tables and price captions. It then copies a preloaded
 * `auction` into the controls and, in mod 2, loads its pictures, classifies its state and disables
 * controls to match. Choosing a category builds that category's extra field controls and shifts
 * every control below them down by the height they take. Save validates, copies the controls back
 * into `auction`, gathers the extra-field values into psi and inserts or updates auction, fajlovi
 * and psi together. Picture add, delete and main-picture changes are stored at once, not on Save.
 * Callers set mod, korisnik, auction and fajlovi before calling Init.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvleRio;
using Shared;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuadaVo {
  public partial class AuctionsForm : XtraForm {
    /// <summary>
    /// Listing state that SetAuctionType derives from the stored flags. SetEditableMod, Validation
    /// and the Valmera Cash handler read it.
    /// </summary>
    enum AuctionType { Started, NotStarted, Sold, NotSold, Cancelled, Stopped, Warning, FromExcel, Archived }
    /// <summary>
    /// Only 1 and 2 are tested. With 1 the form builds a new listing: fresh Uid, Save inserts. With
    /// 2 it loads pictures and locks controls by state. Any value other than 1 makes Save update.
    /// </summary>
    public  int              mod;
    /// <summary>
    /// Must be set before Init. FillConstField reads its rating count, and later steps read its
    /// account, user type and standard sale text.
    /// </summary>
    public  ValmeraKorisnik  korisnik;
    /// <summary>
    /// If the caller sets a nonzero Id before Init, FillField copies this listing into the
    /// controls. Save writes the edited values back into the same object.
    /// </summary>
    public  ValmeraPredmet     auction = new ValmeraPredmet();
    /// <summary>
    /// Pictures of the listing. Validation needs at least one, and JeGlavni marks the main one. The
    /// add, delete and main-picture buttons change this list and storage together.
    /// </summary>
    public  ValmeraFajlKolekcija   fajlovi = new ValmeraFajlKolekcija();
    /// <summary>
    /// Key/Value rows behind the duration, relaunch and quantity lookups. FillConstField fills
    /// them, and each lookup's EditValue is a Key.
    /// </summary>
    private ValmeraDataSet.dtTipUnosaDataTable    dtDuration = new ValmeraDataSet.dtTipUnosaDataTable();
    private ValmeraDataSet.dtTipUnosaDataTable    dtAgain    = new ValmeraDataSet.dtTipUnosaDataTable();
    private ValmeraDataSet.dtTipUnosaDataTable    dtLager    = new ValmeraDataSet.dtTipUnosaDataTable();
    /// <summary>
    /// Id of the chosen subcategory. 0 means none is chosen, and Validation rejects any value that
    /// is zero or less.
    /// </summary>
    private int                    idCategory = 0;
    /// <summary>
    /// Replaced by each GetPodgrupa call. FillField and the category button read IdGrupa and
    /// ParentNizNaziv from it.
    /// </summary>
    private ValmeraPodGrupa        lpg = new ValmeraPodGrupa();
    private FileSystem             fs = new FileSystem();
    /// <summary>
    /// Extra-field values sent with the insert or update. Save clears and rebuilds it each time.
    /// </summary>
    private ValmeraPoljeSemaIzabranoKolekcija psi = new ValmeraPoljeSemaIzabranoKolekcija();
    /// <summary>
    /// Set only by Save after the insert or update call returns, so callers can tell the form was
    /// saved.
    /// </summary>
    public  bool              isSave = false;
    /// <summary>
    /// Only SetAuctionType assigns this, and Init calls it only in mod 2. Otherwise the field keeps
    /// the enum default, Started.
    /// </summary>
    private AuctionType            auctionType;
    /// <summary>
    /// All data reads and writes go through this object, which the constructor creates.
    /// </summary>
    private IMainForm iMainForm;
    private bool hasAddField;
    /// <summary>
    /// group1 is captioned "Glavna" and holds the main picture; group2 "Ostale" holds the rest.
    /// Delete and main-picture handling tell the groups apart by these captions.
    /// </summary>
    private GalleryItemGroup group1 = new GalleryItemGroup();
    private GalleryItemGroup group2 = new GalleryItemGroup();

    public AuctionsForm() {
      iMainForm = new EvleRio.MainForm();
      InitializeComponent();
    }

    /// <summary>
    /// Order matters. FillConstField must run first so the lookups have data sources and dtDuration
    /// has rows before FillField sets values and searches it. In mod 1 the fresh Uid is set after
    /// FillField, so extra-field controls built there get the preloaded listing's Uid; Save later
    /// stamps every collected item with the new one.
    /// </summary>
    public void Init() {
      try {
        FillConstField();
        if (mod == 1) {
          // Clears the state choice so Validation forces the user to pick one. FillField
          // overwrites it when a listing is preloaded.
          radioGroupState.SelectedIndex = -1;
          // Replaces the current time that FillConstField set; the date box keeps today's date.
          timeEditTimeStart.EditValue = DateTime.Now.AddMinutes(15);
          if (checkEditKupiOdmah.Checked) {
            textEditKupiOdmah.Enabled = true;
            lookUpEditLager.Enabled   = true;
          }
          else {
            textEditKupiOdmah.Enabled = false;
            lookUpEditLager.Enabled   = false;
          }
        }
        // A preloaded listing with nonzero Id is copied in both modes. In mod 1 this acts as a
        // template: FillField replaces its start with now plus 15 minutes and shows its starting
        // price.
        if (auction.Id != 0)
          FillField();

        if (mod == 1)
          auction.Uid = Guid.NewGuid().ToString();

        // Pictures come first, then the state, then the locking. SetEditableMod reads auctionType
        // and the extra-field controls that FillField built.
        if (mod == 2) {
          FillPictures(); 
          SetAuctionType();
          SetEditableMod();
        }
      }
      catch (ValmeraException ex) {
        // Any failure while filling leaves the form open with whatever was filled before the
        // error.
        Messages.ShowMessage("Error 0017: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0017: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Each test overwrites the earlier ones, so the last match wins. The priority runs from low to
    /// high: the Started or NotStarted group, then Sold, NotSold and Cancelled, then Stopped,
    /// Warning, FromExcel and Archived. For example, a listing hidden from finished ones whose
    /// subcategory is unpublished ends as Warning. If nothing matches, the previous value stays.
    /// </summary>
    private void SetAuctionType() {
      if (auction.Id > 0 && auction.DatumPocetka <= DateTime.Now && auction.Prodat == 0 && !auction.JePonisten && !auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.Started;

      // Id -1 counts as not started whatever its date. A stored listing counts only when its start
      // lies in the future.
      if ((auction.Id == -1 || (auction.DatumPocetka > DateTime.Now && auction.Id > 0)) && (auction.Prodat == 0 && !auction.JePonisten && !auction.FromExcel) && !auction.JeArhiviran)
        auctionType = AuctionType.NotStarted;

      if (auction.PrikaziUZavrsene && auction.IdKorisnikNajveciBid > 0 && auction.Prodat == 1 && !auction.JePonisten && !auction.PonistenZbogNegativneOcene && !auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.Sold;

      // No winning bidder, or cancelled for a negative rating. Here a JePonisten listing with
      // TipPonistavanja 999 or 0 still counts. Cancelled below excludes exactly those two values,
      // so the two states do not overlap on that field.
      if (auction.PrikaziUZavrsene && (auction.IdKorisnikNajveciBid < 1 || auction.PonistenZbogNegativneOcene) && auction.Prodat == 1 && (!auction.JePonisten || auction.TipPonistavanja == 999 || auction.TipPonistavanja == 0) && !auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.NotSold;

      if (auction.PrikaziUZavrsene && auction.JePonisten && auction.TipPonistavanja != 999 && auction.TipPonistavanja != 0 && !auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.Cancelled;

      if (!auction.PrikaziUZavrsene && !auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.Stopped;

      // Asks iMainForm each time whether the listing's subcategory is published. An unpublished
      // one becomes Warning unless archived.
      if (!iMainForm.JeObjavljenaPodGrupa(auction.IdPodGrupa) && !auction.JeArhiviran)
        auctionType = AuctionType.Warning;

      if (auction.FromExcel && !auction.JeArhiviran)
        auctionType = AuctionType.FromExcel;

      if (auction.JeArhiviran)
        auctionType = AuctionType.Archived;

    }

    /// <summary>
    /// Started locks the content fields and the extra fields but keeps Save, picture add and
    /// main-picture change enabled. Sold, NotSold, Cancelled, Stopped and Archived disable the
    /// picture buttons and Save. NotStarted, FromExcel and Warning, which has no case, leave
    /// everything enabled.
    /// </summary>
    private void SetEditableMod() {
      switch (auctionType) {
        case AuctionType.Started:
          textEditSubject.Enabled          = false;
          textEditPrice.Enabled            = false;
          dateEditStart.Enabled            = false;
          timeEditTimeStart.Enabled        = false;
          lookUpEditDuration.Enabled       = false;
          simpleButtonCategory.Enabled     = false;
          memoEditDescription.Enabled      = false;
          simpleButtonDelete.Enabled       = false;
          radioGroupState.Enabled          = false;
          // Null when the category has no extra fields.
          if (AdditionalFieldsArray != null)
            for (int i = 0; i < AdditionalFieldsArray.Length; i++)
              AdditionalFieldsArray[i].Enabled = false;
          break;

        case AuctionType.NotStarted:
          break;

        case AuctionType.Sold:
          simpleButtonAdd.Enabled          = false;
          simpleButtonDelete.Enabled       = false;
          simpleButtonIsMain.Enabled       = false;
          simpleButtonSave.Enabled         = false;
          break;

        case AuctionType.NotSold:
          simpleButtonAdd.Enabled          = false;
          simpleButtonDelete.Enabled       = false;
          simpleButtonIsMain.Enabled       = false;
          simpleButtonSave.Enabled         = false;
          // Only listings that ended unsold get the reactivate button, which the designer hides.
          simpleButtonAktivirajPonovo.Visible = true;
          break;

        case AuctionType.Cancelled:
          simpleButtonAdd.Enabled          = false;
          simpleButtonDelete.Enabled       = false;
          simpleButtonIsMain.Enabled       = false;
          simpleButtonSave.Enabled         = false;
          break;

        case AuctionType.Stopped:
          simpleButtonAdd.Enabled          = false;
          simpleButtonDelete.Enabled       = false;
          simpleButtonIsMain.Enabled       = false;
          simpleButtonSave.Enabled         = false;
          break;

        case AuctionType.Archived:
          simpleButtonAdd.Enabled          = false;
          simpleButtonDelete.Enabled       = false;
          simpleButtonIsMain.Enabled       = false;
          simpleButtonSave.Enabled         = false;
          break;

        case AuctionType.FromExcel:
          break;

      }
    }

    /// <summary>
    /// Offered durations depend on the user's positive ratings. At 7 or more: 1, 3, 5, 7 and 10
    /// days. At 4 to 6: 5, 7 and 10. Below 4: only 7 and 10. For example, 5 ratings give 5, 7 and
    /// 10. Key 7 is always present, so it works as the default.
    /// </summary>
    private void FillConstField() {
      // Defaults for a blank form. FillField overwrites them when a listing is preloaded.
      dateEditStart.DateTime  = DateTime.Now;
      timeEditTimeStart.EditValue = DateTime.Now;
      textEditPrice.Text       = "0";
      textEditKupiOdmah.Text   = "0";

      if (korisnik.PozitivneOceneOdKupaca >= 7) {
        dtDuration.AdddtTipUnosaRow(1, " 1");
        dtDuration.AdddtTipUnosaRow(3, " 3");
      }
      if (korisnik.PozitivneOceneOdKupaca >= 4) {
        dtDuration.AdddtTipUnosaRow(5, " 5");
      }
      dtDuration.AdddtTipUnosaRow(7, " 7");
      dtDuration.AdddtTipUnosaRow(10, "10");

      lookUpEditDuration.Properties.DisplayMember = "Value";
      lookUpEditDuration.Properties.ValueMember   = "Key";
      lookUpEditDuration.Properties.DataSource    = dtDuration;
      // EditValue is matched against the Key column, so 7 selects the " 7" row.
      lookUpEditDuration.EditValue = 7;

      // Key 1 is the "Ne" row and keys 2 to 10 are the other rows. Save sets PokreniAkoNemaPonuda
      // only for keys above 1 and stores the key itself in auction.Lager.
      dtAgain.AdddtTipUnosaRow(1, "Ne");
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
      // Key 1, the "Ne" row, is the default.
      lookUpEditAgain.EditValue = 1;

      // Quantities 1 to 20 for buy-now stock. The buy-now handlers reset this to 1 whenever
      // buy-now is off.
      dtLager.AdddtTipUnosaRow(1, " 1");
      dtLager.AdddtTipUnosaRow(2, " 2");
      dtLager.AdddtTipUnosaRow(3, " 3");
      dtLager.AdddtTipUnosaRow(4, " 4");
      dtLager.AdddtTipUnosaRow(5, " 5");
      dtLager.AdddtTipUnosaRow(6, " 6");
      dtLager.AdddtTipUnosaRow(7, " 7");
      dtLager.AdddtTipUnosaRow(8, " 8");
      dtLager.AdddtTipUnosaRow(9, " 9");
      dtLager.AdddtTipUnosaRow(10, "10");
      dtLager.AdddtTipUnosaRow(11, "11");
      dtLager.AdddtTipUnosaRow(12, "12");
      dtLager.AdddtTipUnosaRow(13, "13");
      dtLager.AdddtTipUnosaRow(14, "14");
      dtLager.AdddtTipUnosaRow(15, "15");
      dtLager.AdddtTipUnosaRow(16, "16");
      dtLager.AdddtTipUnosaRow(17, "17");
      dtLager.AdddtTipUnosaRow(18, "18");
      dtLager.AdddtTipUnosaRow(19, "19");
      dtLager.AdddtTipUnosaRow(20, "20");

      lookUpEditLager.Properties.DisplayMember = "Value";
      lookUpEditLager.Properties.ValueMember = "Key";
      lookUpEditLager.Properties.DataSource = dtLager;
      lookUpEditLager.EditValue = 1;

      textEditTransportCosts.Text = "0";

      // Thumbnails are zoomed to fit 90 by 90 pixels, with the file name shown under each.
      galleryControlPicture.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
      galleryControlPicture.Gallery.ImageSize = new System.Drawing.Size(90, 90);
      galleryControlPicture.Gallery.ShowItemText = true;

      // Adding group1 first puts the main picture ahead of the others.
      galleryControlPicture.Gallery.Groups.Add(group1);
      galleryControlPicture.Gallery.Groups.Add(group2);
      group1.Caption = "Glavna";
      group2.Caption = "Ostale";

      // Replaces the designer captions with prices read through GetCene. Indexing [0] on an empty
      // result throws. The empty catch then leaves the designer caption on that box and on every
      // box after it.
      try {
        checkEditTOP.Properties.Caption = "TOP aukcija (" + iMainForm.GetCene(" AND ID = 2 ")[0].Cena + " din)";

        checkEditNekSija.Properties.Caption = "Nek' sija (" + iMainForm.GetCene(" AND ID = 3 ")[0].Cena + " din)";

        checkEditMasnaSlova.Properties.Caption = "Masna slova (" + iMainForm.GetCene(" AND ID = 4 ")[0].Cena + " din)";

        checkEditTopKategorija.Properties.Caption = "Top kategorija (" + iMainForm.GetCene(" AND ID = 5 ")[0].Cena + " din)";

        checkEditTopPodkategorija.Properties.Caption = "Top potkategorija(" + iMainForm.GetCene(" AND ID = 6 ")[0].Cena + " din)";
      }
      catch (Exception) {}
    }

    /// <summary>
    /// Copies `auction` into the controls. Setting the CheckState of boxes with handlers also runs
    /// those handlers: transport-cost visibility, the personal-pickup mirroring and the Valmera
    /// Cash account check. auctionType has not been derived yet while this runs from Init.
    /// </summary>
    private void FillField() {
      textEditSubject.Text     = auction.Naziv;
      checkEditKupiOdmah.CheckState = auction.JeKupiOdmah ? CheckState.Checked : CheckState.Unchecked;
      // Loaded before the check below. That check resets the quantity to 1 and disables both
      // controls when buy-now is off.
      textEditKupiOdmah.Text   = auction.CenaKupiOdmah.ToString();
      lookUpEditLager.EditValue = auction.KolicinaNaLageru;

      if (checkEditKupiOdmah.Checked) {
        textEditKupiOdmah.Enabled = true;
        lookUpEditLager.Enabled   = true;
      }
      else {
        textEditKupiOdmah.Enabled = false;
        lookUpEditLager.EditValue = 1;
        lookUpEditLager.Enabled   = false;
      }

      // A template copy gets a fresh start 15 minutes from now and its starting price. An edited
      // listing shows its stored start and its highest bid.
      if (mod == 1) {
        dateEditStart.EditValue = DateTime.Now.AddMinutes(15);
        timeEditTimeStart.EditValue = DateTime.Now.AddMinutes(15);
        textEditPrice.Text = auction.PocetnaCena.ToString();
      }
      else {
        dateEditStart.EditValue = auction.DatumPocetka;
        timeEditTimeStart.EditValue  = auction.DatumPocetka;
        textEditPrice.Text = auction.NajveciBid.ToString();
      }
      // A stored duration this user may not pick falls back to 7. For example, a 1-day listing
      // opened by a user with 5 ratings shows 7, because 1 is not in dtDuration.
      bool bFound = false;
      foreach (DataRow dr in dtDuration.Rows) {
        if (Convert.ToInt32(dr["Key"]) == auction.Trajanje)
          bFound = true;
      }

      if (!bFound)
        lookUpEditDuration.EditValue = 7;
      else
        lookUpEditDuration.EditValue = auction.Trajanje;

      lookUpEditAgain.EditValue			 = auction.Lager;
      // GetPodgrupa indexes [0], so an unknown subcategory throws here. Init's handler catches it,
      // and the controls after this point stay unfilled.
      GetPodgrupa(auction.IdPodGrupa);
      idCategory               = auction.IdPodGrupa;
      // The stored path separates levels with "!!!". It is shown with ">" and Save turns it back.
      if (lpg != null) labelControlSelectedCategory.Text = lpg.ParentNizNaziv.Replace("!!!", ">");
      if (lpg != null) {
        // Only group 3 shows the extreme-content box. Otherwise the box is hidden and cleared, and
        // since Save writes JeEkstremna only while the box is visible, the stored value stays
        // unchanged.
        if (lpg.IdGrupa == 3) {
          checkEditExtrem.Visible = true;
          checkEditExtrem.CheckState  = auction.JeEkstremna ? CheckState.Checked : CheckState.Unchecked;
        }
        else {
          checkEditExtrem.Visible = false;
          checkEditExtrem.CheckState = CheckState.Unchecked;
        }
      }

      // The memo is visible in both branches and disabled by the designer. The checkbox only
      // decides whether it shows the user's standard text.
      if (auction.JeUkljucenStandardniTekstZaOpis) {
        checkEditUsloviProdaje.CheckState = CheckState.Checked;
        memoEditTermsOfSale.Visible      = true;
        memoEditTermsOfSale.Text        = korisnik.StandardniTekstZaOpis;
      }
      else {
        checkEditUsloviProdaje.CheckState = CheckState.Unchecked;
        memoEditTermsOfSale.Visible      = true;
        memoEditTermsOfSale.Text        = "";
      }
      memoEditDescription.Text = auction.Opis;

      // Extra fields exist only once a category is set. Building them pushes the description,
      // pictures and their buttons down.
      if (idCategory!=0)DrawAddFields();

      checkEditAKS.CheckState               = auction.OpcijaSlanjaAKS ? CheckState.Checked : CheckState.Unchecked;
      checkEditCityExpress.CheckState       = auction.OpcijaSlanjaCityExpress ? CheckState.Checked : CheckState.Unchecked;
      checkEditPosta.CheckState               = auction.OpcijaSlanjaPosta ? CheckState.Checked : CheckState.Unchecked;
      checkEditPostExpress.CheckState         = auction.OpcijaSlanjaPostexpress ? CheckState.Checked : CheckState.Unchecked;
      checkEditDailyExpress.CheckState         = auction.OpcijaSlanjaDExpress ? CheckState.Checked : CheckState.Unchecked;
      checkEditBex.CheckState                = auction.OpcijaSlanjaBEX ? CheckState.Checked : CheckState.Unchecked;
      checkEditTeamExpress.CheckState        = auction.OpcijaSlanjaTeamExpress ? CheckState.Checked : CheckState.Unchecked;
      // The personal-pickup shipping box and payment box mirror each other through their handlers.
      // The payment box is set later, so its stored value wins for both. For example, with
      // LicnoPreuzimanje true and OpcijaPlacanjaLicnoPreuzimanje false, both end unchecked.
      checkEditLicnoPreuzimanjeSlanje.CheckState = auction.LicnoPreuzimanje ? CheckState.Checked : CheckState.Unchecked;
      checkEditOrganizovaniTransport.CheckState = auction.OpcijaSlanjaOstalo ? CheckState.Checked : CheckState.Unchecked;

      // Cost box visibility follows organized transport. The stored cost is loaded only when that
      // option is on.
      if (auction.OpcijaSlanjaOstalo) {
        textEditTransportCosts.Visible   = true;
        labelControlTransportCosts.Visible = true;
        textEditTransportCosts.Text      = auction.TransportniTroskovi.ToString();
      }
      else {
        textEditTransportCosts.Visible     = false;
        labelControlTransportCosts.Visible = false;
      }

      // If the user has no bank account, the Valmera Cash handler unchecks this box again right
      // after it is set.
      checkEditValmeraCash.CheckState                   = auction.OpcijaPlacanjaValmeraCash ? CheckState.Checked : CheckState.Unchecked;
      checkEditPlacanjePostnet.CheckState               = auction.OpcijaPlacanjaPostnet ? CheckState.Checked : CheckState.Unchecked;
      checkEditPlacanjeTekuciRacun.CheckState           = auction.OpcijaPlacanjaTekuciRacun ? CheckState.Checked : CheckState.Unchecked;
      checkEditPlacanjeOstalo.CheckState                = auction.OpcijaPlacanjaOstalo ? CheckState.Checked : CheckState.Unchecked;
      checkEditSlanjePouzecem.CheckState                = auction.OpcijaPlacanjaSlanjePouzecem ? CheckState.Checked : CheckState.Unchecked;
      checkEditLicnoPreuzimanje.CheckState              = auction.OpcijaPlacanjaLicnoPreuzimanje ? CheckState.Checked : CheckState.Unchecked;

      checkEditTOP.CheckState             = auction.PrikaziNaPrvoj        ? CheckState.Checked : CheckState.Unchecked;
      checkEditNekSija.CheckState         = auction.JeIzdvojenBackground  ? CheckState.Checked : CheckState.Unchecked;
      checkEditMasnaSlova.CheckState      = auction.JeIzdvojenBold        ? CheckState.Checked : CheckState.Unchecked;
      checkEditTopKategorija.CheckState   = auction.JeIzdvojenTopGrupa    ? CheckState.Checked : CheckState.Unchecked;
      checkEditTopPodkategorija.CheckState = auction.JeIzdvojenTopPodGrupa ? CheckState.Checked : CheckState.Unchecked;

      // For user type 2 the first state reads "Novo"; for the others it reads "Nekorišćeno".
      if (korisnik.TipKorisnika == 2)
        radioGroupState.Properties.Items[0].Description = "Novo";
      else
        radioGroupState.Properties.Items[0].Description = "Nekorišćeno";

      // Stanje is 1-based and the radio index is 0-based. Stanje 2 selects index 1, "Polovno";
      // Stanje 0 gives -1, so nothing is selected.
      radioGroupState.SelectedIndex = auction.Stanje - 1;

      checkEditGarancija.CheckState = auction.JeVazecaGarancija == 1 ? CheckState.Checked : CheckState.Unchecked;
    }

    /// <summary>
    /// Each file goes to group1 when it is main and to group2 otherwise. A file missing on disk
    /// gets the no-image placeholder, but its item still carries the file's Uid, so delete and
    /// main-picture handling still match it. group1 is hidden when no file is main.
    /// </summary>
    private void FillPictures() {
      bool jeGlavnaUGrupi1 = false;

      foreach (ValmeraFajl lf in fajlovi) {
        if (System.IO.File.Exists(iMainForm.GetFilePath(lf))) {
          FileStream stream      = new FileStream(iMainForm.GetFilePath(lf), FileMode.Open, FileAccess.Read);
          Image      imgFile     = System.Drawing.Image.FromStream(stream);
          stream.Close();

          if (lf.JeGlavni) {
            group1.Items.Add(CreatePhotoGalleryItem(iMainForm.GetFilePath(lf), lf));
            jeGlavnaUGrupi1 = true;
          }
          else
            group2.Items.Add(CreatePhotoGalleryItem(iMainForm.GetFilePath(lf), lf));

        }
        else {
          FileStream stream      = new FileStream(iMainForm.GetNoImagePath(), FileMode.Open, FileAccess.Read);
          Image      imgFile     = System.Drawing.Image.FromStream(stream);
          stream.Close();

          if (lf.JeGlavni) {
            group1.Items.Add(CreatePhotoGalleryItem(iMainForm.GetNoImagePath(), lf));
            jeGlavnaUGrupi1 = true;
          }
          else
            group2.Items.Add(CreatePhotoGalleryItem(iMainForm.GetNoImagePath(), lf));

        }
      }
      if (jeGlavnaUGrupi1)
        group1.Visible = true;
      else
        group1.Visible = false;
    }

    #region AddFields
    /// <summary>
    /// Reads the field layout for idCategory. If it has rows, builds one control per row and shifts
    /// the lower controls down by the height returned.
    /// </summary>
    private void DrawAddFields() {
      try {
        ValmeraPoljeSemaKolekcija psk = new ValmeraPoljeSemaKolekcija();
        psk = HasAddFields(idCategory);
        if (psk.Count > 0) {
          int addFieldsContainer = AdditionalFields(psk);
          MoveY(addFieldsContainer);
        }
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0020: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0020: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// The ORDER BY puts the controls in RedniBroj order, then by Label, and that order fills the
    /// grid row by row.
    /// </summary>
    private ValmeraPoljeSemaKolekcija HasAddFields(int idPodGrupa) {
      return iMainForm.HasAddField(" AND IdPodGrupa = " + idPodGrupa + " ORDER BY RedniBroj, Label ");
    }

    /// <summary>
    /// Null whenever no extra fields are shown. Validation, SetEditableMod and Save check for null
    /// before using it.
    /// </summary>
    private UserControlAdditionalFields[] AdditionalFieldsArray;

    private LabelControl labelControlSeparatorAdd;

    /// <summary>
    /// Lays the controls out three per row from (45, 340): columns are 210 px apart and rows 215 px
    /// apart. The fifth field (i = 4) is in column 1, row 1, at (255, 555). The separator label is
    /// added above the grid.
    /// </summary>
    private int AdditionalFields(ValmeraPoljeSemaKolekcija psk) {
      try {

        labelControlSeparatorAdd          = new DevExpress.XtraEditors.LabelControl();
        labelControlSeparatorAdd.Appearance.ForeColor = SystemColors.Window;
        labelControlSeparatorAdd.Location = new System.Drawing.Point(21, 305);
        labelControlSeparatorAdd.Name     = "labelControlSeparatorAdd";
        labelControlSeparatorAdd.Size     = new System.Drawing.Size(648, 13);
        labelControlSeparatorAdd.Text     = "____________________________________________________________________________________" +
                                "________________________";
        xtraScrollableControlLeft.Controls.Add(labelControlSeparatorAdd);

        AdditionalFieldsArray = new UserControlAdditionalFields[psk.Count];

        int i = 0;
        foreach (ValmeraPoljeSema ps in psk) {
          AdditionalFieldsArray[i]          = new UserControlAdditionalFields(ps, auction.Id, auction.Uid);
          AdditionalFieldsArray[i].ForeColor = Color.FromArgb(210, 230, 248);
          // i % 3 gives the column and i / 3 the row.
          AdditionalFieldsArray[i].Location = new System.Drawing.Point(45 + (i % 3) * 210, 340 + ((i / 3) * 215));
          AdditionalFieldsArray[i].Name     = "additionalFieldsArray" + i;
          AdditionalFieldsArray[i].Size     = new System.Drawing.Size(180, 180);
          xtraScrollableControlLeft.Controls.Add(AdditionalFieldsArray[i]);
          i++;
        }
        // After the loop i equals the count, and --i makes it the last index. Rows = last / 3 + 1.
        // Four fields give 3 / 3 + 1 = 2 rows and return 10 + 430 = 440; three fields give 1 row
        // and return 225. DrawAddFields calls this only with at least one field.
        return 10 + ((--i) / 3 + 1) * 215;
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0018: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
        // On error 10 is returned, and DrawAddFields still shifts the lower controls by that
        // amount.
        return 10;
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0018: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
        return 10;
      }
    }

    /// <summary>
    /// Takes the extra-field controls off the panel. Then it shifts the lower controls back up by
    /// the same height AdditionalFields returned, computed from the array length: four fields move
    /// everything up 440. If an error is caught, the array stays in place.
    /// </summary>
    private void RemoveFields() {
      try {
        for (int i = 0; i < AdditionalFieldsArray.Length; i++)
          xtraScrollableControlLeft.Controls.Remove(AdditionalFieldsArray[i]);

        MoveY(-(10 + ((AdditionalFieldsArray.Length - 1) / 3 + 1) * 215));
        AdditionalFieldsArray = null;
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0019: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0019: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Moves every control that sits below the extra-field area. A control added under that area
    /// must also be listed here, or the extra fields will overlap it.
    /// </summary>
    private void MoveY(int moveY) {
      labelControlSeparator3.Location     = new Point(labelControlSeparator3.Location.X,     labelControlSeparator3.Location.Y     + moveY);
      labelControlDescription.Location    = new Point(labelControlDescription.Location.X,    labelControlDescription.Location.Y    + moveY);
      checkEditUsloviProdaje.Location     = new Point(checkEditUsloviProdaje.Location.X,     checkEditUsloviProdaje.Location.Y     + moveY);
      memoEditDescription.Location        = new Point(memoEditDescription.Location.X,        memoEditDescription.Location.Y        + moveY);
      memoEditTermsOfSale.Location        = new Point(memoEditTermsOfSale.Location.X,        memoEditTermsOfSale.Location.Y        + moveY);
      labelControlSeparator4.Location     = new Point(labelControlSeparator4.Location.X,     labelControlSeparator4.Location.Y     + moveY);
      galleryControlPicture.Location        = new Point(galleryControlPicture.Location.X,        galleryControlPicture.Location.Y        + moveY);
      simpleButtonAdd.Location            = new Point(simpleButtonAdd.Location.X,            simpleButtonAdd.Location.Y            + moveY);
      simpleButtonDelete.Location         = new Point(simpleButtonDelete.Location.X,         simpleButtonDelete.Location.Y         + moveY);
      simpleButtonIsMain.Location         = new Point(simpleButtonIsMain.Location.X,         simpleButtonIsMain.Location.Y         + moveY);
      simpleButtonExport.Location         = new Point(simpleButtonExport.Location.X,         simpleButtonExport.Location.Y         + moveY);
    }
    #endregion

    #region Validation
    private bool Validation() {

      if (textEditSubject.Text.Trim() == "") {
        MessageBox.Show("Unesite naslov aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // The starting price must be at least 10.
      if (Convert.ToDouble(textEditPrice.Text) < 10) {
        MessageBox.Show("Unesite cenu aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      if (checkEditKupiOdmah.Checked) {
        if (Convert.ToDouble(textEditKupiOdmah.Text) < 1) {
          MessageBox.Show("Unesite kupi odmah cenu.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
        // The buy-now price must be above the starting price. Start 100 with buy-now 100 fails;
        // start 100 with buy-now 101 passes.
        if (Convert.ToDouble(textEditPrice.Text) >= Convert.ToDouble(textEditKupiOdmah.Text)) {
          MessageBox.Show("Kupi odmah cena mora biti veća od početne cene.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }

      // Only the time box is tested for null here. A null date converts to DateTime.MinValue
      // below, which lies in the past.
      if (timeEditTimeStart.EditValue == null) {
        MessageBox.Show("Unesite datum početka aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // Joins the date part of one box with the hour and minute of the other, with seconds at 0.
      // Save repeats the same step.
      DateTime selectedDate = new DateTime(Convert.ToDateTime(dateEditStart.EditValue).Year, Convert.ToDateTime(dateEditStart.EditValue).Month, Convert.ToDateTime(dateEditStart.EditValue).Day, 
                                           Convert.ToDateTime(timeEditTimeStart.EditValue).Hour, Convert.ToDateTime(timeEditTimeStart.EditValue).Minute, 0);
      // Started listings are exempt, since their start already lies in the past.
      if (selectedDate < DateTime.Now && auctionType != AuctionType.Started) {
        MessageBox.Show("Datum početka je u prošlosti.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }


      if (Convert.ToInt32(lookUpEditDuration.EditValue) < 1) {
        MessageBox.Show("Unesite trajanje aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      if (Convert.ToInt32(lookUpEditAgain.EditValue) < 1) {
        MessageBox.Show("Unesite da li želite da se aukcija ponovo pokrene.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // Fails when no shipping option at all is checked.
      if (!checkEditAKS.Checked && !checkEditCityExpress.Checked && !checkEditPosta.Checked && 
          !checkEditPostExpress.Checked && !checkEditDailyExpress.Checked && !checkEditBex.Checked && !checkEditTeamExpress.Checked && !checkEditLicnoPreuzimanjeSlanje.Checked && !checkEditOrganizovaniTransport.Checked) {
        MessageBox.Show("Da biste postavili aukciju potrebno je da\n odaberete način plaćanja predmeta.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // Fails when no payment option at all is checked.
      if (!checkEditValmeraCash.Checked && !checkEditPlacanjePostnet.Checked && !checkEditPlacanjeTekuciRacun.Checked && !checkEditPlacanjeOstalo.Checked && !checkEditSlanjePouzecem.Checked && !checkEditLicnoPreuzimanje.Checked) {
        MessageBox.Show("Da biste postavili aukciju potrebno je da\n odaberete jedan ili više načina slanja\n predmeta koji su u skladu sa načinom\n plaćanja.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // A payment option other than personal payment needs a shipping option other than personal
      // pickup. For example, Valmera Cash with only personal pickup fails here.
      if ((checkEditValmeraCash.Checked || checkEditPlacanjePostnet.Checked || checkEditPlacanjeTekuciRacun.Checked || checkEditPlacanjeOstalo.Checked || checkEditSlanjePouzecem.Checked) && 
         !checkEditAKS.Checked && !checkEditCityExpress.Checked && !checkEditPosta.Checked && !checkEditPostExpress.Checked && !checkEditDailyExpress.Checked && !checkEditTeamExpress.Checked && !checkEditBex.Checked && !checkEditOrganizovaniTransport.Checked) {
        const string message = "Da bi postavio aukciju potrebno je da\nodabereš jedan ili više načina slanja\n predmetakoji su u skladu sa načinom\n plaćanja.";
        MessageBox.Show(message, "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // A courier or transport shipping option needs a payment option other than personal payment.
      // For example, Pošta with only personal payment fails here.
      if ((checkEditAKS.Checked || checkEditCityExpress.Checked || checkEditPosta.Checked || checkEditPostExpress.Checked || checkEditDailyExpress.Checked || checkEditTeamExpress.Checked || checkEditBex.Checked || checkEditOrganizovaniTransport.Checked) && 
          !checkEditValmeraCash.Checked && !checkEditPlacanjePostnet.Checked && !checkEditPlacanjeTekuciRacun.Checked && !checkEditPlacanjeOstalo.Checked && !checkEditSlanjePouzecem.Checked) {
        const string message = "Da bi postavio aukciju potrebno je da\nodabereš način plaćnja predmeta";
        MessageBox.Show(message, "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // Ordinary users (TipKorisnika 1) with fewer than 6 positive ratings who ship may use other
      // payment options only alongside Valmera Cash or personal payment.
      if ((checkEditAKS.Checked || checkEditCityExpress.Checked || checkEditPosta.Checked || checkEditPostExpress.Checked || checkEditDailyExpress.Checked || checkEditTeamExpress.Checked || checkEditBex.Checked || checkEditOrganizovaniTransport.Checked) &&
          (!checkEditValmeraCash.Checked && !checkEditLicnoPreuzimanje.Checked) &&
           (checkEditPlacanjePostnet.Checked || checkEditPlacanjeTekuciRacun.Checked || checkEditPlacanjeOstalo.Checked || checkEditSlanjePouzecem.Checked) && korisnik.PozitivneOceneOdKupaca < 6 && korisnik.TipKorisnika == 1) {
        const string message = "Sa manje od 5 ocena morate izabrati 'Lično plaćanje' ili 'Valmera Cash'";
        MessageBox.Show(message, "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      if (idCategory <= 0) {
        MessageBox.Show("Odaberite kategoriju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      if (memoEditDescription.Text.Trim() == "") {
        MessageBox.Show("Unesite opis aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      if (radioGroupState.SelectedIndex < 0) {
        MessageBox.Show("Odaberite stanje predmeta.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      // Each extra-field control checks its own input. The first one that fails stops the save.
      if (AdditionalFieldsArray != null)
        for (int i = 0; i < AdditionalFieldsArray.Length; i++) {
          if (!AdditionalFieldsArray[i].Validation()) {
            MessageBox.Show("Popunite dodatna polja.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
          }
        }

      if (fajlovi.Count == 0) {
        MessageBox.Show("Unesite bar jednu sliku.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }

      return true;
    }
    #endregion

    /// <summary>
    /// Indexes [0], so a subcategory id with no result throws. The callers' handlers catch this.
    /// </summary>
    private void GetPodgrupa(int idPodGrupa) {
      lpg = iMainForm.GetPodGrupa(" AND ID = " + idPodGrupa)[0];
    }

    /// <summary>
    /// Builds the auction from the controls, then inserts it in mod 1 or updates it otherwise. The
    /// form closes after the save attempt, except that a failed Validation or an error returns
    /// before closing. isSave becomes true even when the insert or update
    /// reports failure.
    /// </summary>
    private void simpleButtonSave_Click(object sender, EventArgs e) {
      try {
        if (!Validation()) return;
        if (mod == 1) {
          // -1 marks a listing not yet stored. SetAuctionType treats it as NotStarted.
          auction.Id           = -1;
          auction.IdFajlGlavni = -1;
          auction.DatumUnosa   = DateTime.Now;

          auction.TipPokretanja = 3; //korisnik karsi manuelno

        }
        auction.IdKorisnikVlasnik  = korisnik.Id;
        // Relaunch keys above 1 turn on relaunch when there are no bids. The key itself is stored
        // in Lager further down.
        if (Convert.ToInt32(lookUpEditAgain.EditValue) > 1)
          auction.PokreniAkoNemaPonuda = 1;
        else
          auction.PokreniAkoNemaPonuda = 0;
        // Turns the shown ">" path back into the stored "!!!" form.
        auction.ParentNizNaziv      = labelControlSelectedCategory.Text.Replace(">", "!!!");
        auction.Naziv               = textEditSubject.Text;
        // An auction with bids keeps its stored prices, since the box shows its highest bid.
        if (mod == 1 || auction.BrojBidova == 0) {
          auction.PocetnaCena         = Convert.ToDouble(textEditPrice.Text);
          auction.NajveciBid          = Convert.ToDouble(textEditPrice.Text);
        }
        auction.JeKupiOdmah         = checkEditKupiOdmah.CheckState == CheckState.Checked ? true : false;
        // The buy-now price and quantity are saved even while buy-now is off. In that case the
        // handlers have already set the quantity to 1.
        auction.CenaKupiOdmah       = Convert.ToDouble(textEditKupiOdmah.Text);
        auction.KolicinaNaLageru    = Convert.ToInt32(lookUpEditLager.EditValue);
        DateTime selectedDate       = new DateTime(Convert.ToDateTime(dateEditStart.EditValue).Year, Convert.ToDateTime(dateEditStart.EditValue).Month, Convert.ToDateTime(dateEditStart.EditValue).Day,
                                           Convert.ToDateTime(timeEditTimeStart.EditValue).Hour, Convert.ToDateTime(timeEditTimeStart.EditValue).Minute, 0);
        auction.DatumPocetka        = selectedDate;
        auction.Trajanje            = Convert.ToInt32(lookUpEditDuration.EditValue);
        // Expiry is the start plus the duration in days. A start at 10:00 on the 6th with 7 days
        // expires at 10:00 on the 13th.
        auction.DatumIsteka         = auction.DatumPocetka.AddDays(auction.Trajanje);
        auction.Lager               = Convert.ToInt32(lookUpEditAgain.EditValue);
        auction.IdPodGrupa          = idCategory;
        auction.IdGrupa             = -1;
        auction.JeHumanitarnaAkcija = 0;
        auction.JePotvrdjenaOriginalnost = checkEditOriginal.CheckState == CheckState.Checked ? true : false;
        auction.JeUkljucenStandardniTekstZaOpis = checkEditUsloviProdaje.CheckState == CheckState.Checked ? true : false;
        auction.Opis                = memoEditDescription.Text;
        auction.UidFajlGlavni       = "";
        // The last file marked main supplies the Uid. An empty string remains when no file is
        // main.
        foreach (ValmeraFajl lf in fajlovi) {
          if (lf.JeGlavni)
            auction.UidFajlGlavni = lf.Uid;
        }

        psi.Clear();
        if (AdditionalFieldsArray != null)
          for (int i = 0; i < AdditionalFieldsArray.Length; i++) {
            ValmeraPoljeSemaIzabranoKolekcija temp = new ValmeraPoljeSemaIzabranoKolekcija();
            temp = AdditionalFieldsArray[i].GetAll();
            foreach (ValmeraPoljeSemaIzabrano item in temp) {
              // A new listing has no stored id yet, so its items carry -1 and are linked through
              // the listing's Uid instead.
              if (mod == 1)
                item.IdPredmet = -1;
              item.UidPredmet  = auction.Uid;
              // psi is a form field and is cleared before this loop.
              psi.Add(item);
            }
          }

        // The hidden box is ignored so that the stored value survives a category without it.
        if (checkEditExtrem.Visible) {
          auction.JeEkstremna = (checkEditExtrem.CheckState==CheckState.Checked?true:false);
        }

        auction.OpcijaSlanjaAKS              = checkEditAKS.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaCityExpress      = checkEditCityExpress.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaPosta            = checkEditPosta.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaPostexpress      = checkEditPostExpress.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaDExpress         = checkEditDailyExpress.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaBEX              = checkEditBex.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaTeamExpress      = checkEditTeamExpress.CheckState == CheckState.Checked ? true : false;
        auction.LicnoPreuzimanje             = checkEditLicnoPreuzimanjeSlanje.CheckState == CheckState.Checked ? true : false;
        auction.OpcijaSlanjaOstalo           = checkEditOrganizovaniTransport.CheckState == CheckState.Checked ? true : false;
        // Besides storing the cost, puts the cost box visibility back in line with the checkbox.
        // Without transport the stored cost is 0.
        if (checkEditOrganizovaniTransport.CheckState == CheckState.Checked) {
          labelControlTransportCosts.Visible = true;
          textEditTransportCosts.Visible     = true;
          auction.TransportniTroskovi        = Convert.ToDouble(textEditTransportCosts.Text);
        }
        else {
          labelControlTransportCosts.Visible = false;
          textEditTransportCosts.Visible     = false;
          auction.TransportniTroskovi        = 0;
        }
        auction.OpcijaPlacanjaValmeraCash    = checkEditValmeraCash.CheckState == CheckState.Checked;
        auction.OpcijaPlacanjaPostnet        = checkEditPlacanjePostnet.CheckState == CheckState.Checked;
        auction.OpcijaPlacanjaTekuciRacun    = checkEditPlacanjeTekuciRacun.CheckState == CheckState.Checked;
        auction.OpcijaPlacanjaOstalo         = checkEditPlacanjeOstalo.CheckState == CheckState.Checked;
        auction.OpcijaPlacanjaSlanjePouzecem = checkEditSlanjePouzecem.CheckState == CheckState.Checked;
        auction.OpcijaPlacanjaLicnoPreuzimanje = checkEditLicnoPreuzimanje.CheckState == CheckState.Checked;

        auction.PrikaziNaPrvoj              = checkEditTOP.CheckState == CheckState.Checked        ? true : false;
        auction.JeIzdvojenBackground        = checkEditNekSija.CheckState == CheckState.Checked     ? true : false;
        auction.JeIzdvojenBold              = checkEditMasnaSlova.CheckState == CheckState.Checked   ? true : false;
        auction.JeIzdvojenTopGrupa          = checkEditTopKategorija.CheckState == CheckState.Checked  ? true : false;
        auction.JeIzdvojenTopPodGrupa       = checkEditTopPodkategorija.CheckState == CheckState.Checked   ? true : false;
        // The radio index is 0-based and Stanje is 1-based; Validation has already made sure a
        // state is selected.
        auction.Stanje                      = radioGroupState.SelectedIndex + 1;
        auction.JeVazecaGarancija           = checkEditGarancija.CheckState == CheckState.Checked ? 1 : 0;

        // A new auction is stored as active, not cancelled, first launch, with no bids. An edited
        // auction keeps its stored state and statistics; the fields after this block are reset on
        // every save.
        if (mod == 1) {
          auction.JePonisten                  = false;
          auction.BrojPokretanja              = 1;
          auction.IdLCPredmetUTransakciji     = -1;
          auction.BrojPoseta                  = 0;
          auction.IdKorisnikNajveciBid        = 0; //id najvecig bid-era
          auction.Prodat                      = 0;
          auction.IdOcenaProdao               = 0;
          auction.IdOcenaKupio                = 0;
          auction.JePrvoPokretanje            = 1;
          auction.JePokrenutPonovo            = 0;
          auction.TipPonistavanja             = 0;  //1 na zahtev 2 zbog neplacanja 3 zbog kupi odmah
          auction.UsernameKorisnikVlasnik     = "";
          auction.BrojBidova                  = 0;
        }
        auction.ParentNizID                 = "";
        auction.PrikaziUPosmatram           = true;
        auction.PrikaziUNudim               = true;
        auction.PrikaziUPobedio             = true;
        auction.PrikaziUUToku               = true;
        auction.PrikaziUZavrsene            = true;
        auction.PonistenZbogNegativneOcene  = false;
        auction.FajlNizID                   = "";
        auction.FajlNenaplacenNizID         = "";
        auction.StaraCena                   = -1;
        auction.DatumUbacivanjaUTransakciju = DateTime.MinValue;
        auction.JePoslatZahtevZaStorniranje = 0;
        auction.DatumZahtevaZaStorniranje   = DateTime.MinValue;
        auction.VrstaZahtevaZaStorniranje   = -1;
        auction.KomentarZahtevaZaStorniranje = "";
        auction.IdStornoRazlog               = -1;
        auction.BrojKorisnikaPrati           = 0;
        auction.FromExcel = false;
        auction.JeArhiviran = false;
        auction.Url = "";
        auction.Url1 = "";
        auction.Url2 = "";
        auction.Url3 = "";
        auction.Url4 = "";
        auction.Url5 = "";
        auction.JeUcitanUrl = false;
        auction.TimeStampLocal              = DateTime.Now;

        // A failed insert or update only shows a warning. The code still goes on to set isSave and
        // close the form.
        if (mod == 1) {
          if (!iMainForm.InsertAuction(auction, fajlovi, psi))
            MessageBox.Show("Neuspelo unošenje aukcije", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else {
          if (!iMainForm.UpdateAuction(auction, fajlovi, psi))
            MessageBox.Show("Neuspela izmena aukcije.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        isSave = true;
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0001: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
        return;
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0001: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
        return;
      }

      Close();
    }

    private void simpleButtonClose_Click(object sender, EventArgs e) {
      Close();
    }

    

    /// <summary>
    /// CategoryForm opens on the listing's stored subcategory, not on the current idCategory. Extra
    /// fields are rebuilt only when the chosen id is nonzero and differs from the previous one.
    /// Picking 0 keeps the old fields.
    /// </summary>
    private void simpleButtonCategory_Click(object sender, EventArgs e) {
      try {
        int selectedCat = idCategory;
        CategoryForm categoryForm = new CategoryForm(auction.IdPodGrupa);
        categoryForm.ShowDialog();
        if (categoryForm.isSuccess) {
          GetPodgrupa(categoryForm.id);
          idCategory = categoryForm.id;
          labelControlSelectedCategory.Text = categoryForm.selected;

          if (idCategory != 0) {
            if (selectedCat != idCategory) {
              if (AdditionalFieldsArray != null)
                RemoveFields();
              DrawAddFields();
            }
          }

          // lpg now holds the newly chosen subcategory, so the extreme-content box follows the new
          // group.
          if (lpg.IdGrupa == 3) {
            checkEditExtrem.Visible = true;
            checkEditExtrem.CheckState = auction.JeEkstremna ? CheckState.Checked : CheckState.Unchecked;
          }
          else {
            checkEditExtrem.Visible = false;
            checkEditExtrem.CheckState = CheckState.Unchecked;
          }

        }

      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0013: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0013: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }

    }

    /// <summary>
    /// The warranty box appears only for the first two states, indexes 0 and 1. A hidden box is
    /// still read by Save.
    /// </summary>
    private void radioGroupState_SelectedIndexChanged(object sender, EventArgs e) {
      if (radioGroupState.SelectedIndex == 0 || radioGroupState.SelectedIndex == 1)
        checkEditGarancija.Visible = true;
      else
        checkEditGarancija.Visible = false;
    }

    /// <summary>
    /// Each chosen file is converted into the application's storage path. If the conversion fails,
    /// the file is skipped with no message. The first picture of an empty list becomes main and
    /// goes into group1; later ones go into group2. Each stored file is also inserted through
    /// iMainForm at once, independent of Save.
    /// </summary>
    private void simpleButtonAdd_Click(object sender, EventArgs e) {
      try {
        string fileName = String.Empty;
        imageDialog.Multiselect = true;
        imageDialog.Filter  = "Images (*.PNG;*.JPG;*.GIF)|*.PNG;*.JPG;*.GIF";
        if (imageDialog.ShowDialog() == DialogResult.OK) {
          string[] pictures = imageDialog.FileNames;
          foreach (string pict in pictures) {
            fileName = pict;
            ValmeraFajl lf           = new ValmeraFajl();

            lf.Id                    = -1;
            // A new listing has no id yet, so the file carries 0 and links to the listing through
            // UidPredmet.
            if (mod == 1)
              lf.IdPredmet           = 0;
            else
              lf.IdPredmet           = auction.Id;
            lf.IdKorisnik            = korisnik.Id;
            lf.IdFajlGrupa           = 1;
            lf.Naziv                 = Path.GetFileName(fileName);
            if (fajlovi.Count > 0)
              lf.JeGlavni            = false;
            else
              lf.JeGlavni            = true;
            lf.Naplacen              = false;
            lf.Uid                   = Guid.NewGuid().ToString();
            lf.Datum                 = DateTime.Now;
            lf.UidPredmet            = auction.Uid;

            if (PictureManager.ConvertImage(fileName, iMainForm.GetFilePath(lf))) {
              fajlovi.Add(lf);
              // group1 may have been hidden after its main picture was deleted.
              if (group1.Items.Count == 0)
                group1.Visible = true;
              if (fajlovi.Count > 1)
                group2.Items.Add(CreatePhotoGalleryItem(iMainForm.GetFilePath(lf), lf));
              else
                group1.Items.Add(CreatePhotoGalleryItem(iMainForm.GetFilePath(lf), lf));

              galleryControlPicture.Refresh();
              ValmeraFajlKolekcija fileTmp = new ValmeraFajlKolekcija();
              fileTmp.Add(lf);
              iMainForm.InsertFile(fileTmp);
              galleryControlPicture.Refresh();
            }
          }
        }
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0014: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0014: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Description carries the file's Uid. Delete, main-picture and export handling match gallery
    /// items to fajlovi through it.
    /// </summary>
    private GalleryItem CreatePhotoGalleryItem(string fileName, ValmeraFajl lf) {
      GalleryItem item     = new GalleryItem();
      item.Caption         = Path.GetFileName(fileName);
      item.Hint            = fileName;
      item.Image           = SafeLoadImageFromFile(fileName);
      item.Tag             = fileName;
      item.Description     = lf.Uid;
      return item;
    }

    /// <summary>
    /// Draws the image into a new bitmap so the returned image does not keep the file open. The
    /// source image is disposed on leaving the using block, so the file can later be deleted or
    /// overwritten. The file is read through a stream, as every other file here: GDI+ opening the
    /// path itself does not take the program's '\' paths under Mono.
    /// </summary>
    public static Image SafeLoadImageFromFile(string imgFilePath) {
      Bitmap    bitmap = null;
      using (FileStream stream = File.OpenRead(imgFilePath))
      using (Image image = Image.FromStream(stream))
      {
        bitmap = new Bitmap(image.Width, image.Height);
        // The JPEGs that Mono's GDI+ writes (PictureManager.ConvertImage) come back with no resolution.
        if (image.HorizontalResolution > 0)
          bitmap.SetResolution(image.VerticalResolution, image.HorizontalResolution);
        using (Graphics g = Graphics.FromImage(bitmap))
        {
          g.InterpolationMode  = InterpolationMode.HighQualityBicubic;
          g.CompositingQuality = CompositingQuality.HighQuality;
          g.SmoothingMode      = SmoothingMode.HighQuality;
          var destRect         = new Rectangle(0, 0, image.Width, image.Height);
          g.DrawImage(image, destRect, destRect, GraphicsUnit.Pixel);
        }
      }
      // now, the bitmap is a fully independent copy of the original graphic data on disk
      return bitmap;
    }


    private void simpleButtonDelete_Click(object sender, EventArgs e) {
      try {
        // Acts only on the first checked item, even when several are checked. The matching file is
        // removed from its gallery group, from disk, from storage through DeleteFile and from
        // fajlovi. Deleting the main picture does not make another picture main.
        List<GalleryItem> items = galleryControlPicture.Gallery.GetCheckedItems();

        if (items.Count < 1) {
          MessageBox.Show("Niste odabrali sliku.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }

        for (int i = 0; i < fajlovi.Count; i++) {
          if (fajlovi[i].Uid == items[0].Description) {
            if (items[0].GalleryGroup.Caption == "Glavna")
              group1.Items.Remove(items[0]);
            else
              group2.Items.Remove(items[0]);

            if (File.Exists(iMainForm.GetFilePath(fajlovi[i])))
              File.Delete(iMainForm.GetFilePath(fajlovi[i]));

            ValmeraFajlKolekcija fileTmp = new ValmeraFajlKolekcija();
            fileTmp.Add(fajlovi[i]);
            iMainForm.DeleteFile(fileTmp);
            fajlovi.Remove(fajlovi[i]);
          }
        }

        // An empty main group is hidden. Add shows it again, and so does a main-picture change.
        if (group1.Items.Count == 0)
          group1.Visible = false;
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0015: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0015: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Acts only when exactly one picture is checked and it is in "Ostale". The old main Uid is
    /// read before the new one is flagged, so the two cannot be confused. The old main item moves
    /// to group2 and the chosen one to group1. The old flag is then cleared, and all files are
    /// stored through UpdateFiles.
    /// </summary>
    private void simpleButtonIsMain_Click(object sender, EventArgs e) {
      try {
        string oldMaster  = "";
        List<GalleryItem> items = galleryControlPicture.Gallery.GetCheckedItems();

        if (items.Count == 1 && items[0].GalleryGroup.Caption == "Ostale") {
          if (!group1.Visible)
            group1.Visible = true;
          for (int i = 0; i < fajlovi.Count; i++)
            if (fajlovi[i].JeGlavni)
              oldMaster = fajlovi[i].Uid;

          List<GalleryItem> allItems = galleryControlPicture.Gallery.GetAllItems();
          for (int i = 0; i < fajlovi.Count; i++)
            for (int j = 0; j < allItems.Count; j++)
              if (fajlovi[i].Uid == allItems[j].Description) {
                if (allItems[j] == items[0]) {
                  fajlovi[i].JeGlavni = true;

                  if (oldMaster != "") {
                    // Takes the first item in group1 as the old main picture to move out.
                    GalleryItem gi = group1.Items[0];
                    group1.Items.Remove(gi);
                    group2.Items.Add(gi);
                  }
                  group2.Items.Remove(items[0]);
                  group1.Items.Add(items[0]);
                }
              }

          for (int i = 0; i < fajlovi.Count; i++)
            if (oldMaster == fajlovi[i].Uid) {
              fajlovi[i].JeGlavni = false;
            }

          iMainForm.UpdateFiles(fajlovi);
        }

      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0016: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0016: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Exports the single checked picture by copying its stored file to the chosen path,
    /// overwriting any file already there. A file never stored (Id -1) is offered its Uid as the
    /// name; otherwise its Id is offered.
    /// </summary>
    private void simpleButtonExport_Click(object sender, EventArgs e) {
      try {
        List<GalleryItem> items = galleryControlPicture.Gallery.GetCheckedItems();

        if (items.Count == 1) {
          saveFileDialogPict.Filter = "jpeg Image|*.jpg";
          saveFileDialogPict.Title  = "Save an Image File";

          for (int i = 0; i < fajlovi.Count; i++) {
            for (int j = 0; j < items.Count; j++) {
              if (fajlovi[i].Uid == items[j].Description) {
                if (fajlovi[i].Id == -1)
                  saveFileDialogPict.FileName = fajlovi[i].Uid;
                else
                  saveFileDialogPict.FileName = fajlovi[i].Id.ToString();

                if (saveFileDialogPict.ShowDialog() == DialogResult.OK) {
                  if (saveFileDialogPict.FileName != "") {
                    if (File.Exists(iMainForm.GetFilePath(fajlovi[i]))) {
                      File.Copy(iMainForm.GetFilePath(fajlovi[i]), saveFileDialogPict.FileName, true);
                      MessageBox.Show("Uspešno završeno.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else {
                      MessageBox.Show("Ne postoji slika.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                  }
                }
              }
            }
          }
        }
        else {
          MessageBox.Show("Odaberite sliku.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      catch (ValmeraException ex) {
        Messages.ShowMessage("Error 0025: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
      catch (Exception ex) {
        Messages.ShowMessage("Error 0025: " + ex.Message, Assembly.GetExecutingAssembly().FullName + "", "Error");
      }
    }

    /// <summary>
    /// Keeps the personal-pickup shipping box equal to the personal payment box. The handler below
    /// does the reverse.
    /// </summary>
    private void checkEditLicnoPreuzimanjeSlanje_CheckedChanged(object sender, EventArgs e) {
      if (checkEditLicnoPreuzimanjeSlanje.Checked)
        checkEditLicnoPreuzimanje.Checked = true;
      else
        checkEditLicnoPreuzimanje.Checked = false;
    }

    private void checkEditLicnoPreuzimanje_CheckedChanged(object sender, EventArgs e) {
      if (checkEditLicnoPreuzimanje.Checked)
        checkEditLicnoPreuzimanjeSlanje.Checked = true;
      else
        checkEditLicnoPreuzimanjeSlanje.Checked = false;
    }

    /// <summary>
    /// The transport cost box and its label are shown only while organized transport is checked.
    /// </summary>
    private void checkEditOrganizovaniTransport_CheckedChanged(object sender, EventArgs e) {
      if (checkEditOrganizovaniTransport.Checked) {
        labelControlTransportCosts.Visible = true;
        textEditTransportCosts.Visible = true;
      }
      else {
        labelControlTransportCosts.Visible = false;
        textEditTransportCosts.Visible = false;
      }
    }

    /// <summary>
    /// The memo stays visible either way. Checking fills it with the user's standard sale text;
    /// unchecking empties it.
    /// </summary>
    private void checkEditUsloviProdaje_CheckedChanged(object sender, EventArgs e) {
      if (checkEditUsloviProdaje.Checked) {
        memoEditTermsOfSale.Visible = true;
        memoEditTermsOfSale.Text = korisnik.StandardniTekstZaOpis;
      }
      else {
        memoEditTermsOfSale.Visible = true;
        memoEditTermsOfSale.Text = "";
      }
    }

    /// <summary>
    /// Valmera Cash needs a bank account on the user. Without one the box is forced off, with a
    /// warning unless the auction is archived.
    /// </summary>
    private void checkEditValmeraCash_CheckedChanged(object sender, EventArgs e) {
      if (korisnik.BankaRacun.Trim() == "") {
        if (checkEditValmeraCash.Checked && auctionType != AuctionType.Archived)
          MessageBox.Show("Nemate unet račun.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        checkEditValmeraCash.Checked = false;
      }
    }

    /// <summary>
    /// Turning buy-now off disables its price and resets the quantity to 1, the value Save then
    /// stores.
    /// </summary>
    private void checkEditKupiOdmah_CheckedChanged(object sender, EventArgs e) {
      if (checkEditKupiOdmah.Checked) {
        textEditKupiOdmah.Enabled = true;
        lookUpEditLager.Enabled   = true;
      }
      else {
        textEditKupiOdmah.Enabled = false;
        lookUpEditLager.EditValue = 1;
        lookUpEditLager.Enabled   = false;
      }
    }

    /// <summary>
    /// Reactivates an unsold listing: clears the sold and cancel flags, starts it 15 minutes from
    /// now and recomputes expiry from the stored duration. Only the listing is stored, through
    /// UpdateSingleAuction; edits in the controls are not copied in. The form closes without
    /// setting isSave.
    /// </summary>
    private void simpleButtonAktivirajPonovo_Click(object sender, EventArgs e) {
      auction.Prodat              = 0;
      auction.JePonisten          = false;
      auction.TipPonistavanja     = 0;
      auction.PrikaziUZavrsene    = true;

      auction.DatumPocetka = DateTime.Now.AddMinutes(15);
      auction.DatumIsteka         = auction.DatumPocetka.AddDays(auction.Trajanje);

      iMainForm.UpdateSingleAuction(auction);
      Close();
    }
    private void OnFormClosed(object sender, FormClosedEventArgs e) {
    }
  }
}
