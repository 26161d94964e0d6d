/*
 * Typed completion arguments for the UnidadMilitar client's asynchronous calls; each binds
 * CompletedEventArgs to one operation's result, with lists as ObservableCollection.
 */
namespace DORRARIO.Silverlight.WCFClient.UnidadMilitarCliente {
    using System.Collections.ObjectModel;
    using DORRARIO.Silverlight.Entities;

public partial class BuscarPorFiltroCompletedEventArgs : CompletedEventArgs<ObservableCollection<UnidadMilitar>> {
    /// <summary>
    /// Result casts results[0] to ObservableCollection&lt;UnidadMilitar&gt;, rethrowing first if
    /// the call ended in error.
    /// </summary>
    public BuscarPorFiltroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerPorIdCompletedEventArgs : CompletedEventArgs<UnidadMilitar> {
    /// <summary>
    /// Result yields the single UnidadMilitar held in results[0].
    /// </summary>
    public ObtenerPorIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class GuardarCompletedEventArgs : CompletedEventArgs<UnidadMilitar> {
    /// <summary>
    /// Result is the UnidadMilitar returned by the save, not the caller's instance.
    /// </summary>
    public GuardarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}

public partial class ObtenerTodasCompletedEventArgs : CompletedEventArgs<ObservableCollection<UnidadMilitar>> {
    /// <summary>
    /// Same list type as BuscarPorFiltro; a failed or cancelled call makes Result throw.
    /// </summary>
    public ObtenerTodasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
}
}
