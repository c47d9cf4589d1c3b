/*
 * Collects auction filter choices (start-date range, duration, category, shipping, payment and
 * highlight options) and turns them into a condition string for the caller. The constructor fills
 * the duration lookup and default dates. The category button stores the chosen id through a modal
 * CategoryForm. The Filter button builds whereClause, sets isChecked and closes. The caller reads
 * both public fields after the form closes. The string is empty or starts with " and ", so it can
 * be appended to an existing condition; dates are written as #MM/dd/yyyy HH:mm:ss# literals.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace QuadaVo
{
    public partial class FilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Choices for the duration lookup: the key is the day count and the value is its display
        /// text. Single digits get a leading space so the ascending text sort of the lookup column
        /// keeps 10 after 7, since a space sorts before any digit.
        /// </summary>
        private ValmeraDataSet.dtTipUnosaDataTable dtDuration = new ValmeraDataSet.dtTipUnosaDataTable();
        /// <summary>
        /// Filled only by GetWhereClause; stays null if the form closes without the Filter button.
        /// </summary>
        public string whereClause;
        /// <summary>
        /// True only after the Filter button; the Odustani button sets false, and closing by the
        /// window frame leaves the field unchanged.
        /// </summary>
        public bool isChecked;
        /// <summary>
        /// Zero means no category condition is added.
        /// </summary>
        public int idCategory = 0;

        public FilterForm()
        {
            InitializeComponent();
            this.Init();
        }

        private void Init()
        {
            dtDuration.AdddtTipUnosaRow(1, " 1");
            dtDuration.AdddtTipUnosaRow(3, " 3");
            dtDuration.AdddtTipUnosaRow(5, " 5");
            dtDuration.AdddtTipUnosaRow(7, " 7");
            dtDuration.AdddtTipUnosaRow(10, "10");

            lookUpEditDuration.Properties.DisplayMember = "Value";
            lookUpEditDuration.Properties.ValueMember = "Key";
            lookUpEditDuration.Properties.DataSource = dtDuration;
            // Must match a Key in dtDuration, so the lookup shows " 7".
            lookUpEditDuration.EditValue = 7;

            // Default range covers the last 30 days up to the current moment.
            dateEditStartForm.EditValue = DateTime.Now.AddDays(-30);
            dateEditStartTo.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Conditions are appended in a fixed order: category, duration, date range, then the
        /// shipping, payment and highlight groups. Groups are joined with "and", and the boxes
        /// inside one group with "or".
        /// </summary>
        private void GetWhereClause()
        {
            whereClause = "";

            if (idCategory != 0)
                whereClause += " and idpodgrupa = " + idCategory.ToString();

            // Convert.ToInt32 turns a null EditValue into 0, so an empty lookup adds no duration
            // condition.
            if (Convert.ToInt32(lookUpEditDuration.EditValue) > 0)
                whereClause += " and trajanje = " + (lookUpEditDuration.EditValue == null ? "0" : lookUpEditDuration.EditValue);

            // Both bounds are exclusive, and an empty editor becomes DateTime.MinValue. The
            // invariant culture keeps slashes and month-first order whatever the user's locale.
            whereClause += " and datumPocetka > #" + Convert.ToDateTime(dateEditStartForm.EditValue == null ? DateTime.MinValue : dateEditStartForm.EditValue).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) +
                           "# and datumPocetka < #" + Convert.ToDateTime(dateEditStartTo.EditValue == null ? DateTime.MinValue : dateEditStartTo.EditValue).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";

            // A group is added only if one of its boxes is checked. It is seeded with "1 = 0" so
            // each option can start with "or". For example, checking AKS and Pošta gives " and ( 1
            // = 0  or opcijaSlanjaAKS = true  or opcijaSlanjaPosta = true  )".
            if (checkEditAKS.CheckState == CheckState.Checked || checkEditCityExpress.CheckState == CheckState.Checked || checkEditPosta.CheckState == CheckState.Checked ||
                checkEditPostExpress.CheckState == CheckState.Checked || checkEditDailyExpress.CheckState == CheckState.Checked || checkEditBex.CheckState == CheckState.Checked ||
                checkEditTeamExpress.CheckState == CheckState.Checked || checkEditLicnoPreuzimanjeSlanje.CheckState == CheckState.Checked || checkEditOrganizovaniTransport.CheckState == CheckState.Checked)
            {
                whereClause += " and ( 1 = 0 ";

                if (checkEditAKS.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaAKS = true ";

                if (checkEditCityExpress.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaCityExpress = true ";

                if (checkEditPosta.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaPosta = true ";

                if (checkEditPostExpress.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaPostexpress = true ";

                if (checkEditDailyExpress.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaDExpress = true ";

                if (checkEditBex.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaBEX = true ";

                if (checkEditTeamExpress.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaTeamExpress = true ";

                if (checkEditLicnoPreuzimanjeSlanje.CheckState == CheckState.Checked)
                    whereClause += " or licnoPreuzimanje = true ";

                // The "Organizovani transport" box maps to the opcijaSlanjaOstalo column.
                if (checkEditOrganizovaniTransport.CheckState == CheckState.Checked)
                    whereClause += " or opcijaSlanjaOstalo = true ";

                whereClause += " )";
            }

            // This checkEditLicnoPreuzimanje is the payment-side box. It differs from
            // checkEditLicnoPreuzimanjeSlanje, which sits in the shipping group and tests
            // licnoPreuzimanje.
            if (checkEditValmeraCash.CheckState == CheckState.Checked || checkEditPlacanjePostnet.CheckState == CheckState.Checked || checkEditPlacanjeTekuciRacun.CheckState == CheckState.Checked || checkEditPlacanjeOstalo.CheckState == CheckState.Checked || checkEditSlanjePouzecem.CheckState == CheckState.Checked || checkEditLicnoPreuzimanje.CheckState == CheckState.Checked)
            {
                whereClause += " and ( 1 = 0 ";

                if (checkEditValmeraCash.CheckState == CheckState.Checked)
                    whereClause += " or opcijaPlacanjaValmeraCash = true ";

                if (checkEditPlacanjePostnet.CheckState == CheckState.Checked)
                    whereClause += " or OpcijaPlacanjaPostnet = true ";

                if (checkEditPlacanjeTekuciRacun.CheckState == CheckState.Checked)
                    whereClause += " or OpcijaPlacanjaTekuciRacun = true ";

                if (checkEditPlacanjeOstalo.CheckState == CheckState.Checked)
                    whereClause += " or OpcijaPlacanjaOstalo = true ";

                if (checkEditSlanjePouzecem.CheckState == CheckState.Checked)
                    whereClause += " or opcijaPlacanjaSlanjePouzecem = true ";

                if (checkEditLicnoPreuzimanje.CheckState == CheckState.Checked)
                    whereClause += " or opcijaPlacanjaLicnoPreuzimanje = true ";

                whereClause += " )";
            }


            // Highlight options, built the same way as the groups above.
            if (checkEditTOP.CheckState == CheckState.Checked || checkEditNekSija.CheckState == CheckState.Checked || checkEditMasnaSlova.CheckState == CheckState.Checked || checkEditTopKategorija.CheckState == CheckState.Checked || checkEditTopPodkategorija.CheckState == CheckState.Checked)
            {
                whereClause += " and ( 1 = 0 ";

                if (checkEditTOP.CheckState == CheckState.Checked)
                    whereClause += " or prikaziNaPrvoj = true ";

                if (checkEditNekSija.CheckState == CheckState.Checked)
                    whereClause += " or jeIzdvojenBackground = true ";

                if (checkEditMasnaSlova.CheckState == CheckState.Checked)
                    whereClause += " or jeIzdvojenBold = true ";

                if (checkEditTopKategorija.CheckState == CheckState.Checked)
                    whereClause += " or jeIzdvojenTopGrupa = true ";

                if (checkEditTopPodkategorija.CheckState == CheckState.Checked)
                    whereClause += " or jeIzdvojenTopPodGrupa = true ";

                whereClause += " )";
            }

        }

        private void simpleButtonFilter_Click(object sender, EventArgs e)
        {
            // Builds the clause before closing so the caller sees it together with isChecked.
            GetWhereClause();
            isChecked = true;
            this.Close();
        }

        private void simpleButtonCategory_Click(object sender, EventArgs e)
        {
            // Passes the current id so the dialog can start from it. ShowDialog blocks until the
            // dialog closes.
            CategoryForm category = new CategoryForm(idCategory);
            category.ShowDialog();
            if (category.isSuccess)
            {
                idCategory = category.id;
                labelControlSelectedCategory.Text = category.selected;
            }
            else
                idCategory = 0;
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Closes without rebuilding, so whereClause keeps whatever it held before.
            isChecked = false;
            this.Close();
        }
    }
}
