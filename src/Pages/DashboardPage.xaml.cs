/*
 * Code-behind for the dashboard page, bound to its own newly created DashboardViewModel and
 * hardware snapshot.
 */
namespace AMT.Pages;

public partial class DashboardPage : Page
{
    DashboardViewModel _dashboardViewModel;

    public DashboardPage()
    {
        InitializeComponent();
        _dashboardViewModel = new DashboardViewModel();
        DataContext = _dashboardViewModel;
    }
}
