/*
 * Reads the chassis manufacturer and serial number from Win32_SystemEnclosure at construction. If
 * several enclosures are returned, the last one's values remain, and if none are returned, both
 * stay null.
 */
using System.ComponentModel.DataAnnotations;
using System.Management;

namespace AMT.Hardware
{
	public class SystemEnclosure
	{

		public SystemEnclosure()
		{
			ManagementObjectSearcher objosSystemEnclosure = new("select Manufacturer,SerialNumber from Win32_SystemEnclosure");
			var systemenclosure = objosSystemEnclosure.Get();

			foreach (ManagementObject mo in systemenclosure)
			{
				_manufacturer = (string)mo["Manufacturer"];
				_serialNumber = (string)mo["SerialNumber"];
			}
		}

		private readonly string _manufacturer;
		/// <summary>
		/// Unlike the other hardware classes, these Display names are literal text rather than
		/// Language resource keys.
		/// </summary>
		[Display(Name = "Manufacturer")]
		public string Manufacturer
		{
			get
			{
				return _manufacturer;
			}
		}

		private readonly string _serialNumber;
		[Display(Name = "Serial number")]
		public string SerialNumber
		{
			get
			{
				return _serialNumber;
			}
		}
	}
}
