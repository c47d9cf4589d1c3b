/*
 * Drives the program's main window jobs end to end through the private click handlers of its
 * forms. Answers is built with On and File before the click that opens a modal form, because that
 * click blocks until the form closes. Answers' timer then finds the form and runs the answer
 * inside the form's message loop. The MainWindowTests constructor sets SessionSettings for a work
 * folder under standIn.Folder, signs in and runs the first sync. Each test then makes a
 * QuadaVo.MainForm and clicks it through Click, setting and reading controls through Field.
 * Results are checked in the local database through Db and on the web service through phpservice.
 * Disposing an Answers throws its first recorded failure, and throws too if an answer or a file
 * was left unused.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using EvleRio;
using QuadaVo;
using Shared;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Answers the modal forms the program opens while a test clicks, as a user would: a form of a
	/// type given to On gets that answer (each answer once, in turn), a file dialog the next file
	/// given to File, and any other form (a report, a list) is closed; Seen keeps their type names.
	/// Message boxes are closed by Messages (tests/Dialogs.cs), which keeps their texts. A timer on the
	/// test's thread looks for the forms; an answer runs in the form's own message loop, so it may
	/// open dialogs too.
	/// </summary>
	class Answers : IDisposable
	{
		public readonly Dialogs Messages = new Dialogs();
		public readonly List<string> Seen = new List<string>();
		/// <summary>
		/// A Windows Forms timer ticks through the message loop of the thread that made it. While a
		/// click is blocked in a modal form's loop, that loop still runs Look.
		/// </summary>
		readonly Timer timer = new Timer { Interval = 50 };
		/// <summary>
		/// Keeps when each modal form was first seen, so that a form is answered once and timed out
		/// if it stays open.
		/// </summary>
		readonly Dictionary<Form, DateTime> shown = new Dictionary<Form, DateTime>();
		/// <summary>
		/// This is a list rather than a dictionary, so several answers for one form type are used
		/// in the order On added them.
		/// </summary>
		readonly List<KeyValuePair<Type, Action<Form>>> answers = new List<KeyValuePair<Type, Action<Form>>>();
		readonly Queue<string> files = new Queue<string>();
		/// <summary>
		/// Only the first failure is kept, and Dispose throws it.
		/// </summary>
		Exception failure;

		public Answers()
		{
			timer.Tick += Look;
			timer.Start();
		}

		public Answers On<T>(Action<T> answer) where T : Form
		{
			answers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => answer((T)form)));
			return this;
		}

		public Answers File(string path)
		{
			files.Enqueue(path);
			return this;
		}

		void Look(object sender, EventArgs e)
		{
			// The open forms are copied first, because closing one inside the loop changes
			// Application.OpenForms.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				// The main window, hidden forms, forms of another thread and message boxes are
				// skipped. Message boxes are left to Messages.
				if (!form.Modal || !form.Visible || form.InvokeRequired || form.GetType().Name == "MessageBoxForm")
					continue;
				if (shown.ContainsKey(form))
				{
					// A form left open this long means the answer did not close it: end the wait.
					if (DateTime.Now - shown[form] > TimeSpan.FromSeconds(60))
					{
						// The message lists the forms seen and the message texts, to show how far
						// the run got.
						failure = failure ?? new Exception(form.GetType().Name + " was left open; seen: " + string.Join(", ", Seen.Concat(Messages.Texts)));
						form.Close();
					}
					continue;
				}
				shown.Add(form, DateTime.Now);
				// A form shown again (a file dialog is) is answered again.
				form.VisibleChanged -= Hidden;
				form.VisibleChanged += Hidden;
				Seen.Add(form.GetType().Name);
				int i = answers.FindIndex(a => a.Key == form.GetType());
				// An answer matches only the exact form type. A DialogForm with no answer gets the
				// next queued file, and any other form is closed.
				Action<Form> answer = i >= 0 ? answers[i].Value : form.GetType().Name == "DialogForm" ? ChooseFile : (Action<Form>)(f => f.Close());
				// Each answer is used once, so a second form of the same type gets the next answer
				// for that type or is closed.
				if (i >= 0)
					answers.RemoveAt(i);
				// BeginInvoke posts the answer, so it runs after Look returns, inside the form's
				// own loop. A dialog it opens still gets answered by later ticks.
				form.BeginInvoke((MethodInvoker)delegate
				{
					try
					{
						answer(form);
					}
					catch (Exception x)
					{
						failure = failure ?? x;
						// Closing the form lets the blocked click return, so the test reaches
						// Dispose, which throws the recorded failure.
						form.Close();
					}
				});
			}
		}

		void Hidden(object sender, EventArgs e)
		{
			// Once hidden, the form leaves shown, so the next time it is shown it is answered
			// again.
			if (!((Form)sender).Visible)
				shown.Remove((Form)sender);
		}

		// Mono's file dialog: the name typed in, then Open.
		void ChooseFile(Form form)
		{
			// With no queued file, Dequeue throws, and the wrapper in Look records that as the
			// failure.
			object dialog = MainWindowTests.Field(form, "owner");
			((ComboBox)MainWindowTests.Field(dialog, "fileNameComboBox")).Text = files.Dequeue();
			((Button)MainWindowTests.Field(dialog, "openSaveButton")).PerformClick();
		}

		public void Dispose()
		{
			// The timer is stopped before the checks, so no answer runs after the test has moved
			// on.
			timer.Dispose();
			Messages.Dispose();
			if (failure != null)
				throw failure;
			// Answers or files left over fail the test, named by form type and path.
			if (answers.Count > 0 || files.Count > 0)
				throw new Exception("Not shown: " + string.Join(", ", answers.Select(a => a.Key.Name).Concat(files)));
		}
	}

	/// <summary>
	/// The main window's jobs (QuadaVo.MainForm over EvleRio.MainForm), each from the click of
	/// its button, against the web service stand-in. The work folder is set up as EvleRio.MainClass does
	/// it; the user signs in through EvleRio.LoginForm and the first start runs the complete sync.
	/// </summary>
	[Collection("DatabaseManager")]
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// standIn gives the server address and the folder that holds the work folder, the pictures
		/// and the spreadsheets.
		/// </summary>
		readonly WebServiceStandIn standIn = new WebServiceStandIn();
		readonly string folder;

		public MainWindowTests()
		{
			folder = Path.Combine(standIn.Folder, "ValmeraLister");
			// Mono's file dialog opens on the desktop folder, and asks about it when there is none.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", standIn.Folder);
			// The SessionSettings statics are shared across the collection, so each test sets them
			// all again here.
			SessionSettings.online = true;
			SessionSettings.servername = standIn.Server;
			SessionSettings.workFolder = folder + "\\";
			SessionSettings.pictureFolder = SessionSettings.workFolder + "Slike\\";
			SessionSettings.newPictureFolder = SessionSettings.pictureFolder + "Nove\\";
			SessionSettings.noImage = "100\\no-photo.jpg";
			// firstTime starts as false, and the assert after Connect shows that signing in sets
			// it.
			SessionSettings.firstTime = false;
			// The folders and files of EvleRio.MainClass.IniLoad and CheckFolder (paths with '\\').
			Assert.True(ProgramTests.CheckFolder());
			SessionSettings.managment = new Managment();
			standIn.ServePicturesTo(SessionSettings.managment.phpservice);

			Assert.True(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));
			Assert.True(SessionSettings.firstTime);
			// The Answers is disposed once the constructor returns, so a sync form that never
			// showed, or a failed answer, fails the setup.
			using (new Answers().On<SyncInProgressForm>(f => Click(f, "simpleButtonStart_Click")))
				Assert.True(new QuadaVo.MainForm(true).firstSyncSuccess);
		}

		public void Dispose()
		{
			// Clearing the variable keeps the file dialog of later runs off this test's folder.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
			standIn.Dispose();
		}

		static DatabaseManager.MainClass Db
		{
			// Reads go through the database manager that the constructor's new Managment holds.
			get { return SessionSettings.managment.dbmanager; }
		}

		/// <summary>A private field (a form's control), declared on the type or a base type; null when there is none.</summary>
		internal static object Field(object owner, string name)
		{
			// GetField on a derived type does not return the private fields of its base types, so
			// each type up the chain is searched on its own.
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null)
					return field.GetValue(owner);
			}
			return null;
		}

		/// <summary>Calls a form's click handler, as the click on its button does.</summary>
		static void Click(object form, string handler)
		{
			try
			{
				// The handler gets a null sender. A handler name that is not found gives a null
				// method and a NullReferenceException.
				form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
			}
			catch (TargetInvocationException e)
			{
				// Throwing the inner exception lets the test see the handler's own exception, such
				// as a failed assert, rather than the reflection wrapper.
				throw e.InnerException;
			}
		}

		static void Text(object form, string control, string text)
		{
			((Control)Field(form, control)).Text = text;
		}

		static void Check(object form, string control)
		{
			((CheckEdit)Field(form, control)).Checked = true;
		}

		/// <summary>A picture file as a camera gives it.</summary>
		string Picture(string name, Color colour)
		{
			string path = Path.Combine(standIn.Folder, name);
			// The picture is a 64 by 48 image in one colour, saved as JPEG.
			using (Bitmap bitmap = new Bitmap(64, 48))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.Clear(colour);
				bitmap.Save(path, ImageFormat.Jpeg);
			}
			return path;
		}

		/// <summary>The category picked in CategoryForm: the node of the subgroup, then Izaberi.</summary>
		static void PickCategory(CategoryForm f, int id)
		{
			TreeList tree = (TreeList)Field(f, "treeListCategory");
			// Only the top-level nodes of the tree are searched, and First throws when no node has
			// that Id.
			tree.FocusedNode = tree.Nodes.First(n => Convert.ToInt32(n.GetValue("Id")) == id);
			Click(f, "simpleButtonSelect_Click");
		}

		/// <summary>What AuctionsForm.Validation asks for, but the category, the extra fields and the pictures.</summary>
		static void FillAuction(AuctionsForm f, string naziv)
		{
			Text(f, "textEditSubject", naziv);
			((DateEdit)Field(f, "dateEditStart")).EditValue = ((TimeEdit)Field(f, "timeEditTimeStart")).EditValue;
			Text(f, "textEditPrice", "1500");
			Text(f, "memoEditDescription", "Ispravan, baterija nova.");
			((RadioGroup)Field(f, "radioGroupState")).SelectedIndex = 1;
			Check(f, "checkEditPosta");
			Check(f, "checkEditSlanjePouzecem");
		}

		/// <summary>A new auction as the user makes it: Nova aukcija, the fields, a category without extra fields, a picture of each colour, Snimi.</summary>
		void NewAuction(string naziv, int podGrupa, Action<AuctionsForm> more, params Color[] pictures)
		{
			// Each add click opens a file dialog that is answered with the next queued picture, so
			// the pictures are queued in the same order as the clicks.
			Answers answers = new Answers().On<AuctionsForm>(f =>
			{
				FillAuction(f, naziv);
				Click(f, "simpleButtonCategory_Click");
				foreach (Color colour in pictures)
					Click(f, "simpleButtonAdd_Click");
				if (more != null)
					more(f);
				Click(f, "simpleButtonSave_Click");
			}).On<CategoryForm>(f => PickCategory(f, podGrupa));
			foreach (Color colour in pictures)
				answers.File(Picture(naziv + colour.Name + ".jpg", colour));
			using (answers)
				Click(new QuadaVo.MainForm(false), "simpleButtonNew_Click");
		}

		static ValmeraPredmet Listing(string naziv)
		{
			// Single throws unless exactly one listing has that title.
			return Db.GetValmeraPredmeti("").Single(p => p.Naziv == naziv);
		}

		/// <summary>The rows the main window lists.</summary>
		static ValmeraPredmetCheckKolekcija Rows(QuadaVo.MainForm main)
		{
			return (ValmeraPredmetCheckKolekcija)Field(main, "lpc");
		}

		/// <summary>The row clicked in a grid (the focused one).</summary>
		static void SelectRow(object form, string grid, int row)
		{
			// The grid control holds a DataGridView in its field "grid". Setting CurrentCell
			// focuses the row.
			DataGridView view = (DataGridView)Field(Field(form, grid), "grid");
			view.CurrentCell = view.Rows[row].Cells[0];
		}

		static void SelectRow(QuadaVo.MainForm main, string naziv)
		{
			// A title that is not listed gives an index of -1, and Rows[-1] throws.
			SelectRow(main, "gridControlMain", Rows(main).ToList().FindIndex(p => p.Naziv == naziv));
		}

		/// <summary>The check box of the row ticked (the grid writes it to the row at once).</summary>
		static void Tick(ValmeraPredmetCheckKolekcija rows, params string[] nazivi)
		{
			foreach (ValmeraPredmetCheck row in rows)
				row.Check = nazivi.Contains(row.Naziv);
		}

		/// <summary>A sync from the main window's button, started in SyncInProgressForm.</summary>
		static Answers Sync(QuadaVo.MainForm main, string button, Answers answers)
		{
			// Disposing the answers here throws any failure, while the returned object still gives
			// Seen and the message texts.
			using (answers.On<SyncInProgressForm>(f => Click(f, "simpleButtonStart_Click")))
				Click(main, button);
			return answers;
		}

		string Template
		{
			get { return SessionSettings.GetPostTemplate(); }
		}

		/// <summary>A spreadsheet (.xlsx, one sheet) of the rows given: numbers as number cells, the rest as text.</summary>
		string Spreadsheet(string name, params string[][] rows)
		{
			// The parts are written to a folder, and the package is the same name with .xlsx
			// added.
			string parts = Path.Combine(standIn.Folder, name), path = parts + ".xlsx";
			Directory.CreateDirectory(Path.Combine(parts, "_rels"));
			Directory.CreateDirectory(Path.Combine(parts, "xl", "_rels"));
			Directory.CreateDirectory(Path.Combine(parts, "xl", "worksheets"));
			const string head = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>", package = "http://schemas.openxmlformats.org/package/2006/", office = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
			File.WriteAllText(Path.Combine(parts, "[Content_Types].xml"), head + "<Types xmlns=\"" + package + "content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
			File.WriteAllText(Path.Combine(parts, "_rels", ".rels"), head + "<Relationships xmlns=\"" + package + "relationships\"><Relationship Id=\"rId1\" Type=\"" + office + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
			File.WriteAllText(Path.Combine(parts, "xl", "workbook.xml"), head + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + office + "\"><sheets><sheet name=\"Aukcije\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
			File.WriteAllText(Path.Combine(parts, "xl", "_rels", "workbook.xml.rels"), head + "<Relationships xmlns=\"" + package + "relationships\"><Relationship Id=\"rId1\" Type=\"" + office + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
			double number;
			// Cells that parse as invariant numbers, such as "101" or "3500", become number cells,
			// while "1.500 din" stays text. Cell text goes into the XML unescaped, so it must not
			// contain & or <.
			string data = string.Concat(rows.Select(row => "<row>" + string.Concat(row.Select(cell => double.TryParse(cell, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number)
				? "<c><v>" + cell + "</v></c>" : "<c t=\"inlineStr\"><is><t>" + cell + "</t></is></c>")) + "</row>"));
			File.WriteAllText(Path.Combine(parts, "xl", "worksheets", "sheet1.xml"), head + "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + data + "</sheetData></worksheet>");
			// CreateFromDirectory throws if the .xlsx already exists, so each spreadsheet name is
			// used once per test.
			ZipFile.CreateFromDirectory(parts, path);
			return path;
		}

		[Fact]
		public void NewAuctionWithCategoryExtraFieldsAndTwoPicturesIsSavedAndOneWithoutNameIsRefused()
		{
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			using (Answers answers = new Answers().On<AuctionsForm>(f =>
			{
				// A title of one space counts as no title.
				FillAuction(f, " ");
				Click(f, "simpleButtonSave_Click");
				// A refused save leaves the form open, so the answer closes it, as it does below.
				f.Close();
			}))
			{
				Click(main, "simpleButtonNew_Click");
				Assert.Equal(new[] { "Unesite naslov aukcije." }, answers.Messages.Texts);
			}
			// A price that is not a number is reported, and the form stays open with what was typed.
			using (Answers answers = new Answers().On<AuctionsForm>(f =>
			{
				FillAuction(f, "Sat");
				// A price that is not a number gets the message "Error 0001".
				Text(f, "textEditPrice", "hiljadu");
				Click(f, "simpleButtonSave_Click");
				Assert.True(f.Visible);
				f.Close();
			}))
			{
				Click(main, "simpleButtonNew_Click");
				Assert.StartsWith("Error 0001: ", Assert.Single(answers.Messages.Texts));
			}
			// Neither refused save stored a listing.
			Assert.Empty(Db.GetValmeraPredmeti(""));

			string prednja = Picture("prednja.jpg", Color.Red), zadnja = Picture("zadnja.jpg", Color.Blue);
			using (new Answers().On<AuctionsForm>(f =>
			{
				FillAuction(f, "Lenovo ThinkPad T480");
				Click(f, "simpleButtonCategory_Click");
				// Laptopovi: Proizvođač (one choice, required), Model (text), Priključci (several)
				UserControlAdditionalFields[] polja = (UserControlAdditionalFields[])Field(f, "AdditionalFieldsArray");
				((LookUpEdit)Field(polja[0], "lookUpEditMain")).EditValue = 2;
				Text(polja[1], "textEditMain", "T480");
				((CheckEdit[])Field(polja[2], "CheckTable"))[1].Checked = true;
				Click(f, "simpleButtonAdd_Click");
				Click(f, "simpleButtonAdd_Click");
				Click(f, "simpleButtonSave_Click");
			}).On<CategoryForm>(f => PickCategory(f, 301)).File(prednja).File(zadnja))
				Click(main, "simpleButtonNew_Click");

			ValmeraPredmet predmet = Assert.Single(Db.GetValmeraPredmeti(""));
			Assert.Equal("Lenovo ThinkPad T480", predmet.Naziv);
			// An Id of -1 marks a listing that is not yet on the site. After a sync the site gives
			// it a positive Id.
			Assert.Equal(-1, predmet.Id);
			Assert.Equal(301, predmet.IdPodGrupa);
			Assert.Equal(1500, predmet.PocetnaCena);
			ValmeraFajlKolekcija fajlovi = Db.GetValmeraFajlovi("");
			Assert.Equal(new[] { "prednja.jpg", "zadnja.jpg" }, fajlovi.Select(x => x.Naziv));
			Assert.All(fajlovi, x => Assert.Equal(predmet.Uid, x.UidPredmet));
			// The first picture added becomes the listing's main file.
			Assert.Equal(fajlovi[0].Uid, predmet.UidFajlGlavni);
			// The pictures are copied to Slike/Nove, named by the file's Uid.
			Assert.All(fajlovi, x => Assert.True(File.Exists(Path.Combine(folder, "Slike", "Nove", x.Uid + ".jpg"))));
			// Three chosen values are stored for this listing across its extra fields.
			Assert.Equal(new[] { 2, 5, 7 }, Db.GetValmeraPoljeSemaIzabrano("").Where(x => x.UidPredmet == predmet.Uid).Select(x => x.IdPoljeSemaVrednost).OrderBy(x => x));

			// Priključci with a free-text value, which is listed first: ticked, it shows its box and keeps the text typed.
			Assert.True(Db.InsertValmeraPoljeSemaVrednosti(new ValmeraPoljeSemaVrednostKolekcija { new ValmeraPoljeSemaVrednost { Id = 9, Naziv = "Drugo", JeDozvoljenUnosVrednost = true, Uid = "psv-9" } }));
			// Link row 9 ties value 9 to schema 3, and it is active.
			Assert.True(Db.InsertValmeraPoljeSemaImaVrednosti(new ValmeraPoljeSemaImaVrednostKolekcija { new ValmeraPoljeSemaImaVrednost { Id = 9, IdPoljeSema = 3, IdPoljeSemaVrednost = 9, IdPoljeVrsta = 3, JeAktivan = true } }));
			using (new Answers().On<AuctionsForm>(f =>
			{
				FillAuction(f, "Dell XPS 13");
				Click(f, "simpleButtonCategory_Click");
				UserControlAdditionalFields[] polja = (UserControlAdditionalFields[])Field(f, "AdditionalFieldsArray");
				((LookUpEdit)Field(polja[0], "lookUpEditMain")).EditValue = 1;
				((CheckEdit[])Field(polja[2], "CheckTable"))[0].Checked = true;
				Assert.True(((Control)Field(polja[2], "textEditOther")).Visible);
				Text(polja[2], "textEditOther", "Thunderbolt");
				Click(f, "simpleButtonAdd_Click");
				Click(f, "simpleButtonSave_Click");
			}).On<CategoryForm>(f => PickCategory(f, 301)).File(prednja))
				Click(main, "simpleButtonNew_Click");
			Assert.Equal("Thunderbolt", Db.GetValmeraPoljeSemaIzabrano("").Single(x => x.IdPoljeSemaVrednost == 9).Vrednost);
		}

		[Fact]
		public void EditChangesThePriceAndRemovesAPictureAndAFinishedAuctionStartsAgain()
		{
			NewAuction("Džepni sat", 101, null, Color.Red, Color.Blue);
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			SelectRow(main, "Džepni sat");
			using (new Answers().On<AuctionsForm>(f =>
			{
				Text(f, "textEditPrice", "2000");
				// Item 1 is the second picture added, the blue one.
				GalleryItem zadnja = ((GalleryControl)Field(f, "galleryControlPicture")).Gallery.GetAllItems()[1];
				// GalleryItem's Checked setter is not public, so it is set through reflection.
				typeof(GalleryItem).GetProperty("Checked", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(zadnja, true);
				Click(f, "simpleButtonDelete_Click");
				Click(f, "simpleButtonSave_Click");
			}))
				Click(main, "simpleButtonEdit_Click");
			ValmeraPredmet sat = Listing("Džepni sat");
			Assert.Equal(2000, sat.PocetnaCena);
			ValmeraFajl ostala = Assert.Single(Db.GetValmeraFajlovi(""));
			// Once the first picture is deleted, the picture that is left becomes the main one.
			Assert.True(ostala.JeGlavni);
			Assert.Equal(new[] { ostala.Uid + ".jpg" }, Directory.GetFiles(Path.Combine(folder, "Slike", "Nove")).Select(Path.GetFileName));

			// Ended on the site unsold, as a sync brings it: Aktiviraj ponovo starts it again in 15 minutes.
			sat.Id = 4242;
			sat.Prodat = 1;
			sat.DatumPocetka = DateTime.Now.AddDays(-8);
			sat.DatumIsteka = DateTime.Now.AddDays(-1);
			Db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { sat });
			main = new QuadaVo.MainForm(false);
			SelectRow(main, "Džepni sat");
			using (new Answers().On<AuctionsForm>(f => Click(f, "simpleButtonAktivirajPonovo_Click")))
				Click(main, "simpleButtonEdit_Click");
			sat = Listing("Džepni sat");
			Assert.Equal(0, sat.Prodat);
			// The range of 14 to 16 minutes allows for the time the test takes.
			Assert.InRange(sat.DatumPocetka, DateTime.Now.AddMinutes(14), DateTime.Now.AddMinutes(16));
			// The seven days between start and end carry over from the listing's duration.
			Assert.Equal(sat.DatumPocetka.AddDays(7), sat.DatumIsteka);

			// Started, with bids on the site: Snimi keeps its starting price, bids and highest bidder.
			sat.DatumPocetka = DateTime.Now.AddDays(-1);
			sat.BrojBidova = 3;
			sat.NajveciBid = 2600;
			sat.IdKorisnikNajveciBid = 77;
			Db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { sat });
			// The file is moved to the listing's new Id, so it stays attached to the listing.
			ostala.IdPredmet = sat.Id;
			Db.UpdateValmeraFajlovi(new ValmeraFajlKolekcija { ostala });
			main = new QuadaVo.MainForm(false);
			SelectRow(main, "Džepni sat");
			using (new Answers().On<AuctionsForm>(f => Click(f, "simpleButtonSave_Click")))
				Click(main, "simpleButtonEdit_Click");
			sat = Listing("Džepni sat");
			// Saving keeps the starting price of 2000 and leaves the bid count, highest bid and
			// bidder as the sync wrote them.
			Assert.Equal(new double[] { 2000, 2600, 3, 77 }, new double[] { sat.PocetnaCena, sat.NajveciBid, sat.BrojBidova, sat.IdKorisnikNajveciBid });
		}

		[Fact]
		public void DeleteRemovesTheTickedAuctionsWithTheirPictures()
		{
			NewAuction("Sat", 101, null, Color.Red);
			NewAuction("Sto", 102, null, Color.Green);
			NewAuction("Lampa", 102, null, Color.Blue);
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			Tick(Rows(main), "Sat", "Lampa");
			Click(main, "simpleButtonDelete_Click");
			// Both the listed rows and the database hold only Sto.
			Assert.Equal(new[] { "Sto" }, Rows(main).Select(p => p.Naziv));
			Assert.Equal(new[] { "Sto" }, Db.GetValmeraPredmeti("").Select(p => p.Naziv));
			ValmeraFajl ostala = Assert.Single(Db.GetValmeraFajlovi(""));
			// Only Sto's picture is left in Nove.
			Assert.Equal(new[] { ostala.Uid + ".jpg" }, Directory.GetFiles(Path.Combine(folder, "Slike", "Nove")).Select(Path.GetFileName));
		}

		[Fact]
		public void FilterListsTheAuctionsOfTheCategoryStartDatesAndShipping()
		{
			NewAuction("Sat", 101, null, Color.Red);
			NewAuction("Roman", 201, null, Color.Green);
			// This listing starts in three days, past the upper start bound the filter sets.
			NewAuction("Sat posle", 101, f => ((DateEdit)Field(f, "dateEditStart")).EditValue = DateTime.Now.AddDays(3), Color.Blue);
			// This listing is picked up in person, with no post and no cash on delivery.
			NewAuction("Sat lično", 101, f =>
			{
				((CheckEdit)Field(f, "checkEditPosta")).Checked = false;
				Check(f, "checkEditLicnoPreuzimanjeSlanje");
				((CheckEdit)Field(f, "checkEditSlanjePouzecem")).Checked = false;
			}, Color.Yellow);
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			// In a day-first culture, as on a Serbian Windows.
			CultureInfo before = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("sr-Latn-RS");
			try
			{
				using (new Answers().On<FilterForm>(f =>
				{
					Click(f, "simpleButtonCategory_Click");
					((DateEdit)Field(f, "dateEditStartTo")).EditValue = DateTime.Now.AddDays(1);
					Check(f, "checkEditPosta");
					Click(f, "simpleButtonFilter_Click");
				}).On<CategoryForm>(f => PickCategory(f, 101)))
					Click(main, "simpleButtonFilter_Click");
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = before;
			}
			Assert.Equal(new[] { "Sat" }, Rows(main).Select(p => p.Naziv));
			DataGridView grid = (DataGridView)Field(Field(main, "gridControlMain"), "grid");
			// Column 2 shows the group and subgroup path of the listing.
			Assert.Equal("Antikviteti>Satovi", grid.Rows[0].Cells[2].FormattedValue);

			// Odustani shows them all again.
			using (new Answers().On<FilterForm>(f => Click(f, "simpleButtonClose_Click")))
				Click(main, "simpleButtonFilter_Click");
			// Closing the form without filtering lists all four again.
			Assert.Equal(4, Rows(main).Count);
		}

		[Fact]
		public void GroupChangeSetsPriceAndDurationOfTheTickedAuctions()
		{
			NewAuction("Sat", 101, null, Color.Red);
			NewAuction("Sto", 102, null, Color.Green);
			NewAuction("Lampa", 102, null, Color.Blue);
			using (new Answers().On<GroupChangeForm>(f =>
			{
				// The ticks are made in the form's own collection, not in the main window's.
				Tick((ValmeraPredmetCheckKolekcija)Field(f, "valmeraPredmetCheckKolekcija"), "Sat", "Lampa");
				Check(f, "checkEditIs2");
				// Left empty, the price is asked for.
				Text(f, "textEditPrice", "");
				Click(f, "simpleButtonIzmeni_Click");
				Text(f, "textEditPrice", "2500");
				Check(f, "checkEditIs3");
				((LookUpEdit)Field(f, "lookUpEditDuration")).EditValue = 10;
				Click(f, "simpleButtonIzmeni_Click");
			}))
				Click(new QuadaVo.MainForm(false), "simpleButtonGroupChange_Click");
			foreach (string naziv in new[] { "Sat", "Lampa" })
			{
				ValmeraPredmet p = Listing(naziv);
				Assert.Equal(2500, p.PocetnaCena);
				Assert.Equal(10, p.Trajanje);
				// The end is the start plus the 10 days chosen.
				Assert.Equal(p.DatumPocetka.AddDays(10), p.DatumIsteka);
			}
			// Sto was not ticked, so it keeps FillAuction's price of 1500 and a duration of 7.
			Assert.Equal(1500, Listing("Sto").PocetnaCena);
			Assert.Equal(7, Listing("Sto").Trajanje);
		}

		[Fact]
		public void SpreadsheetRowsBecomeAuctionsFromExcelAndABadNumberIsReported()
		{
			string[] naslovi = { "Naziv", "Opis", "Potkategorija", "Početna Cena", "Trajanje" };
			// A header row followed by two rows, with subgroups 101 and 201.
			string dobra = Spreadsheet("aukcije", naslovi, new[] { "Zidni sat", "Radi, star 50 godina.", "101", "3500", "10" }, new[] { "Na Drini ćuprija", "Prvo izdanje.", "201", "800", "5" });
			string losa = Spreadsheet("losa", naslovi, new[] { "Ručni sat", "Ispravan.", "101", "1.500 din", "7" });
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			using (new Answers().File(dobra))
				Click(main, "simpleButtonImport_Click");
			// Both rows are listed, in the spreadsheet's order.
			Assert.Equal(new[] { "Zidni sat", "Na Drini ćuprija" }, Rows(main).Select(p => p.Naziv));
			ValmeraPredmet sat = Listing("Zidni sat");
			Assert.True(sat.FromExcel);
			Assert.Equal(-1, sat.Id);
			Assert.Equal(101, sat.IdPodGrupa);
			Assert.Equal(3500, sat.PocetnaCena);
			Assert.Equal(10, sat.Trajanje);
			Assert.True(Listing("Na Drini ćuprija").FromExcel);

			using (Answers answers = new Answers().File(losa))
			{
				Click(main, "simpleButtonImport_Click");
				// The text cell "1.500 din" cannot be read as a price.
				Assert.StartsWith("Error 0029: XlsRow: ", Assert.Single(answers.Messages.Texts));
			}
			// The bad file added no listing.
			Assert.Equal(2, Db.GetValmeraPredmeti("").Count);
		}

		[Fact]
		public void RatingsOfSoldAuctionsAreStoredThenSentAndTheRefusedOnesListed()
		{
			NewAuction("Sat", 101, null, Color.Red);
			NewAuction("Sto", 102, null, Color.Green);
			// The sync sends both listings, so they get site Ids before they are sold.
			Sync(new QuadaVo.MainForm(false), "simpleButtonSync_Click", new Answers());
			// Both sold to the buyer 2 on the site; Sto the site's user has rated already.
			foreach (string naziv in new[] { "Sat", "Sto" })
			{
				ValmeraPredmet p = Listing(naziv);
				p.Prodat = 1;
				p.IdKorisnikNajveciBid = 2;
				Db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { p });
			}
			Dictionary<int, string> odbijene = new Dictionary<int, string>();
			// A rating for Sto goes to the site directly. The empty odbijene shows that the site
			// took it.
			SessionSettings.managment.phpservice.SetOcene(Template, new Ocene { new Ocena { Id = -1, IdPredmet = Listing("Sto").Id, OcenaValue = 1, Komentar = "OK", IdKorisnik = 2 } }, ref odbijene);
			Assert.Empty(odbijene);

			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			using (new Answers().On<GroupChangeScoreForm>(f =>
			{
				Tick((ValmeraPredmetCheckKolekcija)Field(f, "valmeraPredmetCheckKolekcija"), "Sat", "Sto");
				((RadioGroup)Field(f, "radioGroupMain")).SelectedIndex = 0;
				Text(f, "memoEditKomentar", "Brzo plaćeno, preporuka.");
				Click(f, "simpleButtonIzmeni_Click");
			}))
				Click(main, "simpleButtonGroupScore_Click");
			Ocene ocene = Db.GetOcenaKolekcija("");
			Assert.Equal(2, ocene.Count);
			// The ratings are stored locally with Id -1 until they are sent.
			Assert.All(ocene, o => Assert.Equal(new object[] { -1, 1, 2, "Brzo plaćeno, preporuka." }, new object[] { o.Id, o.OcenaValue, o.IdKorisnik, o.Komentar }));

			OceneError neocenjene = null;
			Answers sync = Sync(main, "simpleButtonSync_Click", new Answers().On<NotScoreForm>(f =>
			{
				// NotScoreForm's "oe" field holds the ratings the site refused.
				neocenjene = (OceneError)Field(f, "oe");
				Click(f, "simpleButtonOK_Click");
			}));
			Assert.Contains("SyncReportForm", sync.Seen);
			OcenaError neocenjena = Assert.Single(neocenjene);
			Assert.Equal(new[] { "Sto", "Predmet je već ocenjen" }, new[] { neocenjena.Naziv, neocenjena.Opis });
			// Sat's rating reached the site with the comment and the buyer.
			Ocena poslata = SessionSettings.managment.phpservice.GetOcene(Template).Single(o => o.IdPredmet == Listing("Sat").Id);
			Assert.Equal("Brzo plaćeno, preporuka.", poslata.Komentar);
			Assert.Equal(2, poslata.IdKorisnik);
		}

		/// <summary>A listing put on the site (not by this lister), with a picture on the picture host.</summary>
		ValmeraPredmet ListedOnTheSite(string naziv, int podGrupa)
		{
			ValmeraWebPackage package = new ValmeraWebPackage { WebServiceInfo = new WebServiceInfo() };
			package.ValmeraPredmet = ObjectTranslator.Translate(new XlsRow(naziv, "Sa sajta.", podGrupa, 700, DateTime.Now.AddHours(1), 7));
			package.ValmeraPredmet.FromExcel = false;
			package.ValmeraFajlKolekcija.Add(new ValmeraFajl { Id = -1, Uid = Guid.NewGuid().ToString(), UidPredmet = package.ValmeraPredmet.Uid, IdFajlGrupa = 1, Naziv = "sajt.jpg", JeGlavni = true });
			ValmeraWebPackages packages = new ValmeraWebPackages { package };
			// The packages come back by ref with the Ids the site gave, which the file's Id below
			// comes from.
			SessionSettings.managment.phpservice.SetValmeraPackage(Template, ref packages);
			string site = Path.Combine(standIn.Folder, "sajt") + "/";
			ValmeraFajl fajl = packages[0].ValmeraFajlKolekcija[0];
			// Pictures sit in a subfolder named by the file's Id modulo 100, so Id 1234 goes to
			// "34".
			Directory.CreateDirectory(site + fajl.Id % 100);
			File.Copy(Picture("sajt.jpg", Color.Gray), SessionSettings.managment.phpservice.GetFilePath(fajl, site, site));
			// The upload is expected to return 0.
			Assert.Equal(0, SessionSettings.managment.phpservice.UploadValmeraFile(packages[0].ValmeraFajlKolekcija, Template, site, site));
			return packages[0].ValmeraPredmet;
		}

		string Master
		{
			get { return Path.Combine(folder, Common.LocalDBPath[MDBType.MasterValmera]); }
		}

		[Fact]
		public void SyncSendsNewAuctionsWithPicturesBringsTheSitesListsTheRefusedReportsAndCompacts()
		{
			NewAuction("Sat", 101, null, Color.Red, Color.Blue);
			NewAuction("Pokvaren", 101, null, Color.Green);
			// Its subgroup gone from the site: the site refuses it.
			ValmeraPredmet pokvaren = Listing("Pokvaren");
			pokvaren.IdPodGrupa = 999;
			// The site has no subgroup 999, so it refuses this listing.
			Db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { pokvaren });
			ValmeraPredmet knjiga = ListedOnTheSite("Knjiga", 201);
			// Rows imported and removed leave free room in the database file.
			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			string[] naslovi = { "Naziv", "Opis", "Potkategorija", "Početna Cena", "Trajanje" };
			// A header row followed by 150 rows, all imported and then deleted, leaves free room
			// in the database file.
			using (new Answers().File(Spreadsheet("mnogo", new[] { naslovi }.Concat(Enumerable.Range(1, 150).Select(i => new[] { "Uvezen " + i, "Opis", "101", "100", "7" })).ToArray())))
				Click(main, "simpleButtonImport_Click");
			Tick(Rows(main), Rows(main).Where(p => p.FromExcel).Select(p => p.Naziv).ToArray());
			Click(main, "simpleButtonDelete_Click");
			// The size before the sync, which compacting should reduce.
			long size = new FileInfo(Master).Length;

			string[] neposlate = null;
			Answers answers = Sync(main, "simpleButtonSync_Click", new Answers().On<NotSyncForm>(f =>
			{
				neposlate = ((ValmeraPredmetKolekcija)Field(f, "lpk")).Select(p => p.Naziv).ToArray();
				Click(f, "simpleButtonOK_Click");
			}));
			Assert.Contains("Cena za pokretanje aukcija biće obračunata po aktuelnom cenovniku na sajtu.", answers.Messages.Texts);
			Assert.Equal(new[] { "Pokvaren" }, neposlate);
			Assert.Contains("SyncReportForm", answers.Seen);

			// Sat went up with its pictures, and came back with the site's ids.
			ValmeraPredmet sat = Listing("Sat");
			// A positive Id is the one the site gave.
			Assert.True(sat.Id > 0);
			Assert.Equal(sat.Uid, SessionSettings.managment.phpservice.GetValmeraPredmeti(Template).Single(p => p.Id == sat.Id).Uid);
			ValmeraFajlKolekcija slike = Db.GetValmeraFajlovi(" AND IDPredmet = " + sat.Id);
			Assert.Equal(2, slike.Count);
			foreach (ValmeraFajl slika in slike)
			{
				// A local picture is stored as Slike/<Id modulo 100>/<Id>.jpg, and the site keeps
				// an "originalslika-" copy.
				Assert.True(File.Exists(Path.Combine(folder, "Slike", (slika.Id % 100).ToString(), slika.Id + ".jpg")));
				Assert.True(File.Exists(Path.Combine(standIn.Folder, "data", "slike", "originalslika-" + slika.Id + ".jpg")));
			}
			// The refused listing keeps its local Id of -1.
			Assert.Equal(-1, Listing("Pokvaren").Id);
			// Knjiga came down with its picture.
			Assert.Equal(knjiga.Id, Listing("Knjiga").Id);
			ValmeraFajl sajt = Assert.Single(Db.GetValmeraFajlovi(" AND IDPredmet = " + knjiga.Id));
			Assert.True(File.Exists(Path.Combine(folder, "Slike", (sajt.Id % 100).ToString(), sajt.Id + ".jpg")));
			// Compacting after the sync left the file smaller than before it.
			Assert.True(new FileInfo(Master).Length < size);

			// One listing brought down again from the site leaves the other listings' pictures and field values as they are.
			ValmeraWebPackage naSajtu = new ValmeraWebPackage { WebServiceInfo = new WebServiceInfo() };
			naSajtu.ValmeraPredmet = SessionSettings.managment.phpservice.GetValmeraPredmeti(Template).Single(p => p.Id == knjiga.Id);
			naSajtu.ValmeraFajlKolekcija.Add(sajt);
			// A field value is sent with Knjiga, so the update below can be checked for what it
			// leaves alone.
			naSajtu.ValmeraPoljeSemaIzabranoKolekcija.Add(new ValmeraPoljeSemaIzabrano { Id = -1, Uid = Guid.NewGuid().ToString(), IdPredmet = knjiga.Id, UidPredmet = knjiga.Uid, IdPoljeSemaVrednost = 1, Vrednost = "", JeAktivan = true });
			ValmeraWebPackages packages = new ValmeraWebPackages { naSajtu };
			SessionSettings.managment.phpservice.SetValmeraPackage(Template, ref packages);
			SyncHelper helper = new SyncHelper();
			// Both collections are filled before a single listing is updated.
			Assert.True(helper.FillServerCollection() && helper.FillLocalCollection());
			// Only Sat is updated. Sat's two files, Knjiga's one file and Knjiga's empty field
			// values are checked below.
			Assert.True(helper.UpdateLocalFromServer(Listing("Sat")));
			Assert.Equal(2, Db.GetValmeraFajlovi(" AND IDPredmet = " + sat.Id).Count);
			Assert.Single(Db.GetValmeraFajlovi(" AND IDPredmet = " + knjiga.Id));
			Assert.Empty(Db.GetValmeraPoljeSemaIzabrano(" AND IDPredmet = " + knjiga.Id));
		}

		[Fact]
		public void SyncOfTheTickedAuctionsShowsTheOnesChangedOnBothSidesAndEachChoiceWins()
		{
			NewAuction("Sat", 101, null, Color.Red);
			NewAuction("Sto", 102, null, Color.Green);
			// This sync sends Sat and Sto. Lampa is made after it and stays local.
			Sync(new QuadaVo.MainForm(false), "simpleButtonSync_Click", new Answers());
			NewAuction("Lampa", 102, null, Color.Blue);
			// Renamed here, and the price changed on the site, for both.
			foreach (string naziv in new[] { "Sat", "Sto" })
			{
				ValmeraPredmet p = Listing(naziv);
				p.Naziv = naziv + " (izmenjen)";
				Db.UpdateValmeraPredmeti(new ValmeraPredmetKolekcija { p });
				ValmeraWebPackage package = new ValmeraWebPackage { WebServiceInfo = new WebServiceInfo() };
				package.ValmeraPredmet = SessionSettings.managment.phpservice.GetValmeraPredmeti(Template).Single(x => x.Id == p.Id);
				package.ValmeraPredmet.PocetnaCena = 999;
				foreach (ValmeraFajl fajl in SessionSettings.managment.phpservice.GetValmeraFajlovi(Template).Where(x => x.IdPredmet == p.Id))
					package.ValmeraFajlKolekcija.Add(fajl);
				ValmeraWebPackages packages = new ValmeraWebPackages { package };
				SessionSettings.managment.phpservice.SetValmeraPackage(Template, ref packages);
			}

			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			// Only the two renamed listings are ticked.
			Tick(Rows(main), "Sat (izmenjen)", "Sto (izmenjen)");
			string[] uKonfliktu = null;
			Sync(main, "simpleButtonSyncSelected_Click", new Answers().On<ResolveConflictForm>(f =>
			{
				List<string> nazivi = ((ValmeraPredmetKolekcija)Field(f, "listPredmet")).Select(p => p.Naziv).ToList();
				uKonfliktu = nazivi.ToArray();
				// Each row gets its own choice: the site wins for Sat and the lister wins for Sto.
				SelectRow(f, "gridControlPredmet", nazivi.IndexOf("Sat (izmenjen)"));
				Click(f, "simpleButtonSingleServer_Click");
				SelectRow(f, "gridControlPredmet", nazivi.IndexOf("Sto (izmenjen)"));
				Click(f, "simpleButtonSingleLocal_Click");
				Click(f, "simpleButtonOK_Click");
			}));
			// The order of the listed conflicts does not matter.
			Assert.Equal(new[] { "Sat (izmenjen)", "Sto (izmenjen)" }, uKonfliktu.OrderBy(x => x));

			// The site's Sat came down; the lister's Sto went up.
			ValmeraPredmetKolekcija naSajtu = SessionSettings.managment.phpservice.GetValmeraPredmeti(Template);
			// The site's version came down, bringing back the old name and the price of 999.
			Assert.Equal(new object[] { "Sat", 999.0 }, new object[] { Listing("Sat").Naziv, Listing("Sat").PocetnaCena });
			ValmeraPredmet sto = naSajtu.Single(p => p.Uid == Listing("Sto (izmenjen)").Uid);
			// The local version went up, so the site now has the new name and the price of 1500.
			Assert.Equal(new object[] { "Sto (izmenjen)", 1500.0 }, new object[] { sto.Naziv, sto.PocetnaCena });
			// Lampa was not ticked: not sent.
			Assert.DoesNotContain(naSajtu, p => p.Naziv == "Lampa");
			Assert.Equal(-1, Listing("Lampa").Id);
		}

		[Fact]
		public void SyncStoppedByAFailingStepLeavesTheLocalDatabaseAsItWas()
		{
			NewAuction("Sat", 101, null, Color.Red);
			// The site keeps a listing whose start the lister cannot read.
			using (System.Net.WebClient site = new System.Net.WebClient())
				site.UploadValues(standIn.Server + "ValmeraLister/WS/wsUpsertPredmet.php", new System.Collections.Specialized.NameValueCollection
				{
					{ "IDKorisnik", SessionSettings.idUser.ToString() }, { "LoginString", SessionSettings.loginString },
					{ "XMLString", "<NewDataSet><WebPackage><ValmeraPredmet><id>-1</id><naziv>Sa greškom</naziv><idPodGrupa>101</idPodGrupa><datumPocetka>sutra</datumPocetka></ValmeraPredmet></WebPackage></NewDataSet>" }
				});
			// The file's bytes before the sync, compared byte for byte after it.
			byte[] pre = File.ReadAllBytes(Master);
			Answers answers = new Answers();
			// What the step had written before it failed: the rollback must take it back too.
			answers.Messages.Shown = text => Db.InsertValmeraPredmeti(new ValmeraPredmetKolekcija { Listing("Sat") });
			Sync(new QuadaVo.MainForm(false), "simpleButtonSync_Click", answers);
			// The failing step shows one message, "Error 0003", and no report follows.
			Assert.StartsWith("Error 0003: SyncHelper: ", Assert.Single(answers.Messages.Texts));
			Assert.DoesNotContain("SyncReportForm", answers.Seen);
			Assert.Equal(pre, File.ReadAllBytes(Master));
			Assert.Equal(-1, Listing("Sat").Id);

			// The helper's own runs stop at the same step and put the database back too.
			using (Dialogs messages = new Dialogs())
			{
				// Each of the four runs stops at the same step and shows one message.
				new SyncHelper().FirstSynchronization();
				new SyncHelper().PartialSynchronization();
				new SyncHelper().FullSynchronization();
				new SyncHelper().Sync();
				Assert.Equal(4, messages.Texts.Count);
			}
			// After all four runs, the file is byte for byte as it was.
			Assert.Equal(pre, File.ReadAllBytes(Master));
		}
	}
}
