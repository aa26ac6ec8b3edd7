using System.ComponentModel;
using System.Configuration;

namespace BrareVio.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Gives every setting its own value before a save: Mono writes a setting that was never
        /// assigned as empty, and the next start would read it so (an empty LastProfile, sizes).
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name];
            base.OnSettingsSaving(sender, e);
        }
    }
}
