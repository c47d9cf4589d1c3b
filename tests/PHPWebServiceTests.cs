/*
 * Tests PHPWebService.MainClass against a local Python server that WebServiceStandIn starts in a
 * fresh temporary folder. Each test gets its own server: xUnit builds a new PHPWebServiceTests for
 * every test, and Dispose kills the server and deletes the folder. The constructor signs in as the
 * seed user, and every later call passes the resulting template of id and LoginString. Packages
 * and ratings are uploaded and then read back through the client's download calls. Pictures are
 * downloaded in a separate AppDomain whose config file names the picture host.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Shared;
using ValmeraLogin;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The web service stand-in (stubs/WebService/server.py) on a free port with its own temporary
	/// data folder; Dispose stops it and removes the folder.
	/// </summary>
	public class WebServiceStandIn : IDisposable
	{
		public string Server;
		/// <summary>
		/// A new Guid per instance keeps parallel or repeated runs from sharing data; the server
		/// keeps its data in the "data" subfolder.
		/// </summary>
		public string Folder = Path.Combine(Path.GetTempPath(), "webservice-" + Guid.NewGuid().ToString("N"));
		Process process;

		public WebServiceStandIn()
		{
			// The script is found by climbing four levels up from the test binaries' folder to the
			// repository root.
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/WebService/server.py");
			ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + script + "\" --port 0 --data \"" + Path.Combine(Folder, "data") + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			process = Process.Start(start);
			// Standard error is drained asynchronously so the server cannot block on a full error
			// pipe; standard output is read synchronously just below.
			process.BeginErrorReadLine();
			// "WebService stand-in ready on http://127.0.0.1:<port>/ (data in ...)"
			string ready = process.StandardOutput.ReadLine();
			// ReadLine blocks until the server prints its first line. Null means it exited first;
			// any other line is treated as a failed start.
			if (ready == null || !ready.StartsWith("WebService stand-in ready on "))
				throw new Exception("The web service stand-in did not start: " + ready);
			Server = ready.Split(' ')[4];
		}

		/// <summary>
		/// The program's config (PictureHost) names the picture host; the tests' config does not, so
		/// the client is pointed at the stand-in's pictures here.
		/// </summary>
		public void ServePicturesTo(PHPWebService.MainClass client)
		{
			typeof(PHPWebService.MainClass).GetField("picturePathDownload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(client, Server + "slike/");
		}

		public void Dispose()
		{
			// The server is killed and waited for before the folder is deleted, so it no longer
			// has files open inside it.
			process.Kill();
			process.WaitForExit();
			Directory.Delete(Folder, true);
		}
	}

	public class PHPWebServiceTests : IDisposable
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so the server is already up when the
		/// constructor uses standIn.Server and standIn.Folder.
		/// </summary>
		WebServiceStandIn standIn = new WebServiceStandIn();
		LoginHelper loginHelper = new LoginHelper();
		PHPWebService.MainClass service;
		string work, pictures, newPictures, template;

		/// <summary>
		/// The client as EvleRio.Managment builds it, signed in as the seed user: the id from the login
		/// call as EvleRio.LoginProject.GetIDKorisnik makes it, the LoginString from ValmeraLogin.LoginHelper,
		/// joined as EvleRio.SessionSettings.GetPostTemplate does; the folders written as
		/// EvleRio.MainClass.IniLoad writes them.
		/// </summary>
		public PHPWebServiceTests()
		{
			// These folders are written with backslashes and trailing separators, the way the
			// client expects to join file names onto them.
			work = standIn.Folder + "\\ValmeraLister\\";
			pictures = work + "Slike\\";
			newPictures = pictures + "Nove\\";
			// CreateDirectory also creates work and pictures, because they are parents of
			// newPictures.
			Directory.CreateDirectory(newPictures);
			service = new PHPWebService.MainClass(standIn.Server, work, false);
			// Logs in once with the MD5 of the password; the id returned goes into every template
			// the tests send.
			int id = service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("lozinka1"));
			template = "IDKorisnik=" + id + "&LoginString=" + loginHelper.GetLoginString("prodavac", "lozinka1");
		}

		public void Dispose()
		{
			standIn.Dispose();
		}

		/// <summary>A new local listing with one picture and one chosen field value, as EvleRio.SyncHelper.SetNewValmeraPackage sends it.</summary>
		static ValmeraWebPackage NewPackage(int idPodGrupa)
		{
			// Records not yet on the server carry Id -1. The picture and the chosen field value
			// point at the listing only through UidPredmet, until the reply fills in IdPredmet.
			ValmeraWebPackage package = new ValmeraWebPackage();
			package.WebServiceInfo = new WebServiceInfo();
			package.ValmeraPredmet = new ValmeraPredmet { Id = -1, Uid = Guid.NewGuid().ToString(), Naziv = "Lenovo ThinkPad T480", Opis = "Ispravan, baterija nova.", IdPodGrupa = idPodGrupa, PocetnaCena = 25000 };
			package.ValmeraFajlKolekcija.Add(new ValmeraFajl { Id = -1, Uid = Guid.NewGuid().ToString(), UidPredmet = package.ValmeraPredmet.Uid, IdFajlGrupa = 1, Naziv = "prednja.jpg", JeGlavni = true });
			package.ValmeraPoljeSemaIzabranoKolekcija.Add(new ValmeraPoljeSemaIzabrano { Id = -1, Uid = Guid.NewGuid().ToString(), UidPredmet = package.ValmeraPredmet.Uid, IdPoljeSemaVrednost = 2, JeAktivan = true });
			return package;
		}

		/// <summary>
		/// SetValmeraPackage replaces the collection through ref with the server's reply, so what
		/// this returns is the answered packages, not the ones sent.
		/// </summary>
		ValmeraWebPackages Upload(ValmeraWebPackage package)
		{
			ValmeraWebPackages packages = new ValmeraWebPackages { package };
			service.SetValmeraPackage(template, ref packages);
			return packages;
		}

		/// <summary>
		/// The constructor's successful login comes first. Then one good login gives 1, three wrong
		/// ones follow, and the next good login gives -2 although the password is right.
		/// </summary>
		[Fact]
		public void LoginGivesTheIdZeroWhenWrongAndMinusTwoAfterThreeFailures()
		{
			Assert.Equal(1, service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("lozinka1")));
			Assert.Equal(0, service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("pogresna")));
			service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("pogresna"));
			service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("pogresna"));
			Assert.Equal(-2, service.GetIdValmeraUser("Username=prodavac&MD5Password=" + loginHelper.GetMd5Hash("lozinka1")));
		}

		[Fact]
		public void UsersRecordIsTheSignedInUser()
		{
			// The users call returns only the signed-in user, including the stored MD5 hash.
			ValmeraKorisnik korisnik = Assert.Single(service.GetValmeraKorisnici(template));
			Assert.Equal(1, korisnik.Id);
			Assert.Equal("prodavac", korisnik.UserName);
			Assert.Equal(loginHelper.GetMd5Hash("lozinka1"), korisnik.UserPasswordMD5);
		}

		/// <summary>What the first synchronisation downloads (EvleRio.SyncHelper.FillServerCollection, ResolveOneDirection).</summary>
		[Fact]
		public void ListingsAndLookupTablesDownload()
		{
			// A fresh data folder has no listings, files or chosen values, but its lookup tables
			// are already filled.
			Assert.Empty(service.GetValmeraPredmeti(template));
			Assert.Empty(service.GetValmeraFajlovi(template));
			Assert.Empty(service.GetValmeraPoljeSemaIzabrano(template));
			ValmeraGrupaKolekcija grupe = service.GetValmeraGrupe(template);
			ValmeraPodGrupaKolekcija podGrupe = service.GetValmeraPodGrupe(template);
			Assert.NotEmpty(grupe);
			Assert.Contains(podGrupe, pg => pg.IdGrupa == grupe[0].Id);
			Assert.NotEmpty(service.GetValmeraPoljeVrste(template));
			Assert.NotEmpty(service.GetValmeraPoljeSeme(template));
			Assert.NotEmpty(service.GetValmeraPoljeSemaImaVrednosti(template));
			Assert.NotEmpty(service.GetValmeraPoljeSemaVrednosti(template));
			// SyncHelper reads the max timestamps by position: [1] PodGrupa ... [5] PoljeSemaImaVrednost
			MaxTableTimeStamps maxTimes = service.GetMaxTimeStamp(template);
			Assert.Equal("PodGrupa", maxTimes[1].Tabela);
			Assert.Equal("PoljeSemaImaVrednost", maxTimes[5].Tabela);
			ValmeraPrices cene = service.GetValmeraPrices(template);
			// The price list has 13 rows, and its descriptions are offset by one from
			// Common.CeneOpis: row 1 matches entry 2.
			Assert.Equal(13, cene.Count);
			Assert.Equal(Common.CeneOpis[2], cene[1].Opis);
		}

		[Fact]
		public void UploadedPackageComesBackWithNewIdsAndIsReadBack()
		{
			// Every upload test uses subgroup 301, which the server accepts; contrast subgroup 999
			// in the refusal test.
			ValmeraWebPackage sent = NewPackage(301);
			ValmeraWebPackages packages = Upload(sent);

			ValmeraWebPackage back = Assert.Single(packages);
			Assert.True(back.WebServiceInfo.IsSuccess);
			Assert.True(back.ValmeraPredmet.Id > 0);
			Assert.Equal(sent.ValmeraPredmet.Uid, back.ValmeraPredmet.Uid);
			Assert.True(back.ValmeraFajlKolekcija[0].Id > 0);
			Assert.Equal(sent.ValmeraFajlKolekcija[0].Uid, back.ValmeraFajlKolekcija[0].Uid);
			// The new listing id is copied into both child records, so they are linked by id as
			// well as by Uid.
			Assert.Equal(back.ValmeraPredmet.Id, back.ValmeraFajlKolekcija[0].IdPredmet);
			Assert.Equal(back.ValmeraPredmet.Id, back.ValmeraPoljeSemaIzabranoKolekcija[0].IdPredmet);

			ValmeraPredmet predmet = Assert.Single(service.GetValmeraPredmeti(template));
			Assert.Equal(back.ValmeraPredmet.Id, predmet.Id);
			Assert.Equal("Lenovo ThinkPad T480", predmet.Naziv);
			Assert.Equal(back.ValmeraFajlKolekcija[0].Id, Assert.Single(service.GetValmeraFajlovi(template)).Id);
			Assert.Equal(2, Assert.Single(service.GetValmeraPoljeSemaIzabrano(template)).IdPoljeSemaVrednost);
		}

		[Fact]
		public void PictureUploadedIsDownloadedFromThePictureHost()
		{
			ValmeraWebPackage back = Upload(NewPackage(301))[0];
			ValmeraFajl fajl = back.ValmeraFajlKolekcija[0];
			byte[] slika = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };
			// Pictures are stored in a subfolder named by id modulo 100, e.g. id 7 goes in "7" and
			// id 123 in "23".
			Directory.CreateDirectory(Path.Combine(pictures, (fajl.Id % 100).ToString()));
			// GetFilePath gives the path UploadValmeraFile will read the picture from, so the
			// bytes are written there first.
			File.WriteAllBytes(service.GetFilePath(fajl, pictures, newPictures), slika);
			Assert.Equal(0, service.UploadValmeraFile(back.ValmeraFajlKolekcija, template, pictures, newPictures));
			// The local file is deleted so that the file checked at the end can only have come
			// from the download.
			File.Delete(service.GetFilePath(fajl, pictures, newPictures));

			// Downloaded by a client built where the config names the stand-in as the picture host;
			// a picture the site does not have is counted, not thrown.
			string config = Path.Combine(standIn.Folder, "Tests.dll.config");
			// The config file gives the new AppDomain's client a PictureHost setting that points
			// at this server's pictures.
			File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"PictureHost\" value=\"" + standIn.Server + "slike/\" /></appSettings></configuration>");
			AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
			AppDomain domain = AppDomain.CreateDomain("PictureHost", null, setup);
			// DoCallBack runs a static method with no arguments, so the inputs go in through
			// SetData and the result comes out through GetData.
			domain.SetData("args", new object[] { standIn.Server, work, pictures, fajl.Id, fajl.Id + 1 });
			domain.DoCallBack(DownloadPictures);
			// The second id, fajl.Id + 1, was never uploaded; its failure is counted and the call
			// does not throw.
			Assert.Equal(1, (int)domain.GetData("failed"));
			AppDomain.Unload(domain);
			// The downloaded picture must land under pictures, in the id-modulo-100 subfolder,
			// named "<id>.jpg".
			Assert.Equal(slika, File.ReadAllBytes(Path.Combine(pictures, (fajl.Id % 100).ToString(), fajl.Id + ".jpg")));
		}

		static void DownloadPictures()
		{
			object[] args = (object[])AppDomain.CurrentDomain.GetData("args");
			PHPWebService.MainClass service = new PHPWebService.MainClass((string)args[0], (string)args[1], false);
			ValmeraFajlKolekcija fajlovi = new ValmeraFajlKolekcija { new ValmeraFajl { Id = (int)args[3] }, new ValmeraFajl { Id = (int)args[4] } };
			// DownloadValmeraFile returns the number of pictures it could not fetch; that number
			// is stored for the calling domain.
			AppDomain.CurrentDomain.SetData("failed", service.DownloadValmeraFile(fajlovi, (string)args[2]));
		}

		[Fact]
		public void RatingGivenIsReadBackAndOnlyNewerOnesAfterIt()
		{
			ValmeraPredmet predmet = Upload(NewPackage(301))[0].ValmeraPredmet;
			Dictionary<int, string> problemi = new Dictionary<int, string>();
			// The comment contains "&" and a trailing space; the assertions below expect the "&"
			// back unchanged and the space trimmed.
			Ocene ocene = new Ocene { new Ocena { Id = -1, IdPredmet = predmet.Id, OcenaValue = 1, Komentar = "Brzo plaćeno & poslato, preporuka. ", IdKorisnik = 2 } };
			service.SetOcene(template, ocene, ref problemi);

			Assert.Empty(problemi);
			Ocena ocena = Assert.Single(service.GetOcene(template));
			Assert.Equal(predmet.Id, ocena.IdPredmet);
			// The rater recorded by the server is the signed-in user, id 1, not a value sent in
			// the rating.
			Assert.Equal(1, ocena.IdKorisnikOcenio);
			Assert.Equal(2, ocena.IdKorisnik);
			Assert.Equal("Brzo plaćeno & poslato, preporuka.", ocena.Komentar);
			Assert.Equal(1, ocena.VrstaPortal);
			// With IDOcena set to the only rating's id, only ratings newer than that one are
			// returned, so the result is empty.
			Assert.Empty(service.GetOcene(template + "&IDOcena=" + ocena.Id));
		}

		/// <summary>QuadaVo.SyncInProgressForm.CheckServerVersion refuses to synchronise unless the
		/// site's Verzija is the program's version.</summary>
		[Fact]
		public void ServersVersionIsTheProgramsVersion()
		{
			ValmeraListerConfig verzija = Assert.Single(service.GetValmeraListerConfig(template), c => c.Item == "Verzija");
			// The server's "Verzija" must equal the version of the assembly that contains
			// LoginHelper.
			Assert.Equal(typeof(LoginHelper).Assembly.GetName().Version.ToString(), verzija.ItemValue);
		}

		[Fact]
		public void RefusedLoginStringGivesTheServersMessageAsAnError()
		{
			// The id is right but the LoginString is built from a wrong password, so the server
			// refuses every call made with it.
			string refused = "IDKorisnik=1&LoginString=" + loginHelper.GetLoginString("prodavac", "pogresna");
			Assert.StartsWith("Error 0053: XMLServis: ", Assert.Throws<ValmeraException>(() => service.GetValmeraPredmeti(refused)).Message);
			Assert.StartsWith("Error 0053: XMLServis: ", Assert.Throws<ValmeraException>(() => service.GetOcene(refused)).Message);
		}

		/// <summary>The package goes up as a DataSet, whatever order the serializer writes the root's
		/// namespaces in (Mono writes xmlns:xsd first; the site answers a malformed package with 400).</summary>
		[Fact]
		public void PackageRootBecomesTheDataSetInEitherNamespaceOrder()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<ValmeraWebPackage xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\n  <ValmeraFajlKolekcija />\n</ValmeraWebPackage>";
			// The encoding is dropped from the declaration, the root loses its namespaces and is
			// renamed WebPackage, and everything is wrapped in NewDataSet.
			Assert.Equal("<?xml version=\"1.0\"?>\n<NewDataSet><WebPackage>\n  <ValmeraFajlKolekcija />\n</WebPackage></NewDataSet>", PHPWebService.XMLFormat.XmlPrepareForServer(ref xml, "ValmeraWebPackage", "utf-16"));
		}

		/// <summary>A table read from a reply's XML is written back as it was, and a field wrapped in CDATA keeps its text.</summary>
		[Fact]
		public void TableReadFromXmlIsWrittenBackAndAFieldInCDataKeepsItsText()
		{
			string path = Path.Combine(standIn.Folder, "Grupa.xml"), copy = Path.Combine(standIn.Folder, "Kopija.xml");
			File.WriteAllText(path, "<NewDataSet><Grupa><Id>1</Id><Naziv>Satovi</Naziv></Grupa></NewDataSet>");
			// Reads the file into a table, writes it to a second file, and reads that back to
			// check the round trip.
			PHPWebService.XMLFormat.DataTableToXML(PHPWebService.XMLFormat.XMLToDataTable(path), copy);
			Assert.Equal("Satovi", PHPWebService.XMLFormat.XMLToDataTable(copy).Rows[0]["Naziv"]);
			// Only the listed element, Opis, has its text wrapped in CDATA, which keeps the bare
			// "&" intact.
			Assert.Equal("<Grupa><Opis><![CDATA[a & b]]></Opis></Grupa>", PHPWebService.XMLFormat.CDataConvert("<Grupa><Opis>a & b</Opis></Grupa>", new List<string> { "Opis" }));
		}

		/// <summary>EvleRio.SyncHelper keeps a listing the site refuses as not synchronised: the reply says
		/// isSuccess 0 with the site's message.</summary>
		[Fact]
		public void PackageTheSiteRefusesComesBackUnsuccessfulWithItsMessage()
		{
			// The package differs from the accepted ones only in its subgroup id; the server
			// answers with IsSuccess false and a non-empty message instead of an error.
			ValmeraWebPackage back = Assert.Single(Upload(NewPackage(999)));
			Assert.False(back.WebServiceInfo.IsSuccess);
			Assert.NotEqual("", back.WebServiceInfo.Message);
		}

		/// <summary>A rating the site refuses is recorded against its listing, and the rest go on.</summary>
		[Fact]
		public void RatingTheSiteRefusesIsRecordedAgainstItsListing()
		{
			ValmeraPredmet predmet = Upload(NewPackage(301))[0].ValmeraPredmet;
			Dictionary<int, string> problemi = new Dictionary<int, string>();
			Ocene ocene = new Ocene {
				new Ocena { Id = -1, IdPredmet = predmet.Id + 1, OcenaValue = 1, Komentar = "", IdKorisnik = 2 },
				new Ocena { Id = -1, IdPredmet = predmet.Id, OcenaValue = -1, Komentar = "Nije platio.", IdKorisnik = 2 } };
			service.SetOcene(template, ocene, ref problemi);

			// Only the refused rating's listing id appears in problemi, and the valid rating after
			// it is still saved.
			Assert.Equal(new[] { predmet.Id + 1 }, problemi.Keys);
			Assert.Equal(predmet.Id, Assert.Single(service.GetOcene(template)).IdPredmet);
		}
	}
}
