/*
 * Binding state for the updates page. A per-driver wrapper carries the check box flag, and a
 * page-level model holds the driver list, search and install flags and the update command. Every
 * setter except UpdateCommand raises PropertyChanged with its property name, so the view refreshes
 * when the background search or install changes a value.
 */
using AMT.Hardware;
using System.ComponentModel;
using System.Runtime;
using System.Windows.Input;
using System.Collections.Generic;

namespace AMT.Pages;

/// <summary>
/// Pairs one AvailableDriver with the IsChecked flag that UpdatesPage filters on when installing.
/// </summary>
public class AvailableDriverViewModel : INotifyPropertyChanged //For data binding in checkbox
{
    private bool _isChecked;

    private AvailableDriver _availableDriver;

    public AvailableDriverViewModel(bool isChecked, AvailableDriver driver)
    {
        _isChecked = isChecked;
        _availableDriver = driver;
    }
    public bool IsChecked
    {
        get
        {
            return _isChecked;
        }
        set
        {
            _isChecked = value;
            NotifyPropertyChanged("IsChecked");
        }
    }

    public AvailableDriver AvailableDriver
    {
        get
        {
            return _availableDriver;
        }
        set
        {
            _availableDriver = value;
            NotifyPropertyChanged("AvailableDriver");
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    private void NotifyPropertyChanged(string info)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }
}

public class UpdatesViewModel : INotifyPropertyChanged
{
    private ICommand? _updateCommand;
    private List<AvailableDriverViewModel>? _availableDrivers;
    private bool _searchCompleted;
    /// <summary>
    /// Backs ProgressVisibility: the page sets it Visible while searching and Collapsed afterwards.
    /// </summary>
    private Visibility _visibility;
    private bool _updateInProgress;

    /// <summary>
    /// Raises no notification, so it has to be assigned before DataContext is set, as UpdatesPage
    /// does.
    /// </summary>
    public ICommand? UpdateCommand
    {
        get { return _updateCommand; }
        set
        {
            _updateCommand = value;
        }
    }
    /// <summary>
    /// Stays null until the search completes; UpdateCanExecute treats null as nothing to install.
    /// </summary>
    public List<AvailableDriverViewModel>? AvailableDriversViewModel
    {
        get { return _availableDrivers; }
        set
        {
            _availableDrivers = value;
            NotifyPropertyChanged("AvailableDriversViewModel");
        }
    }

    public bool SearchCompleted
    {
        get { return _searchCompleted; }
        set
        {
            _searchCompleted = value;
            NotifyPropertyChanged("SearchCompleted");
        }
    }
    public Visibility ProgressVisibility
    {
        get { return _visibility; }
        set
        {
            _visibility = value;
            NotifyPropertyChanged("ProgressVisibility");
        }
    }

    /// <summary>
    /// Notifications are raised on whichever thread sets the property, and the page sets several of
    /// them from background tasks.
    /// </summary>
    private void NotifyPropertyChanged(string info)
    {
        if (PropertyChanged != null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(info));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// True while UpdateDrivers runs; UpdateCanExecute returns false during that time.
    /// </summary>
    public bool UpdateInProgress
    {
        get { return _updateInProgress; }
        set
        {
            _updateInProgress = value;
            NotifyPropertyChanged("UpdateInProgress");
        }
    }
}
