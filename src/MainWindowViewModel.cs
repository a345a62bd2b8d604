/*
 * Holds one Hardware snapshot, created when the view model is constructed.
 */
namespace AMT;

public class MainWindowViewModel
{
    public AMT.Hardware.Hardware Hardware { get; set; } = new AMT.Hardware.Hardware();
    public MainWindowViewModel()
    {

    }
}
