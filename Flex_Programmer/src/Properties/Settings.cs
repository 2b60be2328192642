namespace Flex_Programmer.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Mono's ApplicationSettingsBase.Save writes a setting that still holds its default
        /// (not assigned, not saved before) as an empty value. Each setting is assigned its own
        /// value first, so it keeps it.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
