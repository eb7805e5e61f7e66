namespace GardeLin.BFLForClient.GardeLinUpdate {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetUpdatesCompletedEventArgs : AsyncCompletedEventArgs {
        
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
