/*
 * Code-behind for the main window. It binds a DashboardViewModel, sets the title to the assembly
 * name and version on load, and swaps three page instances into NavigationFrame from menu clicks.
 */
using AMT.Pages;
using System.Reflection;
using System.Windows.Input;

namespace AMT;

public partial class MainWindow : Window
{
    DashboardViewModel _dashboardViewModel;

    /// <summary>
    /// Each page is built once with the window, so returning to it keeps its state and does not
    /// repeat its hardware queries.
    /// </summary>
    UpdatesPage _updatesPage = new UpdatesPage();
    DashboardPage _dashboardPage = new DashboardPage();
    HardwarePage _hardwarePage = new HardwarePage();


    public MainWindow()
    {
        InitializeComponent();
        _dashboardViewModel = new DashboardViewModel();
        DataContext = _dashboardViewModel;
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
        //App version
        var assembly = Assembly.GetExecutingAssembly().GetName();
        Title = assembly.Name + " " + assembly.Version.ToString();
        NavigationFrame.Navigate(_dashboardPage);
    }

    private void DashboardMenuItem_Click(object sender, RoutedEventArgs e)
    {
        NavigationFrame.Navigate(_dashboardPage);
    }

    private void HardwareMenuItem_Click(object sender, RoutedEventArgs e)
    {
        NavigationFrame.Navigate(_hardwarePage);
    }

    private void IconImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        // Clicking the icon ends the whole application, not just this window.
        Application.Current.Shutdown();
    }

    private void UpdatesMenuItem_Click(object sender, RoutedEventArgs e)
    {
        NavigationFrame.Navigate(_updatesPage);
    }

    private void StackPanel_MouseDown(object sender, MouseButtonEventArgs e)
    {
        // DragMove requires the left button to be down, so other buttons are ignored.
        if (e.ChangedButton == MouseButton.Left)
            DragMove();
    }

    
}
