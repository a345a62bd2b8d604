/*
 * Counts total and occupied memory slots from WMI once, at construction. The total sums
 * MemoryDevices over the system memory arrays. The used count is the number of installed modules
 * in Win32_PhysicalMemory whose BankLabel is not the empty string.
 */
using AMT.Properties.Languages;
using System.ComponentModel.DataAnnotations;
using System.Management;

namespace AMT.Hardware
{
	public class PhysicalMemory
	{
		public PhysicalMemory()
		{
			ManagementObjectSearcher managementObjectSearcher = new("SELECT * FROM Win32_PhysicalMemory");
			var modules = managementObjectSearcher.Get();
			// Counts the slots of the system memory arrays, filled or empty.
			using ManagementObjectSearcher arraySearcher = new("SELECT MemoryDevices FROM Win32_PhysicalMemoryArray WHERE Use = 3");
			foreach (ManagementObject array in arraySearcher.Get())
			{
				// Convert.ToInt32 turns a null MemoryDevices value into 0, so an array that does
				// not report it adds nothing.
				_totalMemoryBanks += Convert.ToInt32(array["MemoryDevices"]);
			}

			int totalUsedBanks = 0;

			foreach (ManagementObject mo in modules)
            {
				string bankLabel = mo["BankLabel"] as string;
				// Only an exact empty string is excluded, so a null label (a missing or non-string
				// property) still counts as used. For example, the labels "BANK 0", "" and null
				// give 2.
				if (bankLabel != string.Empty)
				{
					totalUsedBanks += 1;
				}
			}
			_totalUsedMemoryBanks = totalUsedBanks;


		}

		private readonly int _totalMemoryBanks;
		[Display(Name = "totalAvailableMemoryBanks", ResourceType = typeof(Language))]
		public int TotalMemoryBanks
		{
			get
			{
				return _totalMemoryBanks;
			}
		}
		private readonly int _totalUsedMemoryBanks;
		[Display(Name = "totalUsedMemoryBanks", ResourceType = typeof(Language))]
		public int TotalUsedMemoryBanks
		{
			get
			{
				return _totalUsedMemoryBanks;
			}
		}
	}
}
