namespace GardeLin.BFLForClient.GardeLinUpdate {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Clt_UpdatesEntity Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Clt_UpdatesEntity)(this.results[0]));
            }
        }
        
        public APIResult result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((APIResult)(this.results[1]));
            }
        }
    }
}
