/*
 * Tests the object extension helpers. It covers byte sizes formatted in steps of 1024, names taken
 * from a Display attribute or else the member name, and an object's displayed properties turned
 * into key/value rows. Sample, Described and Undescribed feed the last two tests.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using AMT.Hardware;

namespace AMT.Tests;

public class ObjectExtensionsTests
{
    enum Sample
    {
        [Display(Name = "Shown")]
        Named,
        /// <summary>
        /// Has no Display attribute, so its member name is expected back.
        /// </summary>
        Plain
    }

    class Described
    {
        /// <summary>
        /// Text stays null, and its row is expected to hold an empty string.
        /// </summary>
        [Display(Name = "Label")]
        public string? Text { get; } = null;

        /// <summary>
        /// The dictionary becomes one row per disk field, not one row for itself, in insertion
        /// order: C: first, then D:.
        /// </summary>
        [Display(Name = "Disks")]
        public Dictionary<string, Disk> Disks { get; } = new()
        {
            ["C:"] = new Disk("C:", "1.00 GB", "512.00 MB"),
            ["D:"] = new Disk("D:", "2.00 GB", "1.00 GB")
        };
    }

    /// <summary>
    /// Its property has no Display attribute, and listing it is expected to throw
    /// InvalidOperationException.
    /// </summary>
    class Undescribed
    {
        public string Text { get; } = "x";
    }

    [Fact]
    public void FormatByteSize_StepsThroughUnits()
    {
        var previous = CultureInfo.CurrentCulture;
        try
        {
            // Invariant culture fixes the output to comma group separators and dot decimals.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Equal("", ((ulong?)null).FormatByteSize());
            // 1023 is under 1024, so it stays in bytes. 1536 / 1024 gives 1.50 KB, and 17179869184
            // is 16 × 1024³.
            Assert.Equal("1,023.00 B", ((ulong?)1023).FormatByteSize());
            Assert.Equal("1.50 KB", ((ulong?)1536).FormatByteSize());
            Assert.Equal("5.00 MB", ((ulong?)(5 * 1024 * 1024)).FormatByteSize());
            Assert.Equal("16.00 GB", ((ulong?)17179869184).FormatByteSize());
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Fact]
    public void GetTranslatedName_UsesDisplayNameElseMemberName()
    {
        Assert.Equal("Shown", Sample.Named.GetTranslatedName());
        Assert.Equal("Plain", Sample.Plain.GetTranslatedName());
        // 5 is an int, not an enum, and is expected to throw ArgumentException.
        Assert.Throws<ArgumentException>(() => 5.GetTranslatedName());
    }

    [Fact]
    public void ToPropertiesArray_KeysByDisplayNameAndFlattensDisks()
    {
        var rows = new Described().ToPropertiesArray().ToList();

        Assert.Equal(new KeyValuePair<string, string>("Label", ""), rows[0]);
        Assert.Equal(new[] { "C:", "1.00 GB", "512.00 MB", "D:", "2.00 GB", "1.00 GB" }, rows.Skip(1).Select(r => r.Value));
        // ToList enumerates the rows, so the exception is caught by Throws whether the call or the
        // enumeration raises it.
        Assert.Throws<InvalidOperationException>(() => new Undescribed().ToPropertiesArray().ToList());
    }
}
