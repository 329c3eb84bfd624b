/*
 * Checks the Strings localization class through its public members and, by reflection, through its
 * private static En and Ko tables. New instances and Strings.Instance both start in "ko", and a
 * language code that matches no table falls back to English. Each real language change raises one
 * PropertyChanged with a null name. A Strings built with new keeps its own language, apart from
 * the shared instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using D2RSO.Localization;
using Xunit;

public class StringsTests
{
    [Fact]
    public void StartsInKorean()
    {
        Assert.Equal("ko", new Strings().CurrentLanguage);
        Assert.Equal("ko", Strings.Instance.CurrentLanguage);
        Assert.Equal("선택 키", new Strings().SelectKey);
        Assert.Equal("선택 키", Strings.Instance.SelectKey);
    }

    [Fact]
    public void SwitchingLanguageChangesTexts()
    {
        var strings = new Strings { CurrentLanguage = "en" };
        Assert.Equal("Select Key", strings.SelectKey);
        strings.CurrentLanguage = "ko";
        Assert.Equal("선택 키", strings.SelectKey);
        // The language match is case-sensitive, so "KO" matches no table and falls back to
        // English, as null does below.
        strings.CurrentLanguage = "KO";
        Assert.Equal("Select Key", strings.SelectKey);
        strings.CurrentLanguage = null!;
        Assert.Equal("Select Key", strings.SelectKey);
    }

    [Fact]
    public void LanguageChangeRefreshesEveryTextOnce()
    {
        var strings = new Strings();
        var seen = new List<(string? Name, string Text)>();
        // The handler reads SelectKey, which proves the text has already switched when the event
        // fires.
        strings.PropertyChanged += (_, e) => seen.Add((e.PropertyName, strings.SelectKey));

        strings.CurrentLanguage = "en";
        // Setting the same language again must raise nothing, so exactly one event is expected.
        strings.CurrentLanguage = "en";

        Assert.Equal(new[] { ((string?)null, "Select Key") }, seen);
    }

    [Fact]
    public void OwnInstanceLeavesSharedInstanceAlone()
    {
        // Comparing to the earlier shared value makes the check hold whatever language the shared
        // instance has.
        var before = Strings.Instance.CurrentLanguage;
        var strings = new Strings { CurrentLanguage = "en" };
        Assert.Equal("en", strings.CurrentLanguage);
        Assert.Equal(before, Strings.Instance.CurrentLanguage);
    }

    // Each property reads the table entry named after it; without one it shows its own name, and
    // a missing Korean entry shows English. Several English texts equal their names ("Exit"), so
    // the tables themselves are checked for the key.
    [Fact]
    public void EveryPropertyHasTextInBothTables()
    {
        var properties = typeof(Strings).GetProperties()
            .Where(p => p.PropertyType == typeof(string) && p.Name != nameof(Strings.CurrentLanguage))
            .ToList();
        // Pins the text count, so adding a text property means raising this number and filling
        // both tables.
        Assert.Equal(141, properties.Count);
        foreach (var table in new[] { "En", "Ko" })
        {
            var entries = (Dictionary<string, string>)typeof(Strings)
                .GetField(table, BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
            // Lowercasing turns the table names "En" and "Ko" into the codes "en" and "ko".
            var strings = new Strings { CurrentLanguage = table.ToLowerInvariant() };
            foreach (var property in properties)
            {
                Assert.True(entries.ContainsKey(property.Name), $"{table} lacks {property.Name}");
                Assert.False(string.IsNullOrEmpty((string?)property.GetValue(strings)), property.Name);
            }
        }
    }
}
