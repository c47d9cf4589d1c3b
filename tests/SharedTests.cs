using System.Collections.ObjectModel;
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
			Assert.Equal(new[] { 5, 3 }, both);
		}
	}
}
