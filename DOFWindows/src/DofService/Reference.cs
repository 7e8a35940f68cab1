namespace DOFWindows.DofService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DofServiceSoap", Namespace="http://tempuri.org/")]
    public partial class DofService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>The address is the DofServiceUrl setting of the config file.</remarks>
        public DofService() {
            this.Url = System.Configuration.ConfigurationSettings.AppSettings["DofServiceUrl"];
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckVersionNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckVersionNumber(string versionNumber) {
            object[] results = this.Invoke("CheckVersionNumber", new object[] {
                        versionNumber});
            return ((string)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SavedSearches {
        
        private int searchIdField;
        
        private string searchNameField;
        
        private int minPrField;
        
        private int minLinksField;
        
        private int minAgeField;
        
        private int minKeyWordsField;
        
        private int availibilityField;
        
        private int maxPriceField;
        
        private int userProfileIdField;
        
        private int minSearchVolumeField;
        
        private string commercialField;

        private string keynetOverDaysField;

        private bool keywordIsEqualToField;
        
        private string keywordPhraseField;
        
        /// <remarks/>
        public int SearchId {
            get {
                return this.searchIdField;
            }
            set {
                this.searchIdField = value;
            }
        }
        
        /// <remarks/>
        public string SearchName {
            get {
                return this.searchNameField;
            }
            set {
                this.searchNameField = value;
            }
        }
        
        /// <remarks/>
        public int MinPr {
            get {
                return this.minPrField;
            }
            set {
                this.minPrField = value;
            }
        }
        
        /// <remarks/>
        public int MinLinks {
            get {
                return this.minLinksField;
            }
            set {
                this.minLinksField = value;
            }
        }
        
        /// <remarks/>
        public int MinAge {
            get {
                return this.minAgeField;
            }
            set {
                this.minAgeField = value;
            }
        }
        
        /// <remarks/>
        public int MinKeyWords {
            get {
                return this.minKeyWordsField;
            }
            set {
                this.minKeyWordsField = value;
            }
        }
        
        /// <remarks/>
        public int Availibility {
            get {
                return this.availibilityField;
            }
            set {
                this.availibilityField = value;
            }
        }
        
        /// <remarks/>
        public int MaxPrice {
            get {
                return this.maxPriceField;
            }
            set {
                this.maxPriceField = value;
            }
        }
        
        /// <remarks/>
        public int UserProfileId {
            get {
                return this.userProfileIdField;
            }
            set {
                this.userProfileIdField = value;
            }
        }
        
        /// <remarks/>
        public int MinSearchVolume {
            get {
                return this.minSearchVolumeField;
            }
            set {
                this.minSearchVolumeField = value;
            }
        }
        
        /// <remarks/>
        public string Commercial {
            get {
                return this.commercialField;
            }
            set {
                this.commercialField = value;
            }
        }

        /// <remarks/>
        public string KeynetOverDays {
            get {
                return this.keynetOverDaysField;
            }
            set {
                this.keynetOverDaysField = value;
            }
        }
        
        /// <remarks/>
        public bool KeywordIsEqualTo {
            get {
                return this.keywordIsEqualToField;
            }
            set {
                this.keywordIsEqualToField = value;
            }
        }
        
        /// <remarks/>
        public string KeywordPhrase {
            get {
                return this.keywordPhraseField;
            }
            set {
                this.keywordPhraseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RankedKeywords {
        
        private int rankedKeyWordIDField;
        
        private string uRLField;
        
        private string keywordPhraseField;
        
        private int keywordPositionField;
        
        private System.DateTime whenCreatedField;
        
        private int domainIDField;
        
        private string keyWordProvidedByField;
        
        private int searchVolumeField;

        private bool keynetOverDaysField;
        
        /// <remarks/>
        public int RankedKeyWordID {
            get {
                return this.rankedKeyWordIDField;
            }
            set {
                this.rankedKeyWordIDField = value;
            }
        }

        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        public string KeywordPhrase {
            get {
                return this.keywordPhraseField;
            }
            set {
                this.keywordPhraseField = value;
            }
        }
        
        /// <remarks/>
        public int KeywordPosition {
            get {
                return this.keywordPositionField;
            }
            set {
                this.keywordPositionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime WhenCreated {
            get {
                return this.whenCreatedField;
            }
            set {
                this.whenCreatedField = value;
            }
        }
        
        /// <remarks/>
        public int DomainID {
            get {
                return this.domainIDField;
            }
            set {
                this.domainIDField = value;
            }
        }
        
        /// <remarks/>
        public string KeyWordProvidedBy {
            get {
                return this.keyWordProvidedByField;
            }
            set {
                this.keyWordProvidedByField = value;
            }
        }
        
        /// <remarks/>
        public int SearchVolume {
            get {
                return this.searchVolumeField;
            }
            set {
                this.searchVolumeField = value;
            }
        }
        
        /// <remarks/>
        public bool KeynetOverDays {
            get {
                return this.keynetOverDaysField;
            }
            set {
                this.keynetOverDaysField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DomainDetails {
        private int domainIdField;
        
        private bool favouriteField;
        
        private string domainNameField;
        
        private int prField;
        
        private int backLinksField;
        
        private int ageField;
        
        private int rankedkeyWordscountField;
        
        private string availibilityField;

        private int priceField;

        private int rankedKeywordsMinSearchVolumeField;

        private bool commercialField;

        private bool keynetOverDaysField;

        private string topRankedKeyWordPhraseField;
        
        private string fakePageRankCheckResultField;
        
        /// <remarks/>
        public int DomainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
            }
        }
        
        /// <remarks/>
        public bool Favourite {
            get {
                return this.favouriteField;
            }
            set {
                this.favouriteField = value;
            }
        }
        
        /// <remarks/>
        public string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        /// <remarks/>
        public int PR {
            get {
                return this.prField;
            }
            set {
                this.prField = value;
            }
        }
        
        /// <remarks/>
        public int BackLinks {
            get {
                return this.backLinksField;
            }
            set {
                this.backLinksField = value;
            }
        }
        
        /// <remarks/>
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        /// <remarks/>
        public int RankedkeyWordscount {
            get {
                return this.rankedkeyWordscountField;
            }
            set {
                this.rankedkeyWordscountField = value;
            }
        }
        
        /// <remarks/>
        public string Availibility {
            get {
                return this.availibilityField;
            }
            set {
                this.availibilityField = value;
            }
        }

        /// <remarks/>
        public int Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public int RankedKeywordsMinSearchVolume
        {
            get
            {
                return this.rankedKeywordsMinSearchVolumeField;
            }
            set
            {
                this.rankedKeywordsMinSearchVolumeField = value;
            }
        }
        
        /// <remarks/>
        public bool Commercial {
            get {
                return this.commercialField;
            }
            set {
                this.commercialField = value;
            }
        }

        /// <remarks/>
        public bool KeynetOverDays
        {
            get
            {
                return this.keynetOverDaysField;
            }
            set
            {
                this.keynetOverDaysField = value;
            }
        }

        /// <remarks/>
        public string TopRankedKeyWordPhrase {
            get {
                return this.topRankedKeyWordPhraseField;
            }
            set {
                this.topRankedKeyWordPhraseField = value;
            }
        }
        
        /// <remarks/>
        public string FakePageRankCheckResult {
            get {
                return this.fakePageRankCheckResultField;
            }
            set {
                this.fakePageRankCheckResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Availability {
        
        private int idField;
        
        private string availabilityDisplayField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string AvailabilityDisplay {
            get {
                return this.availabilityDisplayField;
            }
            set {
                this.availabilityDisplayField = value;
            }
        }
    }
}
