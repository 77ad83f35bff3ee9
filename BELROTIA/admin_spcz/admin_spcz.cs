namespace admin_spcz {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="admin_spczSoap", Namespace="Maticsoft.XZM")]
    public partial class admin_spcz : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("Maticsoft.XZM/delete", RequestNamespace="Maticsoft.XZM", ResponseNamespace="Maticsoft.XZM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void delete(string p) {
            this.Invoke("delete", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("Maticsoft.XZM/insert", RequestNamespace="Maticsoft.XZM", ResponseNamespace="Maticsoft.XZM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void insert(string p) {
            this.Invoke("insert", new object[] {
                        p});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("Maticsoft.XZM/edit", RequestNamespace="Maticsoft.XZM", ResponseNamespace="Maticsoft.XZM", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string edit(string p, string p2) {
            object[] results = this.Invoke("edit", new object[] {
                        p,
                        p2});
            return ((string)(results[0]));
        }
    }
}
