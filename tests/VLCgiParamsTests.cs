/*
 * Pins down the VLCgiParams enum that the example program maps arguments to: every name must parse
 * back to its member, and the numbers must run without gaps from 0 to 202 in one fixed order,
 * checked at sample points and by a hash of all names.
 */
using System.Security.Cryptography;
using System.Text;
using Xunit;

public class VLCgiParamsTests
{
	[Fact]
	public void EachMemberNameRoundTrips()
	{
		foreach (var parameter in Enum.GetValues<VLCgiParams>())
			Assert.Equal(parameter, Enum.Parse<VLCgiParams>(parameter.ToString()));
	}

	[Fact]
	public void NumbersArePositionsInTheFixedOrder()
	{
		Assert.Equal(0, (int)VLCgiParams.maintenance_flag);
		Assert.Equal(1, (int)VLCgiParams.update_flag);
		Assert.Equal(Enumerable.Range((int)VLCgiParams.season00, 5),
			Enumerable.Range(0, 5).Select(i => (int)Enum.Parse<VLCgiParams>($"season0{i}")));
		// Eight groups of three names (path, url, then text) must take 24 consecutive numbers, so
		// lead_img_path_2 equals lead_img_path_1 plus 3.
		Assert.Equal(Enumerable.Range((int)VLCgiParams.lead_img_path_1, 24), Enumerable.Range(1, 8)
			.SelectMany(g => new[] { $"lead_img_path_{g}", $"lead_url_{g}", $"lead_txt_{g}" })
			.Select(name => (int)Enum.Parse<VLCgiParams>(name)));
		Assert.Equal(202, (int)VLCgiParams.tutorial_home_flag);
		Assert.Equal(Enumerable.Range(0, 203), Enum.GetValues<VLCgiParams>().Select(v => (int)v));
		// Fingerprint of all names in order: any inserted, removed, moved or renamed member changes it.
		var names = string.Join(",", Enum.GetNames<VLCgiParams>());
		Assert.Equal("6A3ECF9EE874DC56A87EBBAC71993115F3F715230C6D31ED2DB7A886D2BABA2A", Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(names))));
	}
}
