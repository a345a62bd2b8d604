/*
 * Holds the diagnostic command that the hardware page replaces for each category. Each assignment
 * raises PropertyChanged so the bound button picks up the new command and its CanExecute. Also
 * owns the CheckDiskProvider used by the storage check.
 */
using AMT.Commands;
using AMT.Hardware;
using System.ComponentModel;
using System.Windows.Input;

namespace AMT.Pages;

public class HardwarePageViewModel : INotifyPropertyChanged
{
    public ICommand? _diagnosticCommand;
    public ICommand? DiagnosticCommand
    {
        get { return _diagnosticCommand; }
        set
        {
            _diagnosticCommand = value;
            NotifyPropertyChanged("DiagnosticCommand");
        }
    }


    private void NotifyPropertyChanged(string info)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
    public event PropertyChangedEventHandler? PropertyChanged;

    public CheckDiskProvider CheckDiskProvider { get; set; } = new CheckDiskProvider();
}
