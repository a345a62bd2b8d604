using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace AMT.Properties.Languages;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
public class Language
{
    private static ResourceManager? resourceMan;

    private static CultureInfo? resourceCulture;

    internal Language()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static ResourceManager ResourceManager
    {
        get
        {
            if (resourceMan == null)
            {
                resourceMan = new ResourceManager("AMT.Properties.Languages.Language", typeof(Language).Assembly);
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public static CultureInfo? Culture
    {
        get { return resourceCulture; }
        set { resourceCulture = value; }
    }

    public static string? allDriversAreUpdated
    {
        get { return ResourceManager.GetString("allDriversAreUpdated", resourceCulture); }
    }

    public static string? allowedToRunOnlyOnTelneraComputer
    {
        get { return ResourceManager.GetString("allowedToRunOnlyOnTelneraComputer", resourceCulture); }
    }

    public static string? availableDriversUpdates
    {
        get { return ResourceManager.GetString("availableDriversUpdates", resourceCulture); }
    }

    public static string? coresNumber
    {
        get { return ResourceManager.GetString("coresNumber", resourceCulture); }
    }

    public static string? dashboard
    {
        get { return ResourceManager.GetString("dashboard", resourceCulture); }
    }

    public static string? description
    {
        get { return ResourceManager.GetString("description", resourceCulture); }
    }

    public static string? diagnosticTool
    {
        get { return ResourceManager.GetString("diagnosticTool", resourceCulture); }
    }

    public static string? downloading
    {
        get { return ResourceManager.GetString("downloading", resourceCulture); }
    }

    public static string? drive
    {
        get { return ResourceManager.GetString("drive", resourceCulture); }
    }

    public static string? failed
    {
        get { return ResourceManager.GetString("failed", resourceCulture); }
    }

    public static string? freeSpace
    {
        get { return ResourceManager.GetString("freeSpace", resourceCulture); }
    }

    public static string? hardware
    {
        get { return ResourceManager.GetString("hardware", resourceCulture); }
    }

    public static string? installed
    {
        get { return ResourceManager.GetString("installed", resourceCulture); }
    }

    public static string? installing
    {
        get { return ResourceManager.GetString("installing", resourceCulture); }
    }

    public static string? logicalDisk
    {
        get { return ResourceManager.GetString("logicalDisk", resourceCulture); }
    }

    public static string? logo
    {
        get { return ResourceManager.GetString("logo", resourceCulture); }
    }

    public static string? manufacturer
    {
        get { return ResourceManager.GetString("manufacturer", resourceCulture); }
    }

    public static string? maximumClockSpeed
    {
        get { return ResourceManager.GetString("maximumClockSpeed", resourceCulture); }
    }

    public static string? memory
    {
        get { return ResourceManager.GetString("memory", resourceCulture); }
    }

    public static string? model
    {
        get { return ResourceManager.GetString("model", resourceCulture); }
    }

    public static string? myDevice
    {
        get { return ResourceManager.GetString("myDevice", resourceCulture); }
    }

    public static string? name
    {
        get { return ResourceManager.GetString("name", resourceCulture); }
    }

    public static string? notInstalled
    {
        get { return ResourceManager.GetString("notInstalled", resourceCulture); }
    }

    public static string? numberOfLogicalProcessors
    {
        get { return ResourceManager.GetString("numberOfLogicalProcessors", resourceCulture); }
    }

    public static string? processor
    {
        get { return ResourceManager.GetString("processor", resourceCulture); }
    }

    public static string? productNumber
    {
        get { return ResourceManager.GetString("productNumber", resourceCulture); }
    }

    public static string? searching
    {
        get { return ResourceManager.GetString("searching", resourceCulture); }
    }

    public static string? serialNumber
    {
        get { return ResourceManager.GetString("serialNumber", resourceCulture); }
    }

    public static string? size
    {
        get { return ResourceManager.GetString("size", resourceCulture); }
    }

    public static string? storage
    {
        get { return ResourceManager.GetString("storage", resourceCulture); }
    }

    public static string? systemFamily
    {
        get { return ResourceManager.GetString("systemFamily", resourceCulture); }
    }

    public static string? totalAvailableMemoryBanks
    {
        get { return ResourceManager.GetString("totalAvailableMemoryBanks", resourceCulture); }
    }

    public static string? totalPhysicalMemory
    {
        get { return ResourceManager.GetString("totalPhysicalMemory", resourceCulture); }
    }

    public static string? totalUsedMemoryBanks
    {
        get { return ResourceManager.GetString("totalUsedMemoryBanks", resourceCulture); }
    }

    public static string? update
    {
        get { return ResourceManager.GetString("update", resourceCulture); }
    }

    public static string? updates
    {
        get { return ResourceManager.GetString("updates", resourceCulture); }
    }

    public static string? updating
    {
        get { return ResourceManager.GetString("updating", resourceCulture); }
    }
}
