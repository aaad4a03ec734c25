#pragma warning disable 1591

namespace PelteLix.NameService.PubChemWeb.gov.nih.nlm.ncbi.pubchem {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pubchem.ncbi.nlm.nih.gov/")]
    public class StructureSearchOptions {
        
        private bool matchIsotopesField;
        
        private bool matchIsotopesFieldSpecified;
        
        private bool matchChargesField;
        
        private bool matchChargesFieldSpecified;
        
        private bool matchTautomersField;
        
        private bool matchTautomersFieldSpecified;
        
        private bool ringsNotEmbeddedField;
        
        private bool ringsNotEmbeddedFieldSpecified;
        
        private bool singeDoubleBondsMatchField;

        private bool singeDoubleBondsMatchFieldSpecified;

        private bool chainsMatchRingsField;

        private bool chainsMatchRingsFieldSpecified;

        private bool stripHydrogenField;

        private bool stripHydrogenFieldSpecified;

        private StereoType eStereoField;

        private bool eStereoFieldSpecified;

        private string toWebEnvField;
        
        /// <remarks/>
        public bool MatchIsotopes {
            get {
                return this.matchIsotopesField;
            }
            set {
                this.matchIsotopesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchIsotopesSpecified {
            get {
                return this.matchIsotopesFieldSpecified;
            }
            set {
                this.matchIsotopesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MatchCharges {
            get {
                return this.matchChargesField;
            }
            set {
                this.matchChargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchChargesSpecified {
            get {
                return this.matchChargesFieldSpecified;
            }
            set {
                this.matchChargesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MatchTautomers {
            get {
                return this.matchTautomersField;
            }
            set {
                this.matchTautomersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchTautomersSpecified {
            get {
                return this.matchTautomersFieldSpecified;
            }
            set {
                this.matchTautomersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RingsNotEmbedded {
            get {
                return this.ringsNotEmbeddedField;
            }
            set {
                this.ringsNotEmbeddedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RingsNotEmbeddedSpecified {
            get {
                return this.ringsNotEmbeddedFieldSpecified;
            }
            set {
                this.ringsNotEmbeddedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SingeDoubleBondsMatch {
            get {
                return this.singeDoubleBondsMatchField;
            }
            set {
                this.singeDoubleBondsMatchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SingeDoubleBondsMatchSpecified {
            get {
                return this.singeDoubleBondsMatchFieldSpecified;
            }
            set {
                this.singeDoubleBondsMatchFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ChainsMatchRings {
            get {
                return this.chainsMatchRingsField;
            }
            set {
                this.chainsMatchRingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChainsMatchRingsSpecified {
            get {
                return this.chainsMatchRingsFieldSpecified;
            }
            set {
                this.chainsMatchRingsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool StripHydrogen {
            get {
                return this.stripHydrogenField;
            }
            set {
                this.stripHydrogenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StripHydrogenSpecified {
            get {
                return this.stripHydrogenFieldSpecified;
            }
            set {
                this.stripHydrogenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public StereoType eStereo {
            get {
                return this.eStereoField;
            }
            set {
                this.eStereoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eStereoSpecified {
            get {
                return this.eStereoFieldSpecified;
            }
            set {
                this.eStereoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ToWebEnv {
            get {
                return this.toWebEnvField;
            }
            set {
                this.toWebEnvField = value;
            }
        }
    }
}

#pragma warning restore 1591
