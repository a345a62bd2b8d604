/*
 * Starts a background driver search through one WindowsUpdates instance and shows a progress
 * indicator until it returns. Each found driver is then wrapped, unchecked, in an
 * AvailableDriverViewModel and listed. Update installs the checked drivers on a background thread.
 * UpdateCanExecute gates the command on the same selection rule and on no install running.
 */
using AMT.Commands;
using AMT.Hardware;

namespace AMT.Pages;

public partial class UpdatesPage : Page
{


    UpdatesViewModel _viewModel;


    public UpdatesPage()
    {
        InitializeComponent();
        _viewModel = new UpdatesViewModel();
        _viewModel.UpdateCommand = new RelayCommand(Update, UpdateCanExecute);

        _viewModel.ProgressVisibility = Visibility.Visible;
        // The search runs off the UI thread; ItemsSource is set through Dispatcher.Invoke because
        // the list view belongs to the UI thread.
        Task.Run(() =>
        {
            List<AvailableDriver> availableDrivers = updates.GetAvailableDriverUpdates();

            _viewModel.AvailableDriversViewModel = availableDrivers.Select(x => new AvailableDriverViewModel(false, x)).ToList();

            _viewModel.ProgressVisibility = Visibility.Collapsed;

            _viewModel.SearchCompleted = true;

            Dispatcher.Invoke(() => UpdatesListView.ItemsSource = _viewModel.AvailableDriversViewModel);
        });

        DataContext = _viewModel;
    }

    /// <summary>
    /// Field initializers run before the constructor body, so updates already exists when the
    /// background search starts.
    /// </summary>
    AMT.Hardware.WindowsUpdates updates = new WindowsUpdates();

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        new WindowsUpdates().GetAvailableDriverUpdates();
    }

    public void Update()
    {
        // Set before the task starts, so UpdateCanExecute reports false for the whole install.
        _viewModel.UpdateInProgress = true;
        Task.Run(() =>
        {
            // Only checked drivers still NotInstalled or Failed are installed, so failed ones can be
            // retried. UpdateCanExecute uses the same filter; keep the two in step.
            var drivers = _viewModel.AvailableDriversViewModel.Where(x => x.IsChecked && (x.AvailableDriver.DriverState == DriverState.NotInstalled || x.AvailableDriver.DriverState == DriverState.Failed)).Select(x => x.AvailableDriver);

            updates.UpdateDrivers(drivers);

            _viewModel.UpdateInProgress = false;
        });
    }

    public bool UpdateCanExecute()
    {
        // A null list means the search has not finished, so there is nothing to install yet.
        if (_viewModel.AvailableDriversViewModel == null || _viewModel.UpdateInProgress)
            return false;

        return _viewModel.AvailableDriversViewModel.Where(x => x.IsChecked && (x.AvailableDriver.DriverState == DriverState.NotInstalled || x.AvailableDriver.DriverState == DriverState.Failed)).Count() > 0;
    }

}
