using System.Configuration;

namespace cyreLor.Properties
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public Settings()
        {
        }

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
