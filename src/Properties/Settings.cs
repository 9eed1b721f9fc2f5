namespace DalreRel.Properties {
    
    
    // Mono writes a setting that still holds its default value as an empty value, so a saved
    // level limit or invert value would come back blank at the next start. Assigning every value
    // to itself before a save makes each one written as it is.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
