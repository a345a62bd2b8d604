/*
 * Exposes a Hardware snapshot, built once per view model, for dashboard bindings.
 */
namespace AMT.Pages;

public class DashboardViewModel
{
    public AMT.Hardware.Hardware Hardware { get; set; } = new AMT.Hardware.Hardware();
    public DashboardViewModel()
    {

    }

}
