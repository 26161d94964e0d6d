namespace DORRARIO.Silverlight.WCFClient {

/// <summary>
/// The end of an asynchronous call of a generated client, with its result; the CategoriaUnidad,
/// TipoUnidad and UnidadMilitar clients' event arguments are named forms of it.
/// </summary>
public class CompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public T Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((T)(this.results[0]));
        }
    }
}
}
