/*
 * Lists the stages a driver update moves through while being installed; each Display attribute
 * names a key in the Language resource, so the label shown for a state is localized.
 */
using System.ComponentModel.DataAnnotations;

namespace AMT.Hardware
{
    public enum DriverState
    {
        [Display(Name = "notInstalled", ResourceType = typeof(Properties.Languages.Language))]
        NotInstalled,
        [Display(Name = "downloading", ResourceType = typeof(Properties.Languages.Language))]
        Downloading,
        [Display(Name = "installing", ResourceType = typeof(Properties.Languages.Language))]
        Installing,
        [Display(Name = "installed", ResourceType = typeof(Properties.Languages.Language))]
        Installed,
        [Display(Name = "failed", ResourceType = typeof(Properties.Languages.Language))]
        Failed
    }
}
