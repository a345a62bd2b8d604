/*
 * A list box of categories decides which rows fill PropertiesListView and what the shared
 * DiagnosticCommand runs. The page is its own DataContext, so bindings reach the command through
 * ViewModel. Hardware is queried once when the page is created; switching categories only flattens
 * that snapshot again with ToPropertiesArray.
 */
using AMT.Commands;
using IntelProcessorDiagnosticTool;

namespace AMT.Pages;

public partial class HardwarePage : Page
{
    public HardwarePageViewModel ViewModel { get; set; }

    public Hardware.Hardware Hardware = new Hardware.Hardware();


    public HardwarePage()
    {
        InitializeComponent();

        ViewModel = new HardwarePageViewModel();


        DataContext = this;
    }

    public IEnumerable<KeyValuePair<string, string>> values;


    /// <summary>
    /// emptyMethod with CantRunDiagnostic forms the default command, whose CanExecute is false, so
    /// the diagnostic button stays disabled.
    /// </summary>
    public void emptyMethod() { }
    public bool CantRunDiagnostic()
    {
        return false;
    }

    public void RunCPUDiagnosticTool()
    {
        IntelProcessorDiagnosticTool.IntelProcessorDiagnosticTool.RunApplication();
    }

    /// <summary>
    /// Selecting the first item raises SelectionChanged, which loads that category on first
    /// display; the list box must contain at least one item.
    /// </summary>
    void Page_Loaded(object sender, RoutedEventArgs e)
    {
        //Sets default selected item
        SelectedInfoListBox.SelectedItem = SelectedInfoListBox.Items[0];
    }

    /// <summary>
    /// Resetting the command first means a tag with no case leaves diagnostics disabled instead of
    /// keeping the previous category's action.
    /// </summary>
    private void SelectedInfoListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        //Sets default diagnostics button behavior
        ViewModel.DiagnosticCommand = new RelayCommand(emptyMethod, CantRunDiagnostic);

        //Find out selected element tag property (to setup diagnostic command and listbox.itemsource)
        if ((e.Source as ListBox).SelectedItem is not ListBoxItem selectedItem)
            return;

        switch (selectedItem.Tag as string)
        {
            case "CPU":
                // Only processors whose manufacturer text contains intel, in any letter case, get
                // a runnable diagnostic.
                if (Hardware.Processor.Manufacturer.ToLower().Contains("intel"))
                {
                    ViewModel.DiagnosticCommand = new RelayCommand(RunCPUDiagnosticTool, () => { return true; });
                }
                else
                {
                    ViewModel.DiagnosticCommand = new RelayCommand(emptyMethod, () => { return false; });
                }


                values = Hardware.Processor.ToPropertiesArray();
                PropertiesListView.ItemsSource = values;
                break;

            case "RAM":

                ViewModel.DiagnosticCommand = new RelayCommand(AMT.Hardware.SystemApplications.RunWindowsMemoryCheckTool, () => { return true; });

                var phys = Hardware.PhysicalMemory.ToPropertiesArray().ToList();
                var computer = Hardware.ComputerSystem.ToPropertiesArray().ToList();

                // The extra RAM row is taken by position, the first pair of ComputerSystem, rather
                // than by name.
                var totalPhysicalMemory = computer[0];
                phys.Add(totalPhysicalMemory);


                values = phys;
                PropertiesListView.ItemsSource = values;
                break;

            case "STORAGE":
                // The disk check runs through the view model's single CheckDiskProvider instance.
                ViewModel.DiagnosticCommand =new RelayCommand(ViewModel.CheckDiskProvider.CheckDisk,() => { return true; });
                values = Hardware.LogicalDisk.ToPropertiesArray();
                PropertiesListView.ItemsSource = values;
                break;

            default:
                break;
        }
    }
}
