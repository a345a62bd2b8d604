/*
 * Before the main window opens, switches the UI culture to Lithuanian when one argument is exactly
 * lang=lt, then shows a message and shuts down unless the enclosure manufacturer contains a fixed
 * vendor name.
 */
namespace AMT;

public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        //Language

        if (e.Args.Contains("lang=lt"))    
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("lt-LT");
        }


        AMT.Hardware.Hardware hardware = new Hardware.Hardware();

        if (!hardware.SystemEnclosure.Manufacturer.ToLower().Contains("telnera"))
        {
            MessageBox.Show(AMT.Properties.Languages.Language.allowedToRunOnlyOnTelneraComputer);
            Shutdown();
        }


        base.OnStartup(e);
    }


}
