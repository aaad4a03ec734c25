using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace PelteLix.NameService.DGWeb.com.discoverygate.www {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com")]
public class closeStatefulQuery {
    
    private ServiceRequest arg0Field;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRequest arg0 {
        get {
            return this.arg0Field;
        }
        set {
            this.arg0Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class ServiceRequest {
    
    private string licenseKeyField;
    
    private DataPage pageField;
    
    private MoleculeRetrievalFlags[] moleculeFlagsField;
    
    private ReactionRetrievalFlags[] reactionFlagsField;
    
    private string statefulQueryKeyField;
    
    private Datasource[] sourceFilterField;
    
    private bool exclusiveFlagHitsField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string licenseKey {
        get {
            return this.licenseKeyField;
        }
        set {
            this.licenseKeyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DataPage page {
        get {
            return this.pageField;
        }
        set {
            this.pageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("moleculeFlags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MoleculeRetrievalFlags[] moleculeFlags {
        get {
            return this.moleculeFlagsField;
        }
        set {
            this.moleculeFlagsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("reactionFlags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ReactionRetrievalFlags[] reactionFlags {
        get {
            return this.reactionFlagsField;
        }
        set {
            this.reactionFlagsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string statefulQueryKey {
        get {
            return this.statefulQueryKeyField;
        }
        set {
            this.statefulQueryKeyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sourceFilter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Datasource[] sourceFilter {
        get {
            return this.sourceFilterField;
        }
        set {
            this.sourceFilterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool exclusiveFlagHits {
        get {
            return this.exclusiveFlagHitsField;
        }
        set {
            this.exclusiveFlagHitsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class DataPage {
    
    private int offsetField;
    
    private int countField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int offset {
        get {
            return this.offsetField;
        }
        set {
            this.offsetField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com")]
public class runProjectionQueryResponse {
    
    private XMLResults returnField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public XMLResults @return {
        get {
            return this.returnField;
        }
        set {
            this.returnField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(XMLResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CatalogResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExperimentResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnCitationResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PatentResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReactionResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoleculeSourceResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ListResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CappedResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoleculeResults))]
public abstract class BaseResults {
    
    private int containedCountField;
    
    private int queryCountField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int containedCount {
        get {
            return this.containedCountField;
        }
        set {
            this.containedCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int queryCount {
        get {
            return this.queryCountField;
        }
        set {
            this.queryCountField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class XMLResults : BaseResults {
    
    private Datasource datasourceField;
    
    private string recordsField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Datasource datasource {
        get {
            return this.datasourceField;
        }
        set {
            this.datasourceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string records {
        get {
            return this.recordsField;
        }
        set {
            this.recordsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoleculeSourceResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CappedResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnCitationResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExperimentResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PatentResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReactionResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoleculeResults))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CatalogResults))]
public abstract class ListResults : BaseResults {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class MoleculeSourceResults : ListResults {
    
    private MoleculeSource[] recordsField;
    
    [System.Xml.Serialization.XmlElementAttribute("records", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MoleculeSource[] records {
        get {
            return this.recordsField;
        }
        set {
            this.recordsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class MoleculeSource {
    
    private MoleculeId moleculeIdField;
    
    private Nullable<Datasource>[] sourcesField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public MoleculeId moleculeId {
        get {
            return this.moleculeIdField;
        }
        set {
            this.moleculeIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sources", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<Datasource>[] sources {
        get {
            return this.sourcesField;
        }
        set {
            this.sourcesField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Molecule))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnVariation))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceId))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimilaritySourceResult))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnReactant))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Names))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Screening))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimilarityResult))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Toxicity))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Medicinal))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierId))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Drug))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Availability))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugPatent))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalSource))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Company))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnCitation))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Carcinogenic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ToxExperiment))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceSummary))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnAuxMol))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceSummary3D))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceProperties))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedSourceProperties))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnProduct))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChemicalProperty))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExistenceResult))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MoleculeId))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Reaction))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReactionId))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RxnVariationId))]
public class capped {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Molecule))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimilarityResult))]
public class MoleculeId : capped {
    
    private long idField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
public class DrugPatent : capped {
    
    private long cdbregnoField;
    
    private bool cdbregnoFieldSpecified;
    
    private Drug drugField;
    
    private long idxField;

    private bool idxFieldSpecified;
    
    private string openurlField;
    
    private string patInventorField;
    
    private string patNumberField;
    
    private string patPriorityField;
    
    private string patSourceField;
    
    private string patTitleField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long cdbregno {
        get {
            return this.cdbregnoField;
        }
        set {
            this.cdbregnoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cdbregnoSpecified {
        get {
            return this.cdbregnoFieldSpecified;
        }
        set {
            this.cdbregnoFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Drug drug {
        get {
            return this.drugField;
        }
        set {
            this.drugField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long idx {
        get {
            return this.idxField;
        }
        set {
            this.idxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool idxSpecified {
        get {
            return this.idxFieldSpecified;
        }
        set {
            this.idxFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string openurl {
        get {
            return this.openurlField;
        }
        set {
            this.openurlField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string patInventor {
        get {
            return this.patInventorField;
        }
        set {
            this.patInventorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string patNumber {
        get {
            return this.patNumberField;
        }
        set {
            this.patNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string patPriority {
        get {
            return this.patPriorityField;
        }
        set {
            this.patPriorityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string patSource {
        get {
            return this.patSourceField;
        }
        set {
            this.patSourceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string patTitle {
        get {
            return this.patTitleField;
        }
        set {
            this.patTitleField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Names))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Drug))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChemicalProperty))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Availability))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Carcinogenic))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Screening))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ToxExperiment))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceSummary))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimilaritySourceResult))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceSummary3D))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceProperties))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Toxicity))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedSourceProperties))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalSource))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Medicinal))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExistenceResult))]
public class SourceId : capped {
    
    private string compoundIdField;
    
    private Datasource datasourceField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string compoundId {
        get {
            return this.compoundIdField;
        }
        set {
            this.compoundIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Datasource datasource {
        get {
            return this.datasourceField;
        }
        set {
            this.datasourceField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Medicinal))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Availability))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Drug))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Screening))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Toxicity))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedSourceProperties))]
public class SourceProperties : SourceId {
    
    private long cdbregnoField;
    
    private bool cdbregnoFieldSpecified;
    
    private float clogpField;
    
    private bool clogpFieldSpecified;
    
    private long hacceptorsField;
    
    private bool hacceptorsFieldSpecified;
    
    private long hdonorsField;
    
    private bool hdonorsFieldSpecified;
    
    private float molweightField;
    
    private bool molweightFieldSpecified;
    
    private float molweightFragField;
    
    private bool molweightFragFieldSpecified;
    
    private string nemakeyField;
    
    private long rule5Field;
    
    private bool rule5FieldSpecified;
    
    private string structureField;
    
    private long tdfField;
    
    private bool tdfFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long cdbregno {
        get {
            return this.cdbregnoField;
        }
        set {
            this.cdbregnoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cdbregnoSpecified {
        get {
            return this.cdbregnoFieldSpecified;
        }
        set {
            this.cdbregnoFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public float clogp {
        get {
            return this.clogpField;
        }
        set {
            this.clogpField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool clogpSpecified {
        get {
            return this.clogpFieldSpecified;
        }
        set {
            this.clogpFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long hacceptors {
        get {
            return this.hacceptorsField;
        }
        set {
            this.hacceptorsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hacceptorsSpecified {
        get {
            return this.hacceptorsFieldSpecified;
        }
        set {
            this.hacceptorsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long hdonors {
        get {
            return this.hdonorsField;
        }
        set {
            this.hdonorsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hdonorsSpecified {
        get {
            return this.hdonorsFieldSpecified;
        }
        set {
            this.hdonorsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public float molweight {
        get {
            return this.molweightField;
        }
        set {
            this.molweightField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool molweightSpecified {
        get {
            return this.molweightFieldSpecified;
        }
        set {
            this.molweightFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public float molweightFrag {
        get {
            return this.molweightFragField;
        }
        set {
            this.molweightFragField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool molweightFragSpecified {
        get {
            return this.molweightFragFieldSpecified;
        }
        set {
            this.molweightFragFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nemakey {
        get {
            return this.nemakeyField;
        }
        set {
            this.nemakeyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long rule5 {
        get {
            return this.rule5Field;
        }
        set {
            this.rule5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool rule5Specified {
        get {
            return this.rule5FieldSpecified;
        }
        set {
            this.rule5FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string structure {
        get {
            return this.structureField;
        }
        set {
            this.structureField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long tdf {
        get {
            return this.tdfField;
        }
        set {
            this.tdfField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tdfSpecified {
        get {
            return this.tdfFieldSpecified;
        }
        set {
            this.tdfFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.discoverygate.com/types")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Medicinal))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Availability))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Screening))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Drug))]
public class ExtendedSourceProperties : SourceProperties {
    
    private string molformulaField;
    
    private string molnameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string molformula {
        get {
            return this.molformulaField;
        }
        set {
            this.molformulaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string molname {
        get {
            return this.molnameField;
        }
        set {
            this.molnameField = value;
        }
    }
}

}
