/*
 * Queries WMI for local disks and stores them as display-ready records keyed by drive caption. The
 * LogicalDisk constructor runs the query once, formats each disk's size and free space as strings
 * with FormatByteSize, and stores one Disk per caption. The Display attributes take their column
 * names from the Language resources.
 */
using AMT.Properties.Languages;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Management;

namespace AMT.Hardware
{
	public class Disk
	{
		public Disk(string caption, string size, string freeSpace)
		{
			_caption = caption;
			_size = size;
			_freeSpace = freeSpace;

		}

		private readonly string _caption;
		[Display(Name = "drive", ResourceType = typeof(Language))]
		public string Caption
		{
			get
			{
				return _caption;
			}
		}
		private readonly string _size;
		[Display(Name = "size", ResourceType = typeof(Language))]
		public string Size
		{
			get
			{
				return _size;
			}
		}

		private readonly string _freeSpace;
		[Display(Name = "freeSpace", ResourceType = typeof(Language))]
		public string FreeSpace
		{
			get
			{
				return _freeSpace;
			}
		}

	}

	public class LogicalDisk
	{
		public LogicalDisk()
		{
			// Drive type 3 is WMI's value for local disks, so removable, network and optical
			// drives are left out.
			ManagementObjectSearcher managementSearcher = new("select * from Win32_LogicalDisk where drivetype=3");
			_logicalDisks = new();
			foreach (ManagementObject logicalDisk in managementSearcher.Get())
			{
				Disk disk = new(
					(string)logicalDisk["Caption"],
					((ulong?)logicalDisk["Size"]).FormatByteSize(),
					((ulong?)logicalDisk["FreeSpace"]).FormatByteSize());

				// Dictionary.Add throws ArgumentException on a repeated key, so each caption, such
				// as "C:", must appear only once in the results.
				_logicalDisks.Add((string)logicalDisk["Caption"], disk);
			}


		}
		private readonly Dictionary<string, Disk> _logicalDisks;
		[Display(Name = "logicalDisk", ResourceType = typeof(Language))]
		public Dictionary<string, Disk> LogicalDisks
		{
			get
			{
				return _logicalDisks;
			}
		}
	}


}
