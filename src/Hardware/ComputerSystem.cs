/*
 * Reads the Win32_ComputerSystem WMI class once, in the constructor, and exposes memory size,
 * manufacturer, model, name, system family and an optional OEM logo as get-only properties. Each
 * property has a Display attribute that takes its label from the Language resources.
 * ToPropertiesArray reads that attribute to build localized label/value rows.
 */
using AMT.Properties.Languages;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Management;
using System.Windows.Media.Imaging;

namespace AMT.Hardware;

public class ComputerSystem //This class contains details about the computer hardware and system configuration. Such as: total physical memory, manufacturer, model etc.
{
    private readonly string? _totalPhysicalMemory;
    private readonly string? _manufacturer;
    private readonly string? _model;
    private readonly string? _name;
    private readonly BitmapImage? _logo;
    private string? _systemFamily;

    public ComputerSystem()
    {
        ManagementObjectSearcher searcher = new("select * from Win32_ComputerSystem");

        // If the query returns several instances, each pass overwrites the fields and the last one
        // wins; with none, every property stays null.
        foreach (var o in searcher.Get())
        {
            // FormatByteSize turns the byte count into text, e.g. 17179869184 becomes 16.00 GB,
            // and a missing value becomes an empty string.
            _totalPhysicalMemory = ((ulong?)o["TotalPhysicalMemory"]).FormatByteSize();
            _manufacturer = (string)o["Manufacturer"];
            _model = (string)o["Model"];
            _name = (string)o["Name"];
            _systemFamily = (string?)o["SystemFamily"];

            // The logo is decoded only when the property holds a non-empty byte array; otherwise
            // Logo stays null.
            if (o["OEMLogoBitmap"] is byte[] source && source.Length > 0)
            {
                var logoBytes = new MemoryStream(source);
                var logo = new BitmapImage();
                logo.BeginInit();

                // StreamSource must be set between BeginInit and EndInit, which then decodes the
                // bytes as an image.
                logo.StreamSource = logoBytes;
                logo.EndInit();

                _logo = logo;
            }
        }
    }

    /// <summary>
    /// ToPropertiesArray calls Single() on this attribute, so each public property here needs
    /// exactly one Display attribute.
    /// </summary>
    [Display(Name = nameof(Language.totalPhysicalMemory), ResourceType = typeof(Language))]
    public string? TotalPhysicalMemory
    {
        get { return _totalPhysicalMemory; }
    }

    [Display(Name = nameof(Language.manufacturer), ResourceType = typeof(Language))]
    public string? Manufacturer
    {
        get { return _manufacturer; }
    }

    [Display(Name = nameof(Language.model), ResourceType = typeof(Language))]
    public string? Model
    {
        get { return _model; }
    }

    [Display(Name = nameof(Language.name), ResourceType = typeof(Language))]
    public string? Name
    {
        get { return _name; }
    }

    [Display(Name = nameof(Language.logo), ResourceType = typeof(Language))]
    public BitmapImage? Logo
    {
        get { return _logo; }
    }

    [Display(Name = nameof(Language.systemFamily), ResourceType = typeof(Language))]
    public string? SystemFamily
    {
        get { return _systemFamily; }
    }
}
