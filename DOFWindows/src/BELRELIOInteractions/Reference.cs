namespace DOFWindows.BELRELIOInteractions {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BELRELIOInteractionsSoap", Namespace="http://tempuri.org/")]
    public partial class BELRELIOInteractions : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback RegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted;
        
        /// <remarks>The address is the BELRELIOInteractionsUrl setting of the config file.</remarks>
        public BELRELIOInteractions() {
            this.Url = System.Configuration.ConfigurationSettings.AppSettings["BELRELIOInteractionsUrl"];
        }
        
        /// <remarks/>
        public event RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventHandler RegisterUserAndSendEmailForDomainOnFireResellerCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterUserAndSendEmailForDomainOnFireReseller", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RegisterUserAndSendEmailForDomainOnFireReseller(string email, string firstName, string lastName, string password, int applicationID, string resellerName, string resellerReference) {
            object[] results = this.Invoke("RegisterUserAndSendEmailForDomainOnFireReseller", new object[] {
                        email,
                        firstName,
                        lastName,
                        password,
                        applicationID,
                        resellerName,
                        resellerReference});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterUserAndSendEmailForDomainOnFireResellerAsync(string email, string firstName, string lastName, string password, int applicationID, string resellerName, string resellerReference) {
            if ((this.RegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted == null)) {
                this.RegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted);
            }
            this.InvokeAsync("RegisterUserAndSendEmailForDomainOnFireReseller", new object[] {
                        email,
                        firstName,
                        lastName,
                        password,
                        applicationID,
                        resellerName,
                        resellerReference}, this.RegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted, null);
        }
        
        private void OnRegisterUserAndSendEmailForDomainOnFireResellerOperationCompleted(object arg) {
            if ((this.RegisterUserAndSendEmailForDomainOnFireResellerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterUserAndSendEmailForDomainOnFireResellerCompleted(this, new RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.233")]
    public delegate void RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventHandler(object sender, RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RegisterUserAndSendEmailForDomainOnFireResellerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
