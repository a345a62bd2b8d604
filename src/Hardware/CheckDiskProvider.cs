/*
 * Starts a disk scan by launching chkdsk /scan through cmd.exe on a thread-pool task, and exposes
 * Status as a bindable text property that raises PropertyChanged on each change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;

namespace AMT.Hardware
{
	public class CheckDiskProvider : INotifyPropertyChanged
	{
		private string _status;
		public string Status
		{
			get { return _status; }
			set
			{
				_status = value;
				NotifyPropertyChanged("Status");
			}
		}

		private void NotifyPropertyChanged(String info)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
		}
		public event PropertyChangedEventHandler PropertyChanged;

		private void ExecuteCommand(string Command)
		{
			ProcessStartInfo ProcessInfo;
			// /K keeps the cmd.exe shell running after chkdsk ends instead of closing it.
			ProcessInfo = new ProcessStartInfo("cmd.exe", "/K " + Command)
			{
				CreateNoWindow = true,
				UseShellExecute = true
			};
			Process.Start(ProcessInfo);
		}
		/// <summary>
		/// async void means callers cannot await it or catch its exceptions, and the await
		/// completes once Process.Start returns, not when chkdsk finishes.
		/// </summary>
		public async void CheckDisk()
		{
			await Task.Run(async () =>
			{
				ExecuteCommand("chkdsk /scan");
			});
		}

		private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
		{
			// Null and empty lines are skipped, so Status keeps the last non-empty output line.
			if (!string.IsNullOrEmpty(e.Data))
			{
				Status = e.Data;
			}
		}
	}

}
