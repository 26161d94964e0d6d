#pragma warning disable 1591

namespace DORRARIO.Silverlight.WCFClient.TipoUnidadCliente {
    
    
    /// <summary>
    /// Interfaz para el objeto TipoUnidadWcfServicio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TipoUnidadCliente.ITipoUnidadWcfServicio")]
    public interface ITipoUnidadWcfServicio {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITipoUnidadWcfServicio/BuscarPorFiltro", ReplyAction="http://tempuri.org/ITipoUnidadWcfServicio/BuscarPorFiltroResponse")]
        System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> EndBuscarPorFiltro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITipoUnidadWcfServicio/Eliminar", ReplyAction="http://tempuri.org/ITipoUnidadWcfServicio/EliminarResponse")]
        System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState);
        
        void EndEliminar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITipoUnidadWcfServicio/ObtenerPorId", ReplyAction="http://tempuri.org/ITipoUnidadWcfServicio/ObtenerPorIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.TipoUnidad))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad>))]
        System.IAsyncResult BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.TipoUnidad EndObtenerPorId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITipoUnidadWcfServicio/Guardar", ReplyAction="http://tempuri.org/ITipoUnidadWcfServicio/GuardarResponse")]
        System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.TipoUnidad EndGuardar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITipoUnidadWcfServicio/ObtenerTodas", ReplyAction="http://tempuri.org/ITipoUnidadWcfServicio/ObtenerTodasResponse")]
        System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> EndObtenerTodas(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
