using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EvleRio;
using Microsoft.Win32;
using Shared;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The program's start through its own classes: the work folder, the login against
	/// the web service stand-in, the local database check, the password refresh and the first
	/// complete synchronisation. SessionSettings and the database path are statics, so the class
	/// shares the collection of the other database tests.
	/// </summary>
	[Collection("DatabaseManager")]
	public class ProgramTests : IDisposable
	{
		readonly string folder = Path.Combine(Path.GetTempPath(), "ProgramTests" + Guid.NewGuid().ToString("N"));
		WebServiceStandIn standIn;

		/// <summary>
		/// As MainClass.IniLoad, with the work folder in a temporary folder instead of the roaming
		/// application data.
		/// </summary>
		public ProgramTests()
		{
			Directory.CreateDirectory(folder);
			SessionSettings.workFolder = folder + "\\ValmeraLister\\";
			SessionSettings.pictureFolder = SessionSettings.workFolder + "Slike\\";
			SessionSettings.newPictureFolder = SessionSettings.pictureFolder + "Nove\\";
			SessionSettings.noImage = "100\\no-photo.jpg";
			SessionSettings.firstTime = false;
			SessionSettings.isChangePassword = false;
			SessionSettings.tryConnect = false;
			SessionSettings.isConnect = false;
			SessionSettings.servername = "http://127.0.0.1:1/";
		}

		public void Dispose()
		{
			if (standIn != null)
				standIn.Dispose();
			Directory.Delete(folder, true);
		}

		/// <summary>The stand-in on a free port as the server name, and the work folder made.</summary>
		void Start()
		{
			standIn = new WebServiceStandIn();
			SessionSettings.servername = standIn.Server;
			SessionSettings.managment = new Managment();
			Assert.True(CheckFolder());
		}

		/// <summary>
		/// MainClass's constructor runs the whole program, so its private folder step is reached on
		/// an instance made without it.
		/// </summary>
		internal static bool CheckFolder()
		{
			return (bool)typeof(EvleRio.MainClass).GetMethod("CheckFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Program(), null);
		}

		static EvleRio.MainClass Program()
		{
			return (EvleRio.MainClass)FormatterServices.GetUninitializedObject(typeof(EvleRio.MainClass));
		}

		static string Md5(string text)
		{
			return new ValmeraLogin.LoginHelper().GetMd5Hash(text);
		}

		static Control Find(Control form, string name)
		{
			return form.Controls.Find(name, true).Single();
		}

		[Fact]
		public void FirstStartMakesTheWorkFolderAndALaterStartOnlyChecksIt()
		{
			using (new Dialogs())
			{
				Assert.True(CheckFolder());
				string work = SessionSettings.workFolder;
				Assert.Equal(File.ReadAllBytes(Common.LocalDBPath[MDBType.TemplateValmera]), File.ReadAllBytes(work + Common.LocalDBPath[MDBType.MasterValmera]));
				Assert.Equal(File.ReadAllBytes(Common.LocalDBPath[MDBType.TemplateValmera]), File.ReadAllBytes(work + Common.LocalDBPath[MDBType.ReplicaValmera]));
				Assert.All(Enumerable.Range(0, 101), i => Assert.True(Directory.Exists(SessionSettings.pictureFolder + i)));
				Assert.True(Directory.Exists(SessionSettings.newPictureFolder));
				Assert.Equal(File.ReadAllBytes("no-photo.jpg"), File.ReadAllBytes(SessionSettings.pictureFolder + SessionSettings.noImage));

				Assert.True(CheckFolder());
				Directory.Delete(SessionSettings.pictureFolder + "57");
				Assert.False(CheckFolder());
				Assert.False(Directory.Exists(SessionSettings.pictureFolder + "57"));
			}
		}

		[Fact]
		public void RightPasswordConnectsKeepingTheUserIdAndLoginString()
		{
			Start();
			Assert.True(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));

			Assert.True(SessionSettings.isConnect);
			Assert.True(SessionSettings.firstTime);
			Assert.Equal(1, SessionSettings.idUser);
			Assert.Equal(Md5("prodavac" + Md5("lozinka1") + "<LOGIN_SALT_PLACEHOLDER>"), SessionSettings.loginString);
			// The site takes the pair: the user's own record comes back.
			Assert.Equal("prodavac", Assert.Single(SessionSettings.managment.GetValmeraKorisnikKolekcijaWeb(SessionSettings.GetPostTemplate())).UserName);
		}

		/// <summary>
		/// A wrong password leaves isConnect false with tryConnect true, on which MainClass.Start
		/// shows "Neuspešno logovanje"; after three in a row the site locks the name out.
		/// </summary>
		[Fact]
		public void WrongPasswordFailsAndThreeInARowGiveTheLockOutMessage()
		{
			Start();
			using (Dialogs dialogs = new Dialogs())
			{
				Assert.False(new EvleRio.LoginForm().Connect("prodavac", "pogresna"));
				Assert.False(SessionSettings.isConnect);
				Assert.True(SessionSettings.tryConnect);
				Assert.False(new EvleRio.LoginForm().Connect("prodavac", "pogresna"));
				Assert.False(new EvleRio.LoginForm().Connect("prodavac", "pogresna"));
				Assert.Empty(dialogs.Texts);

				Assert.False(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));
				Assert.Equal(new[] { "Detektovano je više od tri neuspela pokušaja ulaza sa tvojim korisničkim imenom." }, dialogs.Texts);
			}
		}

		/// <summary>
		/// The login dialog with "Sačuvaj lozinku" checked saves the name and the encoded password
		/// (Mono keeps HKCU under ~/.mono/registry, found once per process; the values the test
		/// writes are put back as they were), and the next start's dialog has them filled in.
		/// </summary>
		[Fact]
		public void RememberMeSavesTheNameAndEncodedPasswordAndFillsThemInAtTheNextStart()
		{
			Start();
			string[] names = { "username", "cryptpwd", "checksave" };
			object[] before;
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Valmera\\ValmeraLister"))
				before = names.Select(n => key.GetValue(n)).ToArray();
			try
			{
				QuadaVo.LoginForm login = new QuadaVo.LoginForm(new EvleRio.LoginForm());
				login.Show();
				Find(login, "textEditKorisnickoIme").Text = "prodavac";
				Find(login, "textEditLozinka").Text = "lozinka1";
				((CheckBox)Find(login, "checkEditSavePassword")).Checked = true;
				((Button)Find(login, "simpleButtonOK")).PerformClick();

				Assert.True(SessionSettings.isConnect);
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Valmera\\ValmeraLister"))
				{
					Assert.Equal("prodavac", key.GetValue("username"));
					Assert.Equal(new EvleRio.LoginForm().Encode("lozinka1"), key.GetValue("cryptpwd"));
					Assert.NotEqual("lozinka1", key.GetValue("cryptpwd"));
				}

				QuadaVo.LoginForm next = new QuadaVo.LoginForm(new EvleRio.LoginForm());
				Assert.Equal("prodavac", Find(next, "textEditKorisnickoIme").Text);
				Assert.Equal("lozinka1", Find(next, "textEditLozinka").Text);
				Assert.True(((CheckBox)Find(next, "checkEditSavePassword")).Checked);
			}
			finally
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Valmera\\ValmeraLister", true))
					for (int i = 0; i < names.Length; i++)
					{
						if (before[i] == null)
							key.DeleteValue(names[i], false);
						else
							key.SetValue(names[i], before[i]);
					}
			}
		}

		[Fact]
		public void LoginUpgradesAnOlderDatabaseAndRefusesANewerOne()
		{
			SessionSettings.managment = new Managment();
			using (Dialogs dialogs = new Dialogs())
			{
				Assert.True(CheckFolder());
				DatabaseManager.MainClass db = SessionSettings.managment.dbmanager;
				db.SetMDB(MDBType.MasterValmera);
				Assert.NotEqual(typeof(EvleRio.MainClass).Assembly.GetName().Version.ToString(), db.GetValmeraVerzijaBaze("").Id);

				Assert.True(new EvleRio.LoginForm().CheckDBVersion());
				Assert.Equal(typeof(EvleRio.MainClass).Assembly.GetName().Version.ToString(), db.GetValmeraVerzijaBaze("").Id);
				Assert.Equal(13, db.GetValmeraPricesTable(" AND IDGrupa = -1").Count);
				Assert.Empty(dialogs.Texts);

				Assert.True(db.UpdateValmeraVerzijaBaze(new ValmeraVerzijaBaze { Id = "1.7.0.0" }));
				Assert.False(new EvleRio.LoginForm().CheckDBVersion());
				Assert.Equal(new[] { "Verzija aplikacije i baze se ne slažu." }, dialogs.Texts);
				Assert.Equal("1.7.0.0", db.GetValmeraVerzijaBaze("").Id);
			}
		}

		/// <summary>
		/// The local record still has the password from before it was changed on the site: the
		/// new one signs in through the site, and MainClass.UpdatePassword refreshes the record.
		/// </summary>
		[Fact]
		public void PasswordChangedOnTheSiteRefreshesTheLocalUserRecord()
		{
			Start();
			Assert.True(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));
			ValmeraKorisnikKolekcija korisnici = SessionSettings.managment.GetValmeraKorisnikKolekcijaWeb(SessionSettings.GetPostTemplate());
			korisnici[0].UserPasswordMD5 = Md5("stara lozinka");
			Assert.True(SessionSettings.managment.InsertValmeraKorisnici(korisnici));

			SessionSettings.firstTime = false;
			Assert.True(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));
			Assert.True(SessionSettings.isChangePassword);
			Assert.False(SessionSettings.firstTime);
			Program().UpdatePassword();

			Assert.Equal(Md5("lozinka1"), Assert.Single(SessionSettings.managment.GetValmeraKorisnikKolekcija("")).UserPasswordMD5);
		}

		/// <summary>
		/// A listing with a picture is put on the site as SyncHelper sends a new one; the first
		/// complete synchronisation (QuadaVo.MainForm with firstTime) brings it down with the user
		/// and the lookup tables, and the main window lists it.
		/// </summary>
		[Fact]
		public void FirstCompleteSynchronisationDownloadsTheUsersDataAndTheMainWindowListsIt()
		{
			Start();
			Assert.True(new EvleRio.LoginForm().Connect("prodavac", "lozinka1"));
			PHPWebService.MainClass site = SessionSettings.managment.phpservice;
			string template = SessionSettings.GetPostTemplate();
			ValmeraWebPackage package = new ValmeraWebPackage { WebServiceInfo = new WebServiceInfo() };
			package.ValmeraPredmet = new ValmeraPredmet { Id = -1, Uid = Guid.NewGuid().ToString(), Naziv = "Zidni sat Kienzle", IdPodGrupa = 101, PocetnaCena = 4500 };
			package.ValmeraFajlKolekcija.Add(new ValmeraFajl { Id = -1, Uid = Guid.NewGuid().ToString(), UidPredmet = package.ValmeraPredmet.Uid, IdFajlGrupa = 1, Naziv = "sat.jpg", JeGlavni = true });
			package.ValmeraPoljeSemaIzabranoKolekcija.Add(new ValmeraPoljeSemaIzabrano { Id = -1, Uid = Guid.NewGuid().ToString(), UidPredmet = package.ValmeraPredmet.Uid, IdPoljeSemaVrednost = 2, JeAktivan = true });
			ValmeraWebPackages packages = new ValmeraWebPackages { package };
			site.SetValmeraPackage(template, ref packages);
			ValmeraFajl fajl = packages[0].ValmeraFajlKolekcija[0];
			string picture = site.GetFilePath(fajl, SessionSettings.pictureFolder, SessionSettings.newPictureFolder);
			byte[] slika = { 0xFF, 0xD8, 0xFF, 0xE0, 7, 7, 7, 0xFF, 0xD9 };
			File.WriteAllBytes(picture, slika);
			Assert.Equal(0, site.UploadValmeraFile(packages[0].ValmeraFajlKolekcija, template, SessionSettings.pictureFolder, SessionSettings.newPictureFolder));
			File.Delete(picture);

			// What SyncInProgressForm's start button runs for a complete synchronisation, less its report dialog.
			standIn.ServePicturesTo(site);
			using (Dialogs dialogs = new Dialogs())
			{
				QuadaVo.SyncInProgressForm sync = new QuadaVo.SyncInProgressForm(SyncType.Complete, true, false, null);
				Assert.True(sync.CheckServerVersion() && sync.Init());
				Assert.Empty(dialogs.Texts);
			}

			DatabaseManager.MainClass db = SessionSettings.managment.dbmanager;
			db.SetMDB(MDBType.MasterValmera);
			Assert.Equal("prodavac", Assert.Single(db.GetValmeraKorisnici("")).UserName);
			Assert.Equal(site.GetValmeraGrupe(template).Count, db.GetValmeraGrupe("").Count);
			Assert.Equal(site.GetValmeraPodGrupe(template).Count, db.GetValmeraPodGrupe("").Count);
			Assert.Equal(site.GetValmeraPoljeSeme(template).Count, db.GetValmeraPoljeSeme("").Count);
			Assert.Equal(site.GetValmeraPoljeSemaVrednosti(template).Count, db.GetValmeraPoljeSemaVrednosti("").Count);
			ValmeraPredmet predmet = Assert.Single(db.GetValmeraPredmeti(""));
			Assert.Equal(packages[0].ValmeraPredmet.Id, predmet.Id);
			Assert.Equal(fajl.Id, Assert.Single(db.GetValmeraFajlovi("")).Id);
			Assert.Equal(2, Assert.Single(db.GetValmeraPoljeSemaIzabrano("")).IdPoljeSemaVrednost);
			Assert.Equal(slika, File.ReadAllBytes(picture));

			QuadaVo.MainForm main = new QuadaVo.MainForm(false);
			Assert.True(main.firstSyncSuccess);
			GridView list = (GridView)((GridControl)Find(main, "gridControlMain")).MainView;
			Assert.Equal(1, list.DataRowCount);
			Assert.Equal("Zidni sat Kienzle", TypeDescriptor.GetProperties(list.GetRow(0))["Naziv"].GetValue(list.GetRow(0)));
		}
	}
}
