/*
 * Finds driver updates that are not yet installed through the Windows Update Agent COM API, and
 * installs selected ones one at a time. Each found update is wrapped in an AvailableDriver that
 * keeps the COM object, and UpdateDrivers later puts that object back into a collection.
 * Installing moves each driver's DriverState through Downloading and Installing to Installed or
 * Failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AMT.Hardware
{
    public class WindowsUpdates
    {
        public bool RebootRequired { get; set; } = false;

        public List<AvailableDriver> GetAvailableDriverUpdates()
        {
            List<AvailableDriver> availableDriverUpdates = new();

            dynamic updateSession = Microsoft.VisualBasic.Interaction.CreateObject("Microsoft.Update.Session");
            var updateSearcher = updateSession.CreateUpdateSearcher();
            // Agent search syntax limits results to uninstalled updates of type Driver.
            var searchResult = updateSearcher.Search("IsInstalled=0 and Type='Driver'");

            foreach (var update in searchResult.Updates)
            {
                // The display name is the driver model, with a reboot tag appended when the update
                // reports needing one.
                availableDriverUpdates.Add(new AvailableDriver($"{update.DriverModel}{(update.RebootRequired == true ? " [Reboot Required]" : "")}", update, update.RebootRequired));
            }

            return availableDriverUpdates;
        }

        public void UpdateDrivers(IEnumerable<AvailableDriver>? selectedDrivers)
        {
            // A null or empty selection returns before any COM object is created.
            if (selectedDrivers == null || selectedDrivers != null && selectedDrivers.Count() == 0)
            {
                return;
            }

            foreach (var driver in selectedDrivers)
            {
                try
                {
                    // Each driver gets its own collection and session, so a thrown error marks
                    // only that driver Failed and the loop goes on.
                    dynamic updateCollection = Microsoft.VisualBasic.Interaction.CreateObject("Microsoft.Update.UpdateColl");
                    updateCollection.Add(driver.OriginalObject);

                    dynamic updateSession = Microsoft.VisualBasic.Interaction.CreateObject("Microsoft.Update.Session");
                    var updateDownloader = updateSession.CreateUpdateDownloader();
                    updateDownloader.Updates = updateCollection;
                    driver.DriverState = DriverState.Downloading;
                    updateDownloader.Download();

                    driver.DriverState = DriverState.Installing;
                    var updateInstaller = updateSession.CreateUpdateInstaller();
                    updateInstaller.Updates = updateCollection;
                    var installationResult = updateInstaller.Install();

                    // Only result code 2 counts as installed; every other code marks the driver
                    // Failed.
                    if (installationResult.ResultCode == 2)
                    {
                        driver.DriverState = DriverState.Installed;
                    }
                    else
                    {
                        driver.DriverState = DriverState.Failed;
                    }

                    // The reboot flag is taken from the install result, replacing the value from
                    // the search.
                    driver.RebootRequired = installationResult.RebootRequired;
                }
                catch
                {
                    driver.DriverState = DriverState.Failed;
                }
            }
        }
    }
}
