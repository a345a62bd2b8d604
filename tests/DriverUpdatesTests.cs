/*
 * Checks three behaviours. Setting a driver's state raises change notices for both the state and
 * its text. Driver updating accepts null or empty lists, and marks each driver Failed when
 * downloads throw. A relay command runs when it has no evaluator and otherwise follows the
 * evaluator it was given.
 */
using AMT.Commands;
using AMT.Hardware;

namespace AMT.Tests;

public class DriverUpdatesTests
{
    [Fact]
    public void AvailableDriver_StateChangeNotifiesBothProperties()
    {
        var driver = new AvailableDriver("Display adapter", new object(), false);
        var changed = new List<string?>();
        driver.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        driver.DriverState = DriverState.Downloading;

        // Assert.Equal compares sequences in order, so the DriverState notice must come before the
        // DriverStateString one.
        Assert.Equal(new[] { "DriverState", "DriverStateString" }, changed);
    }

    [Fact]
    public void UpdateDrivers_MarksEachFailedDriverAndGoesOn()
    {
        var updates = new WindowsUpdates();
        // Null and empty lists only need to return without throwing.
        updates.UpdateDrivers(null);
        updates.UpdateDrivers(new List<AvailableDriver>());

        // There is no Windows Update Agent here, so every download throws.
        var drivers = new[] { new AvailableDriver("First", new object(), false), new AvailableDriver("Second", new object(), true) };
        updates.UpdateDrivers(drivers);

        Assert.All(drivers, d => Assert.Equal(DriverState.Failed, d.DriverState));
        // The second driver, built with true, still reports RebootRequired after failing.
        Assert.True(drivers[1].RebootRequired);
    }

    [Fact]
    public void RelayCommand_FollowsEvaluatorAndRunsAction()
    {
        var runs = 0;
        var allowed = false;

        Assert.True(new RelayCommand(() => runs++).CanExecute(null));
        var command = new RelayCommand(() => runs++, () => allowed);
        Assert.False(command.CanExecute(null));
        // The evaluator closes over allowed, so CanExecute reads it at call time.
        allowed = true;
        Assert.True(command.CanExecute(null));
        command.Execute(null);

        // The CanExecute calls do not run the action, so only Execute counts.
        Assert.Equal(1, runs);
    }
}
