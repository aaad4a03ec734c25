namespace PelteLix.NameService.PubChemWeb.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://pubchem.ncbi.nlm.nih.gov/pug_soap/pug_soap.cgi")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string PubChem_gov_nih_nlm_ncbi_pubchem_PUG {
            get {
                return ((string)(this["PubChem_gov_nih_nlm_ncbi_pubchem_PUG"]));
            }
        }
    }
}
