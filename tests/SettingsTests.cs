using System.Globalization;
using Xunit;

public class SettingsTests
{
	[Fact]
	public void TrySetValueReplacesOnlyAnExistingEntry()
	{
		Settings.Values["port"] = "80";
		Assert.True(Settings.TrySetValue(" PORT ", "8080"));
		Assert.Equal("8080", Settings.Values["port"]);
		Assert.False(Settings.TrySetValue("absent", "1"));
		Assert.False(Settings.TrySetValue(null, "1"));
		Assert.False(Settings.Values.ContainsKey("absent"));
	}

	[Fact]
	public void GetReadsByNormalizedKeyAndTreatsNullAsAbsent()
	{
		Settings.Values["name"] = "demo";
		Settings.Values["empty"] = null;
		Assert.Equal("demo", Settings.GetValue(" Name "));
		Assert.Equal("demo", Settings.GetString("NAME"));
		// A stored null counts as missing, so the default 7 comes back.
		Assert.Equal(7, Settings.GetValueOrDefault("empty", 7));
	}

	[Fact]
	public void TypedGettersConvertOrFallBack()
	{
		// German culture writes 0.25 as 0,25, so this checks that the getters parse regardless of
		// the current culture.
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		Settings.Values["number"] = "8080";
		Settings.Values["ratio"] = "0.25";
		Settings.Values["flag"] = "True";
		Settings.Values["text"] = "abc";
		Assert.Equal(8080, Settings.GetInt("number"));
		Assert.Equal(8080L, Settings.GetLong("number"));
		Assert.Equal(0.25, Settings.GetDouble("ratio"));
		Assert.True(Settings.GetBool("flag"));
		// Unparsable text gives the type's default instead of throwing.
		Assert.Equal(0, Settings.GetInt("text"));
		Assert.False(Settings.GetBool("text"));
	}
}
