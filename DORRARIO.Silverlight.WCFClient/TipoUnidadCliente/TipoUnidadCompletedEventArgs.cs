/*
 * Typed completion arguments for the TipoUnidad client's asynchronous calls; each binds
 * CompletedEventArgs to one operation's result, lists arriving as ObservableCollection.
 */
namespace DORRARIO.Silverlight.WCFClient.TipoUnidadCliente {
    using System.Collections.ObjectModel;
    using DORRARIO.Silverlight.Entities;

public partial class BuscarPorFiltroCompletedEventArgs : CompletedEventArgs<ObservableCollection<TipoUnidad>> {
    /// <summary>
    /// Result casts results[0] to ObservableCollection&lt;TipoUnidad&gt; after rethrowing any error
    /// of the call.
    /// </summary>
    public BuscarPorFiltroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerPorIdCompletedEventArgs : CompletedEventArgs<TipoUnidad> {
    /// <summary>
    /// Result yields the single TipoUnidad held in results[0].
    /// </summary>
    public ObtenerPorIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class GuardarCompletedEventArgs : CompletedEventArgs<TipoUnidad> {
    /// <summary>
    /// Result is the TipoUnidad the service returned from the save, which may differ from the one
    /// sent.
    /// </summary>
    public GuardarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerTodasCompletedEventArgs : CompletedEventArgs<ObservableCollection<TipoUnidad>> {
    /// <summary>
    /// Same list type as BuscarPorFiltro; Result throws if the call failed or was cancelled.
    /// </summary>
    public ObtenerTodasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}
}
