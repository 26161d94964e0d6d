namespace DORRARIO.Silverlight.WCFClient.UnidadMilitarCliente {

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class BuscarPorFiltroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public BuscarPorFiltroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar>)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ObtenerPorIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public ObtenerPorIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public DORRARIO.Silverlight.Entities.UnidadMilitar Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((DORRARIO.Silverlight.Entities.UnidadMilitar)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class GuardarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public GuardarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public DORRARIO.Silverlight.Entities.UnidadMilitar Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((DORRARIO.Silverlight.Entities.UnidadMilitar)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class ObtenerTodasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public ObtenerTodasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar>)(this.results[0]));
        }
    }
}

}
