namespace DranoTorWeb.Properties {

    // The site's settings class that the update-check proxy reads its URL from (web.config applicationSettings).
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8081/UpdateService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string DranoTorWeb_com_dranotor_updates_UpdateService {
            get {
                return ((string)(this["DranoTorWeb_com_dranotor_updates_UpdateService"]));
            }
        }
    }
}
