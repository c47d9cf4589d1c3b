using System;
using System.IO;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;

namespace Tests
{
	public class PHPWebServiceTests
	{
		ITestOutputHelper o;
		public PHPWebServiceTests(ITestOutputHelper o) { this.o = o; }
		[Fact]
		public void Probe()
		{
			string f = Path.GetTempFileName();
			File.WriteAllText(f, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"PictureHost\" value=\"http://x/\"/></appSettings></configuration>");
			AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", f);
			o.WriteLine("cfg " + AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
			var m = new PHPWebService.MainClass("a", "b", false);
			o.WriteLine("val " + typeof(PHPWebService.MainClass).GetField("picturePathDownload", BindingFlags.NonPublic|BindingFlags.Instance).GetValue(m));
		}
	}
}
