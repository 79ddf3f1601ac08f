using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _202_WebData_PI.Tests
{
	public class ucPITests
	{
		[Fact]
		public void Identity_LogoAndMenuImageLoad()
		{
			using (ucPI oPlugin = new ucPI())
			{
				Assert.NotNull(oPlugin.Logo);
				Assert.NotNull(((Button)oPlugin.Controls.Find("btnMenu", true)[0]).Image);
			}
		}
	}
}
