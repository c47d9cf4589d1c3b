/*
 * Unit tests of Shared helpers that need neither a database nor a server: GlobalMethodes splitting
 * two id lists, Common.SetAllUID and SetAllUIDWithoutIDS renewing a package's child uids, XlsRow
 * reading a sheet row or a 1-based cell range, and ObjectTranslator turning rows into listings and
 * listings into check rows and back. Package builds one fixture and AssertRelinked checks it. The
 * two SetAllUID tests each blank a different pair of the fixture's links, so each method has only
 * one way left to find the children's parents.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using Shared;
using Xunit;

namespace Tests
{
	public class SharedTests
	{
		[Fact]
		public void GlobalMethodesSplitsIdsIntoLocalOnlyServerOnlyAndBoth()
		{
			GlobalMethodes gm = new GlobalMethodes();
			Collection<int> local = new Collection<int> { 5, 1, 3 };
			Collection<int> server = new Collection<int> { 3, 4, 5 };
			Collection<int> newLocal = new Collection<int>();
			Collection<int> newServer = new Collection<int>();
			Collection<int> both = new Collection<int>();
			gm.NewLocalCollection(local, server, ref newLocal);
			gm.NewServerCollection(local, server, ref newServer);
			gm.EditCollection(local, server, ref both);
			Assert.Equal(new[] { 1 }, newLocal);
			Assert.Equal(new[] { 4 }, newServer);
			// Ids 1 and 4 are each on one side only, while 5 and 3 are on both. The expected order
			// 5, 3 follows the local collection, not the server's 3, 5.
			Assert.Equal(new[] { 5, 3 }, both);
		}

		// A package with one child of each kind, linked to one another by the given ids and old uids.
		static ValletorWebPackage Package()
		{
			ValletorWebPackage kwp = new ValletorWebPackage { ValletorPredmet = new ValletorPredmet { UID = "P" } };
			// Every child starts out pointing at the old parent uid "staro", so finding the parent
			// uid "P" afterwards shows the relink happened.
			kwp.ValletorFajlKolekcija.Add(new ValletorFajl { UID = "f", UIDPredmet = "staro" });
			kwp.ValletorPoljeSemaIzabranoKolekcija.Add(new ValletorPoljeSemaIzabrano { ID = 7, UID = "s", UIDPredmet = "staro" });
			kwp.ValletorLagerKolekcija.Add(new ValletorLager { ID = 3, UID = "l", UIDPredmet = "staro" });
			// The stock-field row links to its stock row and its chosen value twice: by integer id
			// (3 and 7) and by old uid ("l" and "s").
			kwp.ValletorLagerPoljaKolekcija.Add(new ValletorLagerPolja { UID = "lp", IDLager = 3, IDPoljeSemaIzabrano = 7, UIDLager = "l", UIDPoljeSemaIzabrano = "s" });
			return kwp;
		}

		static void AssertRelinked(ValletorWebPackage kwp)
		{
			ValletorPoljeSemaIzabrano psi = kwp.ValletorPoljeSemaIzabranoKolekcija[0];
			ValletorLager lager = kwp.ValletorLagerKolekcija[0];
			ValletorLagerPolja polje = kwp.ValletorLagerPoljaKolekcija[0];
			Assert.Equal("f", kwp.ValletorFajlKolekcija[0].UID);
			Assert.All(new[] { kwp.ValletorFajlKolekcija[0].UIDPredmet, psi.UIDPredmet, lager.UIDPredmet, polje.UIDPredmet }, u => Assert.Equal("P", u));
			// The new uids must differ from the old ones and from each other, yet the stock-field
			// row must carry the new uids of its two parents.
			Assert.DoesNotContain(psi.UID, new[] { "s", lager.UID, polje.UID });
			Assert.DoesNotContain(lager.UID, new[] { "l", polje.UID });
			Assert.NotEqual("lp", polje.UID);
			Assert.Equal(lager.UID, polje.UIDLager);
			Assert.Equal(psi.UID, polje.UIDPoljeSemaIzabrano);
		}

		[Fact]
		public void SetAllUIDGivesChildrenNewUidsAndRelinksThemByIntegerId()
		{
			ValletorWebPackage kwp = Package();
			// With both uid links blanked, SetAllUID can find the stock row only by IDLager 3 and
			// the chosen value only by IDPoljeSemaIzabrano 7.
			kwp.ValletorLagerPoljaKolekcija[0].UIDLager = "";
			kwp.ValletorLagerPoljaKolekcija[0].UIDPoljeSemaIzabrano = "";
			Common.SetAllUID(ref kwp);
			AssertRelinked(kwp);
		}

		[Fact]
		public void SetAllUIDWithoutIDSRelinksChildrenByTheirOldUids()
		{
			ValletorWebPackage kwp = Package();
			// Zeroed integer ids leave the old uids "l" and "s" as the only way to find the
			// parents.
			kwp.ValletorLagerPoljaKolekcija[0].IDLager = 0;
			kwp.ValletorLagerPoljaKolekcija[0].IDPoljeSemaIzabrano = 0;
			Common.SetAllUIDWithoutIDS(ref kwp);
			AssertRelinked(kwp);
		}

		[Fact]
		public void XlsRowReadsASheetRowByHeaderAndAnInteropRangeByColumn()
		{
			// The sheet reader gives text cells as string and number cells as double.
			DataTable dt = new DataTable();
			dt.Columns.Add("Naziv");
			dt.Columns.Add("Opis");
			foreach (string kolona in new[] { "Potkategorija", "Početna Cena", "Trajanje" })
				dt.Columns.Add(kolona, typeof(double));
			XlsRow izTabele = new XlsRow(dt.Rows.Add("Lampa", "Stara lampa", 12.0, 150.5, 4.0));
			Assert.Equal(new object[] { "Lampa", "Stara lampa", 12, 150.5, 7 }, new object[] { izTabele.Naziv, izTabele.Opis, izTabele.Podkategorija, izTabele.PocetnaCena, izTabele.Trajanje });

			// Array.CreateInstance with lower bounds 1, 1 makes a one-row, five-column array
			// indexed from 1, as an interop range's value array is, so the first cell is [1, 1].
			object[,] opseg = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 5 }, new[] { 1, 1 });
			object[] celije = { "Lampa", "Stara lampa", 12.0, 150.5, 5.0 };
			for (int i = 0; i < 5; i++)
				opseg[1, i + 1] = celije[i];
			XlsRow izOpsega = new XlsRow(opseg);
			Assert.Equal(new object[] { "Lampa", "Stara lampa", 12, 150.5, 5 }, new object[] { izOpsega.Naziv, izOpsega.Opis, izOpsega.Podkategorija, izOpsega.PocetnaCena, izOpsega.Trajanje });
		}

		[Fact]
		public void ObjectTranslatorMakesNewListingsFromXlsRows()
		{
			DateTime pocetak = new DateTime(2020, 5, 1, 18, 0, 0);
			XlsRows redovi = new XlsRows { new XlsRow("Lampa", "Stara lampa", 12, 150.5, pocetak, 7), new XlsRow("Sat", "", 3, 10, pocetak, 1) };
			ValmeraPredmetKolekcija predmeti = ObjectTranslator.Translate(redovi);
			ValmeraPredmet p = predmeti[0];
			// Id -1 marks a listing not yet on the site. DatumIsteka is the start moved on by the
			// row's last constructor argument in days, here seven.
			Assert.Equal(new object[] { -1, 12, "Lampa", "Stara lampa", 150.5, pocetak.AddDays(7), true }, new object[] { p.Id, p.IdPodGrupa, p.Naziv, p.Opis, p.PocetnaCena, p.DatumIsteka, p.FromExcel });
			Assert.Equal("Sat", predmeti[1].Naziv);
			Assert.NotEqual(p.Uid, predmeti[1].Uid);
		}

		[Fact]
		public void ObjectTranslatorCarriesEveryListingPropertyToTheCheckFormAndBack()
		{
			ValmeraPredmet predmet = new ValmeraPredmet();
			int i = 1;
			// Each public property gets a value derived from its position, so no two int or double
			// properties share a value. Any other property type throws, so a newly added type
			// cannot pass unchecked.
			foreach (PropertyInfo pi in typeof(ValmeraPredmet).GetProperties())
			{
				i++;
				if (pi.PropertyType == typeof(int)) pi.SetValue(predmet, i, null);
				else if (pi.PropertyType == typeof(string)) pi.SetValue(predmet, "v" + i, null);
				else if (pi.PropertyType == typeof(bool)) pi.SetValue(predmet, true, null);
				else if (pi.PropertyType == typeof(double)) pi.SetValue(predmet, i + 0.5, null);
				else if (pi.PropertyType == typeof(DateTime)) pi.SetValue(predmet, new DateTime(2020, 1, 1).AddDays(i), null);
				else throw new InvalidOperationException(pi.Name);
			}
			// The buyer name is padded so that the round trip can be seen trimming it. After
			// checking "kupac", the test puts the padded value back, so the loop below compares
			// every property as it is.
			predmet.UsernameKupac = " kupac ";

			ValmeraPredmetCheck check = ObjectTranslator.Translate(new ValmeraPredmetKolekcija { predmet })[0];
			ValmeraPredmet nazad = ObjectTranslator.Translate(check);

			Assert.IsType<ValmeraPredmet>(nazad);
			Assert.Equal("kupac", nazad.UsernameKupac);
			nazad.UsernameKupac = predmet.UsernameKupac;
			foreach (PropertyInfo pi in typeof(ValmeraPredmet).GetProperties())
				Assert.True(Equals(pi.GetValue(predmet, null), pi.GetValue(nazad, null)), pi.Name);
		}
	}
}
