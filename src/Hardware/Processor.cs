/*
 * Reads a processor's name, maker, description, core and logical-processor counts and maximum
 * clock speed from WMI in the constructor. These are exposed as read-only properties whose Display
 * attributes name Language resource keys. When several Win32_Processor entries are returned, each
 * pass overwrites the fields, so the last entry's values remain.
 */
using System.ComponentModel.DataAnnotations;
using System.Management;
using AMT.Properties.Languages;

namespace AMT.Hardware;

public class Processor
{
	public Processor()
	{
		ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("select Name,NumberOfCores,Manufacturer,Description,MaxClockSpeed,NumberOfLogicalProcessors from Win32_Processor");
		var moc = managementObjectSearcher.Get();

		foreach (ManagementObject mo in moc)
		{
			_name = (string)mo["Name"];
			_cores = (uint)mo["NumberOfCores"];
			_manufacturer = (string)mo["Manufacturer"];
			_description = (string)mo["Description"];
			// WMI reports MaxClockSpeed in megahertz, so 3600 means 3.6 GHz.
			_maxClockSpeed = (uint)mo["MaxClockSpeed"];
			_numberOfLogicalProcessors = (uint)mo["NumberOfLogicalProcessors"];

		}
	}

	private readonly string _name;
	[Display(Name = "name", ResourceType = typeof(Language))]
	public string Name
	{
		get
		{
			return _name;
		}
	}

	/// <summary>
	/// The field stays null only when the query returns no processor. Otherwise the constructor
	/// stores the unboxed count.
	/// </summary>
	private readonly uint? _cores;
	[Display(Name = "coresNumber", ResourceType = typeof(Language))]
	public uint? Cores
	{
		get
		{
			return _cores;
		}
	}

	private readonly uint _numberOfLogicalProcessors;
	[Display(Name = "numberOfLogicalProcessors", ResourceType = typeof(Language))]
	public uint NumberOfLogicalProcessors
	{
		get
		{
			return _numberOfLogicalProcessors;
		}
	}
	private readonly string _manufacturer;
	[Display(Name = "manufacturer", ResourceType = typeof(Language))]
	public string Manufacturer
	{
		get
		{
			return _manufacturer;
		}
	}
	private readonly string _description;
	[Display(Name = "description", ResourceType = typeof(Language))]
	public string Description
	{
		get
		{
			return _description;
		}
	}
	private readonly uint? _maxClockSpeed;
	[Display(Name = "maximumClockSpeed", ResourceType = typeof(Language))]
	public uint? MaxClockSpeed
	{
		get
		{
			return _maxClockSpeed;
		}
	}
}
