/*
 * Edits one auction record in the `auction` object in place. A caller sets `auction`, `korisnik`
 * and `mod`, then calls `Init`. `Init` first fills the two lookup tables through `FillField`, then
 * copies the record's fields and the user's standard sale text into the editors. The Save button
 * parses the price and copies every editor back into `auction`; when `mod` is 1 it also gives the
 * record a new Uid, placeholder ids and starting counters. Neither button writes anything to
 * storage, and Save leaves the form open, so the caller reads the changed `auction` afterwards.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ValmeraDataSet = QuadaVo.ValmeraDataSet;
using System;
using Shared;


#endregion

namespace QuadaVo
{
    /// <summary>
    /// Built from a designer layout: six panels docked to the top hold the editors, with the Save
    /// and Close buttons on the main panel below them.
    /// </summary>
    public class AuctionForm : XtraForm
    {
        private PanelControl panelControlMain;
        private PanelControl panelControlTwo;
        private PanelControl panelControlOne;
        private PanelControl panelControlThree;
        private PanelControl panelControlSix;
        private PanelControl panelControlFive;
        private PanelControl panelControlFour;
        private LabelControl labelControlSubject;
        private LabelControl labelControlAgain;
        private LabelControl labelControlDuration;
        private LabelControl labelControlStart;
        private LabelControl labelControlPrice;
        private LabelControl labelControlDescription;
        private LabelControl labelControlCategory;
        private LabelControl labelControlTransportCosts;
        private LabelControl labelControlAccent;
        private LabelControl labelControlPayment;
        private LabelControl labelControlSending;
        private LabelControl labelControlAddPicture;
        private LabelControl labelControlState;
        private LookUpEdit lookUpEditAgain;
        private LookUpEdit lookUpEditDuration;
        private DateEdit dateEditStart;
        private TextEdit textEditPrice;
        private TextEdit textEditSubject;
        private SimpleButton simpleButtonCategory;
        private TextEdit textEditTransportCosts;
        private CheckEdit checkEditNekSija;
        private CheckEdit checkEditTOP;
        private CheckEdit checkEditLicnoPreuzimanje;
        private CheckEdit checkEditSlanjePouzecem;
        private CheckEdit checkEditSlanjePreUplate;
        private CheckEdit checkEditSlanjePosleUplate;
        private CheckEdit checkEditValmeraCash;
        private CheckEdit checkEditOrganizovaniTransport;
        private CheckEdit checkEditLicnoPreuzimanjeSlanje;
        private CheckEdit checkEditDailyExpress;
        private CheckEdit checkEditPostExpress;
        private CheckEdit checkEditPosta;
        private CheckEdit checkEditCityExpress;
        private CheckEdit checkEditAKS;
        private MemoEdit memoEditTermsOfSale;
        private MemoEdit memoEditDescription;
        private RadioGroup radioGroupState;
        private SimpleButton simpleButtonClose;
        private SimpleButton simpleButtonSave;
        private SimpleButton simpleButtonTemplate;
        private CheckEdit checkEditMasnaSlova;
        private CheckEdit checkEditUsloviProdaje;
        /// <summary>
        /// Designer-time data source for both lookups; `FillField` later replaces their
        /// `DataSource` with `dtDuration` and `dtAgain`.
        /// </summary>
        private ValmeraDataSet valmeraDataSet;
        private BindingSource dtTipUnosaBindingSource;
        private IContainer components = null;

        //BAZA PODATAKA
        private ValmeraDataSet.dtTipUnosaDataTable dtDuration = new ValmeraDataSet.dtTipUnosaDataTable();
        /// <summary>
        /// A separate table from `dtDuration`, so each lookup has its own list; each row holds a
        /// stored `Key` and a displayed `Value`.
        /// </summary>
        private ValmeraDataSet.dtTipUnosaDataTable dtAgain = new ValmeraDataSet.dtTipUnosaDataTable();
        /// <summary>
        /// Shared between the caller and the form: `Init` reads it and Save overwrites its fields,
        /// with no copy made.
        /// </summary>
        public ValmeraPredmet auction = new ValmeraPredmet();
        /// <summary>
        /// Only the value 1 takes the insert path in Save; any other value is handled as an update.
        /// </summary>
        public int mod; //1-INSERT   2-UPDATE

        public AuctionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before `Init`, which reads `StandardniTekstZaOpis` and `TipKorisnika` from
        /// it without a null check, so a null here throws `NullReferenceException`.
        /// </summary>
        public ValmeraKorisnik korisnik;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's `BeginInit` and `SuspendLayout` is paired with an `EndInit` and
        /// `ResumeLayout` at the end, so property changes made in between are applied together. The
        /// docked panels stack in reverse of the order they are added: `panelControlOne` is added
        /// last and sits at the top.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuctionForm));
            panelControlMain = new PanelControl();
            simpleButtonClose = new SimpleButton();
            simpleButtonSave = new SimpleButton();
            simpleButtonTemplate = new SimpleButton();
            panelControlSix = new PanelControl();
            radioGroupState = new RadioGroup();
            labelControlAddPicture = new LabelControl();
            labelControlState = new LabelControl();
            panelControlFive = new PanelControl();
            checkEditUsloviProdaje = new CheckEdit();
            memoEditTermsOfSale = new MemoEdit();
            memoEditDescription = new MemoEdit();
            labelControlDescription = new LabelControl();
            panelControlFour = new PanelControl();
            simpleButtonCategory = new SimpleButton();
            labelControlCategory = new LabelControl();
            panelControlThree = new PanelControl();
            checkEditMasnaSlova = new CheckEdit();
            textEditTransportCosts = new TextEdit();
            checkEditNekSija = new CheckEdit();
            checkEditTOP = new CheckEdit();
            checkEditLicnoPreuzimanje = new CheckEdit();
            checkEditSlanjePouzecem = new CheckEdit();
            checkEditSlanjePreUplate = new CheckEdit();
            checkEditSlanjePosleUplate = new CheckEdit();
            checkEditValmeraCash = new CheckEdit();
            checkEditOrganizovaniTransport = new CheckEdit();
            checkEditLicnoPreuzimanjeSlanje = new CheckEdit();
            checkEditDailyExpress = new CheckEdit();
            checkEditPostExpress = new CheckEdit();
            checkEditPosta = new CheckEdit();
            checkEditCityExpress = new CheckEdit();
            checkEditAKS = new CheckEdit();
            labelControlTransportCosts = new LabelControl();
            labelControlAccent = new LabelControl();
            labelControlPayment = new LabelControl();
            labelControlSending = new LabelControl();
            panelControlTwo = new PanelControl();
            lookUpEditAgain = new LookUpEdit();
            dtTipUnosaBindingSource = new BindingSource(components);
            valmeraDataSet = new ValmeraDataSet();
            lookUpEditDuration = new LookUpEdit();
            dateEditStart = new DateEdit();
            labelControlAgain = new LabelControl();
            labelControlDuration = new LabelControl();
            labelControlStart = new LabelControl();
            panelControlOne = new PanelControl();
            textEditPrice = new TextEdit();
            textEditSubject = new TextEdit();
            labelControlPrice = new LabelControl();
            labelControlSubject = new LabelControl();
            ((ISupportInitialize)panelControlMain).BeginInit();
            panelControlMain.SuspendLayout();
            ((ISupportInitialize)panelControlSix).BeginInit();
            panelControlSix.SuspendLayout();
            ((ISupportInitialize)radioGroupState.Properties).BeginInit();
            ((ISupportInitialize)panelControlFive).BeginInit();
            panelControlFive.SuspendLayout();
            ((ISupportInitialize)checkEditUsloviProdaje.Properties).BeginInit();
            ((ISupportInitialize)memoEditTermsOfSale.Properties).BeginInit();
            ((ISupportInitialize)memoEditDescription.Properties).BeginInit();
            ((ISupportInitialize)panelControlFour).BeginInit();
            panelControlFour.SuspendLayout();
            ((ISupportInitialize)panelControlThree).BeginInit();
            panelControlThree.SuspendLayout();
            ((ISupportInitialize)checkEditMasnaSlova.Properties).BeginInit();
            ((ISupportInitialize)textEditTransportCosts.Properties).BeginInit();
            ((ISupportInitialize)checkEditNekSija.Properties).BeginInit();
            ((ISupportInitialize)checkEditTOP.Properties).BeginInit();
            ((ISupportInitialize)checkEditLicnoPreuzimanje.Properties).BeginInit();
            ((ISupportInitialize)checkEditSlanjePouzecem.Properties).BeginInit();
            ((ISupportInitialize)checkEditSlanjePreUplate.Properties).BeginInit();
            ((ISupportInitialize)checkEditSlanjePosleUplate.Properties).BeginInit();
            ((ISupportInitialize)checkEditValmeraCash.Properties).BeginInit();
            ((ISupportInitialize)checkEditOrganizovaniTransport.Properties).BeginInit();
            ((ISupportInitialize)checkEditLicnoPreuzimanjeSlanje.Properties).BeginInit();
            ((ISupportInitialize)checkEditDailyExpress.Properties).BeginInit();
            ((ISupportInitialize)checkEditPostExpress.Properties).BeginInit();
            ((ISupportInitialize)checkEditPosta.Properties).BeginInit();
            ((ISupportInitialize)checkEditCityExpress.Properties).BeginInit();
            ((ISupportInitialize)checkEditAKS.Properties).BeginInit();
            ((ISupportInitialize)panelControlTwo).BeginInit();
            panelControlTwo.SuspendLayout();
            ((ISupportInitialize)lookUpEditAgain.Properties).BeginInit();
            ((ISupportInitialize)dtTipUnosaBindingSource).BeginInit();
            ((ISupportInitialize)valmeraDataSet).BeginInit();
            ((ISupportInitialize)lookUpEditDuration.Properties).BeginInit();
            ((ISupportInitialize)dateEditStart.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditStart.Properties).BeginInit();
            ((ISupportInitialize)panelControlOne).BeginInit();
            panelControlOne.SuspendLayout();
            ((ISupportInitialize)textEditPrice.Properties).BeginInit();
            ((ISupportInitialize)textEditSubject.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlMain
            // 
            panelControlMain.Appearance.BackColor = Color.White;
            panelControlMain.Appearance.BackColor2 = Color.FromArgb(210, 230, 248);
            panelControlMain.Appearance.BorderColor = Color.FromArgb(179, 212, 230);
            panelControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlMain.Appearance.Options.UseBackColor = true;
            panelControlMain.Appearance.Options.UseBorderColor = true;
            panelControlMain.Controls.Add(simpleButtonClose);
            panelControlMain.Controls.Add(simpleButtonSave);
            panelControlMain.Controls.Add(simpleButtonTemplate);
            panelControlMain.Controls.Add(panelControlSix);
            panelControlMain.Controls.Add(panelControlFive);
            panelControlMain.Controls.Add(panelControlFour);
            panelControlMain.Controls.Add(panelControlThree);
            panelControlMain.Controls.Add(panelControlTwo);
            panelControlMain.Controls.Add(panelControlOne);
            panelControlMain.Dock = DockStyle.Fill;
            panelControlMain.Location = new Point(0, 0);
            panelControlMain.Name = "panelControlMain";
            panelControlMain.Size = new Size(684, 878);
            panelControlMain.TabIndex = 0;
            // 
            // simpleButtonClose
            // 
            simpleButtonClose.Location = new Point(576, 861);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new Size(80, 30);
            simpleButtonClose.TabIndex = 8;
            simpleButtonClose.Text = "Zatvori";
            simpleButtonClose.Click += new EventHandler(simpleButtonClose_Click);
            // 
            // simpleButtonSave
            // 
            simpleButtonSave.Location = new Point(462, 861);
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Size = new Size(80, 30);
            simpleButtonSave.TabIndex = 7;
            simpleButtonSave.Text = "Snimi";
            simpleButtonSave.Click += new EventHandler(simpleButtonSave_Click);
            // 
            // simpleButtonTemplate
            // 
            simpleButtonTemplate.Location = new Point(35, 861);
            simpleButtonTemplate.Name = "simpleButtonTemplate";
            simpleButtonTemplate.Size = new Size(100, 30);
            simpleButtonTemplate.TabIndex = 6;
            simpleButtonTemplate.Text = "Snimi kao template";
            simpleButtonTemplate.Visible = false;
            // 
            // panelControlSix
            // 
            panelControlSix.Appearance.BackColor = Color.Transparent;
            panelControlSix.Appearance.Options.UseBackColor = true;
            panelControlSix.Controls.Add(radioGroupState);
            panelControlSix.Controls.Add(labelControlAddPicture);
            panelControlSix.Controls.Add(labelControlState);
            panelControlSix.Dock = DockStyle.Top;
            panelControlSix.Location = new Point(4, 684);
            panelControlSix.Name = "panelControlSix";
            panelControlSix.Size = new Size(676, 158);
            panelControlSix.TabIndex = 5;
            // 
            // radioGroupState
            // 
            radioGroupState.Location = new Point(57, 48);
            radioGroupState.Name = "radioGroupState";
            radioGroupState.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Nekorišćeno "),
                new RadioGroupItem(null, "Polovno "),
                new RadioGroupItem(null, "Neispravno "),
                new RadioGroupItem(null, "Kolekcionarski primerak ")
            });
            radioGroupState.Size = new Size(215, 96);
            radioGroupState.TabIndex = 2;
            // 
            // labelControlAddPicture
            // 
            labelControlAddPicture.Location = new Point(458, 15);
            labelControlAddPicture.Name = "labelControlAddPicture";
            labelControlAddPicture.Size = new Size(51, 13);
            labelControlAddPicture.TabIndex = 1;
            labelControlAddPicture.Text = "Dodaj slike";
            // 
            // labelControlState
            // 
            labelControlState.Location = new Point(35, 15);
            labelControlState.Name = "labelControlState";
            labelControlState.Size = new Size(80, 13);
            labelControlState.TabIndex = 0;
            labelControlState.Text = "Stanje predmeta";
            // 
            // panelControlFive
            // 
            panelControlFive.Appearance.BackColor = Color.Transparent;
            panelControlFive.Appearance.Options.UseBackColor = true;
            panelControlFive.Controls.Add(checkEditUsloviProdaje);
            panelControlFive.Controls.Add(memoEditTermsOfSale);
            panelControlFive.Controls.Add(memoEditDescription);
            panelControlFive.Controls.Add(labelControlDescription);
            panelControlFive.Dock = DockStyle.Top;
            panelControlFive.Location = new Point(4, 469);
            panelControlFive.Name = "panelControlFive";
            panelControlFive.Size = new Size(676, 215);
            panelControlFive.TabIndex = 4;
            // 
            // checkEditUsloviProdaje
            // 
            checkEditUsloviProdaje.Location = new Point(468, 18);
            checkEditUsloviProdaje.Name = "checkEditUsloviProdaje";
            checkEditUsloviProdaje.Properties.Caption = "Uslovi prodaje";
            checkEditUsloviProdaje.Size = new Size(113, 18);
            checkEditUsloviProdaje.TabIndex = 4;
            // 
            // memoEditTermsOfSale
            // 
            memoEditTermsOfSale.Enabled = false;
            memoEditTermsOfSale.Location = new Point(458, 51);
            memoEditTermsOfSale.Name = "memoEditTermsOfSale";
            memoEditTermsOfSale.Size = new Size(194, 137);
            memoEditTermsOfSale.TabIndex = 3;
            // 
            // memoEditDescription
            // 
            memoEditDescription.Location = new Point(35, 51);
            memoEditDescription.Name = "memoEditDescription";
            memoEditDescription.Size = new Size(370, 137);
            memoEditDescription.TabIndex = 2;
            // 
            // labelControlDescription
            // 
            labelControlDescription.Location = new Point(35, 18);
            labelControlDescription.Name = "labelControlDescription";
            labelControlDescription.Size = new Size(57, 13);
            labelControlDescription.TabIndex = 0;
            labelControlDescription.Text = "Opis aukcije";
            // 
            // panelControlFour
            // 
            panelControlFour.Appearance.BackColor = Color.Transparent;
            panelControlFour.Appearance.Options.UseBackColor = true;
            panelControlFour.Controls.Add(simpleButtonCategory);
            panelControlFour.Controls.Add(labelControlCategory);
            panelControlFour.Dock = DockStyle.Top;
            panelControlFour.Location = new Point(4, 394);
            panelControlFour.Name = "panelControlFour";
            panelControlFour.Size = new Size(676, 75);
            panelControlFour.TabIndex = 3;
            // 
            // simpleButtonCategory
            // 
            simpleButtonCategory.Location = new Point(35, 34);
            simpleButtonCategory.Name = "simpleButtonCategory";
            simpleButtonCategory.Size = new Size(100, 30);
            simpleButtonCategory.TabIndex = 1;
            simpleButtonCategory.Text = "Izaberi kategoriju";
            // 
            // labelControlCategory
            // 
            labelControlCategory.Location = new Point(35, 15);
            labelControlCategory.Name = "labelControlCategory";
            labelControlCategory.Size = new Size(49, 13);
            labelControlCategory.TabIndex = 0;
            labelControlCategory.Text = "Kategorija";
            // 
            // panelControlThree
            // 
            panelControlThree.Appearance.BackColor = Color.Transparent;
            panelControlThree.Appearance.Options.UseBackColor = true;
            panelControlThree.Controls.Add(checkEditMasnaSlova);
            panelControlThree.Controls.Add(textEditTransportCosts);
            panelControlThree.Controls.Add(checkEditNekSija);
            panelControlThree.Controls.Add(checkEditTOP);
            panelControlThree.Controls.Add(checkEditLicnoPreuzimanje);
            panelControlThree.Controls.Add(checkEditSlanjePouzecem);
            panelControlThree.Controls.Add(checkEditSlanjePreUplate);
            panelControlThree.Controls.Add(checkEditSlanjePosleUplate);
            panelControlThree.Controls.Add(checkEditValmeraCash);
            panelControlThree.Controls.Add(checkEditOrganizovaniTransport);
            panelControlThree.Controls.Add(checkEditLicnoPreuzimanjeSlanje);
            panelControlThree.Controls.Add(checkEditDailyExpress);
            panelControlThree.Controls.Add(checkEditPostExpress);
            panelControlThree.Controls.Add(checkEditPosta);
            panelControlThree.Controls.Add(checkEditCityExpress);
            panelControlThree.Controls.Add(checkEditAKS);
            panelControlThree.Controls.Add(labelControlTransportCosts);
            panelControlThree.Controls.Add(labelControlAccent);
            panelControlThree.Controls.Add(labelControlPayment);
            panelControlThree.Controls.Add(labelControlSending);
            panelControlThree.Dock = DockStyle.Top;
            panelControlThree.Location = new Point(4, 179);
            panelControlThree.Name = "panelControlThree";
            panelControlThree.Size = new Size(676, 215);
            panelControlThree.TabIndex = 2;
            // 
            // checkEditMasnaSlova
            // 
            checkEditMasnaSlova.Location = new Point(468, 83);
            checkEditMasnaSlova.Name = "checkEditMasnaSlova";
            checkEditMasnaSlova.Properties.Caption = "Masna slova (30 din)";
            checkEditMasnaSlova.Size = new Size(125, 18);
            checkEditMasnaSlova.TabIndex = 19;
            // 
            // textEditTransportCosts
            // 
            textEditTransportCosts.Location = new Point(214, 171);
            textEditTransportCosts.Name = "textEditTransportCosts";
            textEditTransportCosts.Size = new Size(125, 20);
            textEditTransportCosts.TabIndex = 18;
            // 
            // checkEditNekSija
            // 
            checkEditNekSija.Location = new Point(468, 60);
            checkEditNekSija.Name = "checkEditNekSija";
            checkEditNekSija.Properties.Caption = "Nek' sija (50 din)";
            checkEditNekSija.Size = new Size(113, 18);
            checkEditNekSija.TabIndex = 17;
            // 
            // checkEditTOP
            // 
            checkEditTOP.Location = new Point(468, 38);
            checkEditTOP.Name = "checkEditTOP";
            checkEditTOP.Properties.Caption = "TOP aukcija (200 din)";
            checkEditTOP.Size = new Size(139, 18);
            checkEditTOP.TabIndex = 16;
            // 
            // checkEditLicnoPreuzimanje
            // 
            checkEditLicnoPreuzimanje.Location = new Point(247, 126);
            checkEditLicnoPreuzimanje.Name = "checkEditLicnoPreuzimanje";
            checkEditLicnoPreuzimanje.Properties.Caption = "Lično preuzimanje";
            checkEditLicnoPreuzimanje.Size = new Size(113, 18);
            checkEditLicnoPreuzimanje.TabIndex = 15;
            // 
            // checkEditSlanjePouzecem
            // 
            checkEditSlanjePouzecem.Location = new Point(247, 104);
            checkEditSlanjePouzecem.Name = "checkEditSlanjePouzecem";
            checkEditSlanjePouzecem.Properties.Caption = "Slanje pouzećem";
            checkEditSlanjePouzecem.Size = new Size(113, 18);
            checkEditSlanjePouzecem.TabIndex = 14;
            // 
            // checkEditSlanjePreUplate
            // 
            checkEditSlanjePreUplate.Location = new Point(247, 82);
            checkEditSlanjePreUplate.Name = "checkEditSlanjePreUplate";
            checkEditSlanjePreUplate.Properties.Caption = "Slanje pre uplate";
            checkEditSlanjePreUplate.Size = new Size(113, 18);
            checkEditSlanjePreUplate.TabIndex = 13;
            // 
            // checkEditSlanjePosleUplate
            // 
            checkEditSlanjePosleUplate.Location = new Point(247, 60);
            checkEditSlanjePosleUplate.Name = "checkEditSlanjePosleUplate";
            checkEditSlanjePosleUplate.Properties.Caption = "Slanje posle uplate";
            checkEditSlanjePosleUplate.Size = new Size(113, 18);
            checkEditSlanjePosleUplate.TabIndex = 12;
            // 
            // checkEditValmeraCash
            // 
            checkEditValmeraCash.Location = new Point(247, 38);
            checkEditValmeraCash.Name = "checkEditValmeraCash";
            checkEditValmeraCash.Properties.Caption = "Valmera Cash";
            checkEditValmeraCash.Size = new Size(113, 18);
            checkEditValmeraCash.TabIndex = 11;
            // 
            // checkEditOrganizovaniTransport
            // 
            checkEditOrganizovaniTransport.Location = new Point(45, 170);
            checkEditOrganizovaniTransport.Name = "checkEditOrganizovaniTransport";
            checkEditOrganizovaniTransport.Properties.Caption = "Organizovani transport";
            checkEditOrganizovaniTransport.Size = new Size(147, 18);
            checkEditOrganizovaniTransport.TabIndex = 10;
            // 
            // checkEditLicnoPreuzimanjeSlanje
            // 
            checkEditLicnoPreuzimanjeSlanje.Location = new Point(45, 148);
            checkEditLicnoPreuzimanjeSlanje.Name = "checkEditLicnoPreuzimanjeSlanje";
            checkEditLicnoPreuzimanjeSlanje.Properties.Caption = "Lično preuzimanje";
            checkEditLicnoPreuzimanjeSlanje.Size = new Size(113, 18);
            checkEditLicnoPreuzimanjeSlanje.TabIndex = 9;
            // 
            // checkEditDailyExpress
            // 
            checkEditDailyExpress.Location = new Point(45, 126);
            checkEditDailyExpress.Name = "checkEditDailyExpress";
            checkEditDailyExpress.Properties.Caption = "Daily Express";
            checkEditDailyExpress.Size = new Size(113, 18);
            checkEditDailyExpress.TabIndex = 8;
            // 
            // checkEditPostExpress
            // 
            checkEditPostExpress.Location = new Point(45, 104);
            checkEditPostExpress.Name = "checkEditPostExpress";
            checkEditPostExpress.Properties.Caption = "Post Express";
            checkEditPostExpress.Size = new Size(90, 18);
            checkEditPostExpress.TabIndex = 7;
            // 
            // checkEditPosta
            // 
            checkEditPosta.Location = new Point(45, 82);
            checkEditPosta.Name = "checkEditPosta";
            checkEditPosta.Properties.Caption = "Pošta";
            checkEditPosta.Size = new Size(75, 18);
            checkEditPosta.TabIndex = 6;
            // 
            // checkEditCityExpress
            // 
            checkEditCityExpress.Location = new Point(45, 60);
            checkEditCityExpress.Name = "checkEditCityExpress";
            checkEditCityExpress.Properties.Caption = "City Express";
            checkEditCityExpress.Size = new Size(75, 18);
            checkEditCityExpress.TabIndex = 5;
            // 
            // checkEditAKS
            // 
            checkEditAKS.Location = new Point(45, 38);
            checkEditAKS.Name = "checkEditAKS";
            checkEditAKS.Properties.Caption = "AKS";
            checkEditAKS.Size = new Size(75, 18);
            checkEditAKS.TabIndex = 4;
            // 
            // labelControlTransportCosts
            // 
            labelControlTransportCosts.Location = new Point(347, 175);
            labelControlTransportCosts.Name = "labelControlTransportCosts";
            labelControlTransportCosts.Size = new Size(94, 13);
            labelControlTransportCosts.TabIndex = 3;
            labelControlTransportCosts.Text = "Troskovi transporta";
            // 
            // labelControlAccent
            // 
            labelControlAccent.Location = new Point(458, 13);
            labelControlAccent.Name = "labelControlAccent";
            labelControlAccent.Size = new Size(97, 13);
            labelControlAccent.TabIndex = 2;
            labelControlAccent.Text = "Opcije naglasavanja";
            // 
            // labelControlPayment
            // 
            labelControlPayment.Location = new Point(240, 13);
            labelControlPayment.Name = "labelControlPayment";
            labelControlPayment.Size = new Size(69, 13);
            labelControlPayment.TabIndex = 1;
            labelControlPayment.Text = "Nacin placanja";
            // 
            // labelControlSending
            // 
            labelControlSending.Location = new Point(35, 13);
            labelControlSending.Name = "labelControlSending";
            labelControlSending.Size = new Size(57, 13);
            labelControlSending.TabIndex = 0;
            labelControlSending.Text = "Nacin slanja";
            // 
            // panelControlTwo
            // 
            panelControlTwo.Appearance.BackColor = Color.Transparent;
            panelControlTwo.Appearance.Options.UseBackColor = true;
            panelControlTwo.Controls.Add(lookUpEditAgain);
            panelControlTwo.Controls.Add(lookUpEditDuration);
            panelControlTwo.Controls.Add(dateEditStart);
            panelControlTwo.Controls.Add(labelControlAgain);
            panelControlTwo.Controls.Add(labelControlDuration);
            panelControlTwo.Controls.Add(labelControlStart);
            panelControlTwo.Dock = DockStyle.Top;
            panelControlTwo.Location = new Point(4, 104);
            panelControlTwo.Name = "panelControlTwo";
            panelControlTwo.Size = new Size(676, 75);
            panelControlTwo.TabIndex = 1;
            // 
            // lookUpEditAgain
            // 
            lookUpEditAgain.Location = new Point(458, 38);
            lookUpEditAgain.Name = "lookUpEditAgain";
            lookUpEditAgain.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            lookUpEditAgain.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Value", " ")
            });
            lookUpEditAgain.Properties.DataSource = dtTipUnosaBindingSource;
            lookUpEditAgain.Properties.NullText = "";
            lookUpEditAgain.Size = new Size(100, 20);
            lookUpEditAgain.TabIndex = 5;
            // 
            // dtTipUnosaBindingSource
            // 
            dtTipUnosaBindingSource.DataMember = "dtTipUnosa";
            dtTipUnosaBindingSource.DataSource = valmeraDataSet;
            // 
            // valmeraDataSet
            // 
            valmeraDataSet.DataSetName = "ValmeraDataSet";
            valmeraDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lookUpEditDuration
            // 
            lookUpEditDuration.Location = new Point(335, 38);
            lookUpEditDuration.Name = "lookUpEditDuration";
            lookUpEditDuration.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            lookUpEditDuration.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Value", " ", 20, DevExpress.Utils.FormatType.None, "", true,
                    DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            lookUpEditDuration.Properties.DataSource = dtTipUnosaBindingSource;
            lookUpEditDuration.Properties.NullText = "";
            lookUpEditDuration.Size = new Size(70, 20);
            lookUpEditDuration.TabIndex = 4;
            // 
            // dateEditStart
            // 
            dateEditStart.EditValue = null;
            dateEditStart.Location = new Point(35, 38);
            dateEditStart.Name = "dateEditStart";
            dateEditStart.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            dateEditStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            dateEditStart.Size = new Size(100, 20);
            dateEditStart.TabIndex = 3;
            // 
            // labelControlAgain
            // 
            labelControlAgain.Location = new Point(458, 16);
            labelControlAgain.Name = "labelControlAgain";
            labelControlAgain.Size = new Size(162, 13);
            labelControlAgain.TabIndex = 2;
            labelControlAgain.Text = "Pokreni ponovo ako nema ponuda";
            // 
            // labelControlDuration
            // 
            labelControlDuration.Location = new Point(335, 16);
            labelControlDuration.Name = "labelControlDuration";
            labelControlDuration.Size = new Size(40, 13);
            labelControlDuration.TabIndex = 1;
            labelControlDuration.Text = "Trajanje";
            // 
            // labelControlStart
            // 
            labelControlStart.Location = new Point(35, 16);
            labelControlStart.Name = "labelControlStart";
            labelControlStart.Size = new Size(38, 13);
            labelControlStart.TabIndex = 0;
            labelControlStart.Text = "Pocetak";
            // 
            // panelControlOne
            // 
            panelControlOne.Appearance.BackColor = Color.Transparent;
            panelControlOne.Appearance.Options.UseBackColor = true;
            panelControlOne.Controls.Add(textEditPrice);
            panelControlOne.Controls.Add(textEditSubject);
            panelControlOne.Controls.Add(labelControlPrice);
            panelControlOne.Controls.Add(labelControlSubject);
            panelControlOne.Dock = DockStyle.Top;
            panelControlOne.Location = new Point(4, 4);
            panelControlOne.Name = "panelControlOne";
            panelControlOne.Size = new Size(676, 100);
            panelControlOne.TabIndex = 0;
            // 
            // textEditPrice
            // 
            textEditPrice.Location = new Point(458, 52);
            textEditPrice.Name = "textEditPrice";
            textEditPrice.Size = new Size(100, 20);
            textEditPrice.TabIndex = 3;
            // 
            // textEditSubject
            // 
            textEditSubject.Location = new Point(35, 52);
            textEditSubject.Name = "textEditSubject";
            textEditSubject.Size = new Size(234, 20);
            textEditSubject.TabIndex = 2;
            // 
            // labelControlPrice
            // 
            labelControlPrice.Location = new Point(458, 27);
            labelControlPrice.Name = "labelControlPrice";
            labelControlPrice.Size = new Size(77, 13);
            labelControlPrice.TabIndex = 1;
            labelControlPrice.Text = "Cena u dinarima";
            // 
            // labelControlSubject
            // 
            labelControlSubject.Location = new Point(35, 25);
            labelControlSubject.Name = "labelControlSubject";
            labelControlSubject.Size = new Size(68, 13);
            labelControlSubject.TabIndex = 0;
            labelControlSubject.Text = "Naslov aukcije";
            // 
            // AuctionForm
            // 
            Appearance.BackColor = Color.White;
            Appearance.BackColor2 = Color.FromArgb(210, 230, 248);
            Appearance.BorderColor = Color.FromArgb(179, 212, 230);
            Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseBorderColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(684, 878);
            Controls.Add(panelControlMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.UseWindowsXPTheme = true;
            Name = "AuctionForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Aukcija";
            ((ISupportInitialize)panelControlMain).EndInit();
            panelControlMain.ResumeLayout(false);
            ((ISupportInitialize)panelControlSix).EndInit();
            panelControlSix.ResumeLayout(false);
            panelControlSix.PerformLayout();
            ((ISupportInitialize)radioGroupState.Properties).EndInit();
            ((ISupportInitialize)panelControlFive).EndInit();
            panelControlFive.ResumeLayout(false);
            panelControlFive.PerformLayout();
            ((ISupportInitialize)checkEditUsloviProdaje.Properties).EndInit();
            ((ISupportInitialize)memoEditTermsOfSale.Properties).EndInit();
            ((ISupportInitialize)memoEditDescription.Properties).EndInit();
            ((ISupportInitialize)panelControlFour).EndInit();
            panelControlFour.ResumeLayout(false);
            panelControlFour.PerformLayout();
            ((ISupportInitialize)panelControlThree).EndInit();
            panelControlThree.ResumeLayout(false);
            panelControlThree.PerformLayout();
            ((ISupportInitialize)checkEditMasnaSlova.Properties).EndInit();
            ((ISupportInitialize)textEditTransportCosts.Properties).EndInit();
            ((ISupportInitialize)checkEditNekSija.Properties).EndInit();
            ((ISupportInitialize)checkEditTOP.Properties).EndInit();
            ((ISupportInitialize)checkEditLicnoPreuzimanje.Properties).EndInit();
            ((ISupportInitialize)checkEditSlanjePouzecem.Properties).EndInit();
            ((ISupportInitialize)checkEditSlanjePreUplate.Properties).EndInit();
            ((ISupportInitialize)checkEditSlanjePosleUplate.Properties).EndInit();
            ((ISupportInitialize)checkEditValmeraCash.Properties).EndInit();
            ((ISupportInitialize)checkEditOrganizovaniTransport.Properties).EndInit();
            ((ISupportInitialize)checkEditLicnoPreuzimanjeSlanje.Properties).EndInit();
            ((ISupportInitialize)checkEditDailyExpress.Properties).EndInit();
            ((ISupportInitialize)checkEditPostExpress.Properties).EndInit();
            ((ISupportInitialize)checkEditPosta.Properties).EndInit();
            ((ISupportInitialize)checkEditCityExpress.Properties).EndInit();
            ((ISupportInitialize)checkEditAKS.Properties).EndInit();
            ((ISupportInitialize)panelControlTwo).EndInit();
            panelControlTwo.ResumeLayout(false);
            panelControlTwo.PerformLayout();
            ((ISupportInitialize)lookUpEditAgain.Properties).EndInit();
            ((ISupportInitialize)dtTipUnosaBindingSource).EndInit();
            ((ISupportInitialize)valmeraDataSet).EndInit();
            ((ISupportInitialize)lookUpEditDuration.Properties).EndInit();
            ((ISupportInitialize)dateEditStart.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEditStart.Properties).EndInit();
            ((ISupportInitialize)panelControlOne).EndInit();
            panelControlOne.ResumeLayout(false);
            panelControlOne.PerformLayout();
            ((ISupportInitialize)textEditPrice.Properties).EndInit();
            ((ISupportInitialize)textEditSubject.Properties).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Calls `FillField` first so both lookups have rows whose `Key` can match the stored
        /// values. Every call appends the lookup rows again to the same two tables, so calling
        /// `Init` a second time duplicates each option.
        /// </summary>
        public void Init()
        {
            FillField();
            textEditSubject.Text = auction.Naziv;
            textEditPrice.Text = auction.PocetnaCena.ToString();
            dateEditStart.EditValue = auction.DatumPocetka;
            // Matched against the `Key` column, so `Trajanje` of 7 selects the row displayed as "
            // 7".
            lookUpEditDuration.EditValue = auction.Trajanje;
            // `Lager` is stored as the `Key` of the "Again" list, where 1 is "Ne" and 2 is
            // "Jednom".
            lookUpEditAgain.EditValue = auction.Lager;

            checkEditAKS.CheckState = auction.OpcijaSlanjaAKS ? CheckState.Checked : CheckState.Unchecked;
            checkEditCityExpress.CheckState = auction.OpcijaSlanjaCityExpress ? CheckState.Checked : CheckState.Unchecked;
            checkEditPosta.CheckState = auction.OpcijaSlanjaPosta ? CheckState.Checked : CheckState.Unchecked;
            checkEditPostExpress.CheckState = auction.OpcijaSlanjaPostexpress ? CheckState.Checked : CheckState.Unchecked;
            checkEditDailyExpress.CheckState = auction.OpcijaSlanjaDExpress ? CheckState.Checked : CheckState.Unchecked;
            checkEditLicnoPreuzimanjeSlanje.CheckState = auction.LicnoPreuzimanje ? CheckState.Checked : CheckState.Unchecked;
            checkEditOrganizovaniTransport.CheckState = auction.OpcijaSlanjaOstalo ? CheckState.Checked : CheckState.Unchecked;

            checkEditValmeraCash.CheckState = auction.OpcijaPlacanjaValmeraCash ? CheckState.Checked : CheckState.Unchecked;
            checkEditSlanjePosleUplate.CheckState = auction.OpcijaPlacanjaSlanjePoUplati ? CheckState.Checked : CheckState.Unchecked;
            checkEditSlanjePreUplate.CheckState = auction.OpcijaPlacanjaSlanjePaOndaUplata ? CheckState.Checked : CheckState.Unchecked;
            checkEditSlanjePouzecem.CheckState = auction.OpcijaPlacanjaSlanjePouzecem ? CheckState.Checked : CheckState.Unchecked;
            checkEditLicnoPreuzimanje.CheckState = auction.OpcijaPlacanjaLicnoPreuzimanje ? CheckState.Checked : CheckState.Unchecked;

            checkEditTOP.CheckState = auction.PrikaziNaPrvoj ? CheckState.Checked : CheckState.Unchecked;
            checkEditNekSija.CheckState = auction.JeIzdvojenBackground ? CheckState.Checked : CheckState.Unchecked;
            checkEditMasnaSlova.CheckState = auction.JeIzdvojenBold ? CheckState.Checked : CheckState.Unchecked;

            // The transport cost box is shown only when the stored "other transport" flag is set.
            // Save reads the box only while it is visible, so a hidden box leaves
            // `TransportniTroskovi` unchanged.
            if (auction.OpcijaSlanjaOstalo == true)
            {
                textEditTransportCosts.Visible = true;
                labelControlTransportCosts.Visible = true;
                textEditTransportCosts.Text = auction.TransportniTroskovi.ToString();
            }
            else
            {
                textEditTransportCosts.Visible = false;
                labelControlTransportCosts.Visible = false;

            }

            if (auction.JeUkljucenStandardniTekstZaOpis == true)
                memoEditTermsOfSale.Visible = true;

            else
                memoEditTermsOfSale.Visible = true;

            memoEditDescription.Text = auction.Opis;
            // The terms text comes from the user, not the auction, so every auction the same user
            // opens shows the same terms.
            memoEditTermsOfSale.Text = korisnik.StandardniTekstZaOpis;

            // For `TipKorisnika` 2 the first state option is relabelled; its position, and so the
            // stored `Stanje` of 1, stays the same.
            if (korisnik.TipKorisnika == 2)
                radioGroupState.Properties.Items[0].Description = "Novo";
            else
                radioGroupState.Properties.Items[0].Description = "Nekorišćeno";

            // `Stanje` is 1-based while the radio index is 0-based: `Stanje` 3 selects index 2,
            // "Neispravno". A `Stanje` of 0 gives index -1, which selects nothing.
            radioGroupState.SelectedIndex = auction.Stanje - 1;
        }

        /// <summary>
        /// Adds each option row to the two tables and points the lookups at them, with `Key` as the
        /// stored value and `Value` as the shown text.
        /// </summary>
        private void FillField()
        {
            //Duration (LookUpEdit)
            dtDuration.AdddtTipUnosaRow(1, " 1");
            // Single digits get a leading space, so the ascending sort on `Value` puts " 1"
            // through " 7" before "10"; a space sorts before any digit.
            dtDuration.AdddtTipUnosaRow(3, " 3");
            dtDuration.AdddtTipUnosaRow(5, " 5");
            dtDuration.AdddtTipUnosaRow(7, " 7");
            dtDuration.AdddtTipUnosaRow(10, "10");

            lookUpEditDuration.Properties.DisplayMember = "Value";
            lookUpEditDuration.Properties.ValueMember = "Key";
            lookUpEditDuration.Properties.DataSource = dtDuration;

            //Again (LookUpEdit)
            dtAgain.AdddtTipUnosaRow(1, "Ne");
            // Each `Key` is one more than the number of restarts it shows, so `Key` 4 stands for
            // "3 puta".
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
        }

        /// <summary>
        /// Validates only the price before changing anything. Every other field is written to
        /// `auction` directly, so a failure in a later conversion can leave the record partly
        /// updated.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {

            double price;
            // `TryParse` follows the current culture's number format; text such as "abc" shows the
            // warning and leaves `auction` untouched.
            if (!double.TryParse(textEditPrice.Text, out price))
            {
                MessageBox.Show("Unesite ispravnu cenu.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (mod == 1) // Unos
            {
                // A new record gets -1 for both ids and a fresh GUID string as `Uid`.
                auction.Id = -1;
                auction.Uid = Guid.NewGuid().ToString();
                auction.IdFajlGlavni = -1;

                // This start date is overwritten a few lines below by the date editor's value.
                // `DatumUnosa` keeps the current time.
                auction.DatumPocetka = DateTime.Now;
                auction.DatumUnosa = DateTime.Now;

                auction.TipPokretanja = 3; //3: unet je preko forme
            }
            else
            {
            }

            auction.Naziv = textEditSubject.Text;
            auction.PocetnaCena = price;
            // If the date editor is empty, `EditValue` is null and `Convert.ToDateTime` returns
            // `DateTime.MinValue`.
            auction.DatumPocetka = Convert.ToDateTime(dateEditStart.EditValue);
            // With no row chosen, `EditValue` is null and `Convert.ToInt32` returns 0 for both
            // `Trajanje` and `Lager`.
            auction.Trajanje = Convert.ToInt32(lookUpEditDuration.EditValue);
            auction.Lager = Convert.ToInt32(lookUpEditAgain.EditValue);

            auction.OpcijaSlanjaAKS = checkEditAKS.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaSlanjaCityExpress = checkEditCityExpress.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaSlanjaPosta = checkEditPosta.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaSlanjaPostexpress = checkEditPostExpress.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaSlanjaDExpress = checkEditDailyExpress.CheckState == CheckState.Checked ? true : false;
            auction.LicnoPreuzimanje = checkEditLicnoPreuzimanjeSlanje.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaSlanjaOstalo = checkEditOrganizovaniTransport.CheckState == CheckState.Checked ? true : false;

            auction.OpcijaPlacanjaValmeraCash = checkEditValmeraCash.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaPlacanjaSlanjePoUplati = checkEditSlanjePosleUplate.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaPlacanjaSlanjePaOndaUplata = checkEditSlanjePreUplate.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaPlacanjaSlanjePouzecem = checkEditSlanjePouzecem.CheckState == CheckState.Checked ? true : false;
            auction.OpcijaPlacanjaLicnoPreuzimanje = checkEditLicnoPreuzimanje.CheckState == CheckState.Checked ? true : false;

            auction.PrikaziNaPrvoj = checkEditTOP.CheckState == CheckState.Checked ? true : false;
            auction.JeIzdvojenBackground = checkEditNekSija.CheckState == CheckState.Checked ? true : false;
            auction.JeIzdvojenBold = checkEditMasnaSlova.CheckState == CheckState.Checked ? true : false;

            if (textEditTransportCosts.Visible)
                auction.TransportniTroskovi = Convert.ToDouble(textEditTransportCosts.Text);

            auction.Opis = memoEditDescription.Text;

            // Turns the 0-based index back into the 1-based `Stanje`: index 1 ("Polovno") becomes
            // 2, and no selection (-1) becomes 0.
            auction.Stanje = radioGroupState.SelectedIndex + 1;

            // These counters, links and flags are assigned only in insert mode; an update keeps
            // the values the record already has.
            if (mod != 1)
                return;
            auction.BrojPokretanja = 1;
            auction.IdLCPredmetUTransakciji = -1;
            auction.BrojPoseta = 0;
            auction.IdKorisnikNajveciBid = 0;
            auction.Prodat = 0;
            auction.IdOcenaProdao = 0;
            auction.IdOcenaKupio = 0;
            auction.JePrvoPokretanje = 1;
            auction.JePokrenutPonovo = 0;
            auction.TipPonistavanja = 0;
            auction.UsernameKorisnikVlasnik = "";
            auction.BrojBidova = 0;
            auction.ParentNizNaziv = "";
            auction.ParentNizID = "";
            auction.PrikaziUPosmatram = true;
            auction.PrikaziUNudim = true;
            auction.PrikaziUPobedio = true;
            auction.PrikaziUUToku = true;
            auction.PrikaziUZavrsene = true;
            auction.PonistenZbogNegativneOcene = false;
            auction.DatumIsteka = DateTime.MinValue;
            auction.FajlNizID = "";
            auction.FajlNenaplacenNizID = "";
            auction.StaraCena = -1;
            auction.DatumUbacivanjaUTransakciju = DateTime.MinValue;
            auction.JePoslatZahtevZaStorniranje = 0;
            auction.DatumZahtevaZaStorniranje = DateTime.MinValue;
            auction.VrstaZahtevaZaStorniranje = -1;
            auction.KomentarZahtevaZaStorniranje = "";
            auction.IdStornoRazlog = -1;
            auction.BrojKorisnikaPrati = 0;
            auction.NajveciBid = 0;
            auction.Url = "";
            auction.Url1 = "";
            auction.Url2 = "";
            auction.Url3 = "";
            auction.Url4 = "";
            auction.Url5 = "";
            auction.JeUcitanUrl = false;
        }

        /// <summary>
        /// Closing does not undo a Save done earlier: fields already written to `auction` stay
        /// changed.
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
