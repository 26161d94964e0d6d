#pragma warning disable 1591

namespace DORRARIO.Silverlight.WCFClient.UnidadMilitarCliente {
    
    
    /// <summary>
    /// Interfaz para el objeto UnidadMilitarWcfServicio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UnidadMilitarCliente.IUnidadMilitarWcfServicio")]
    public interface IUnidadMilitarWcfServicio {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnidadMilitarWcfServicio/BuscarPorFiltro", ReplyAction="http://tempuri.org/IUnidadMilitarWcfServicio/BuscarPorFiltroResponse")]
        System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> EndBuscarPorFiltro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnidadMilitarWcfServicio/Eliminar", ReplyAction="http://tempuri.org/IUnidadMilitarWcfServicio/EliminarResponse")]
        System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState);
        
        void EndEliminar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnidadMilitarWcfServicio/ObtenerPorId", ReplyAction="http://tempuri.org/IUnidadMilitarWcfServicio/ObtenerPorIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.UnidadMilitar))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.CategoriaUnidad))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.RegionUnidad))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.Fuerza))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.TipoUnidad))]
        System.IAsyncResult BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.UnidadMilitar EndObtenerPorId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnidadMilitarWcfServicio/Guardar", ReplyAction="http://tempuri.org/IUnidadMilitarWcfServicio/GuardarResponse")]
        System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.UnidadMilitar EndGuardar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnidadMilitarWcfServicio/ObtenerTodas", ReplyAction="http://tempuri.org/IUnidadMilitarWcfServicio/ObtenerTodasResponse")]
        System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> EndObtenerTodas(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
