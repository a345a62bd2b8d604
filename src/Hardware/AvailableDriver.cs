/*
 * Wraps one pending software or driver update for data binding, holding its description, the
 * source object it came from and whether a reboot is needed. Setting DriverState raises change
 * notifications for both DriverState and DriverStateString, so bound views also refresh the
 * translated state text.
 */
using System;
using System.ComponentModel;

namespace AMT.Hardware
{
	/// <summary>
	/// Object that holds informations about the user software / driver that needs to be updated
	/// </summary>
	public class AvailableDriver : INotifyPropertyChanged
	{
		public AvailableDriver(string description, object originalObject, bool rebootRequired)
		{
			Description = description;
			OriginalObject = originalObject;
			RebootRequired = rebootRequired;
		}
		private DriverState _driverState;
		public DriverState DriverState
		{
			get
			{
				return _driverState;
			}
			set
			{
				_driverState = value;
				NotifyPropertyChanged("DriverState");
				NotifyPropertyChanged("DriverStateString");
			}
		}
		public string DriverStateString
		{
			get
			{
				return DriverState.GetTranslatedName();
			}
		}
		public string Description { get; set; }
		/// <summary>
		/// Readonly field set only in the constructor; unlike the other members it is not a
		/// property and raises no change notification.
		/// </summary>
		public readonly object OriginalObject;
		public bool RebootRequired { get; set; }

		public event PropertyChangedEventHandler PropertyChanged;
		private void NotifyPropertyChanged(String info)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}
	}
}
