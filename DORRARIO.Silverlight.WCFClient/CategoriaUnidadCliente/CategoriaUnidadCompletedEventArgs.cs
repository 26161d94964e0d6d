/*
 * Typed completion arguments for the CategoriaUnidad client's asynchronous calls, each fixing
 * CompletedEventArgs to one operation's result type, with lists exposed as ObservableCollection.
 */
namespace DORRARIO.Silverlight.WCFClient.CategoriaUnidadCliente {
    using System.Collections.ObjectModel;
    using DORRARIO.Silverlight.Entities;

public partial class BuscarPorFiltroCompletedEventArgs : CompletedEventArgs<ObservableCollection<CategoriaUnidad>> {
    /// <summary>
    /// Result casts results[0] to ObservableCollection&lt;CategoriaUnidad&gt;, first rethrowing any
    /// error the call ended with.
    /// </summary>
    public BuscarPorFiltroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerPorIdCompletedEventArgs : CompletedEventArgs<CategoriaUnidad> {
    /// <summary>
    /// Result yields the single CategoriaUnidad held in results[0].
    /// </summary>
    public ObtenerPorIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class GuardarCompletedEventArgs : CompletedEventArgs<CategoriaUnidad> {
    /// <summary>
    /// Result is the CategoriaUnidad the service sent back after saving, not the instance the
    /// caller passed.
    /// </summary>
    public GuardarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerTodasCompletedEventArgs : CompletedEventArgs<ObservableCollection<CategoriaUnidad>> {
    /// <summary>
    /// Same list type as BuscarPorFiltro; reading Result of a failed or cancelled call throws
    /// instead of returning.
    /// </summary>
    public ObtenerTodasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}
}
