/*
 * Checks that every text in Language is filled in for both the invariant and Lithuanian resource
 * sets. Also checks that setting CurrentUICulture to lt-LT makes enum names and disk property keys
 * come out in Lithuanian.
 */
using System.Globalization;
using System.Reflection;
using AMT.Hardware;
using AMT.Properties.Languages;

namespace AMT.Tests;

public class LanguageTests
{
    [Fact]
    public void EveryTextIsInBothCultures()
    {
        // Keys are the names of public static string properties, and the type filter drops the
        // non-string ones.
        var keys = typeof(Language).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).Select(p => p.Name).ToList();

        foreach (var culture in new[] { CultureInfo.InvariantCulture, new CultureInfo("lt") })
        {
            // Parents are not tried, so a key missing from the lt file is not hidden by the English one.
            var texts = Language.ResourceManager.GetResourceSet(culture, true, false)!;
            // The message names the key and culture, so a failure points at the missing entry.
            Assert.All(keys, key => Assert.False(string.IsNullOrEmpty(texts.GetString(key)), $"{key} in '{culture}'"));
        }
    }

    [Fact]
    public void LithuanianStartTranslatesNames()
    {
        var previous = CultureInfo.CurrentUICulture;
        try
        {
            // GetTranslatedName and ToPropertiesArray read the UI culture when called, so it is
            // set before both.
            CultureInfo.CurrentUICulture = new CultureInfo("lt-LT");

            Assert.Equal("Įdiegta", DriverState.Installed.GetTranslatedName());
            Assert.Equal(new[] { "Diskas", "Dydis", "Laisva vieta" }, new Disk("C:", "1", "2").ToPropertiesArray().Select(r => r.Key));
        }
        finally
        {
            // Restoring the culture keeps the change from leaking into later tests on the same
            // thread.
            CultureInfo.CurrentUICulture = previous;
        }
    }
}
