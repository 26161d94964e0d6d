#pragma warning disable 1591

namespace DORRARIO.Silverlight.WCFClient.FuerzaCliente {
    
    
    /// <summary>
    /// Interfaz para el objeto FuerzaWcfServicio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FuerzaCliente.IFuerzaWcfServicio")]
    public interface IFuerzaWcfServicio {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFuerzaWcfServicio/BuscarPorFiltro", ReplyAction="http://tempuri.org/IFuerzaWcfServicio/BuscarPorFiltroResponse")]
        System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.Fuerza> EndBuscarPorFiltro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFuerzaWcfServicio/Eliminar", ReplyAction="http://tempuri.org/IFuerzaWcfServicio/EliminarResponse")]
        System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.Fuerza entidad, System.AsyncCallback callback, object asyncState);
        
        void EndEliminar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFuerzaWcfServicio/ObtenerPorId", ReplyAction="http://tempuri.org/IFuerzaWcfServicio/ObtenerPorIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.Fuerza>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.Fuerza))]
        System.IAsyncResult BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.Fuerza EndObtenerPorId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFuerzaWcfServicio/Guardar", ReplyAction="http://tempuri.org/IFuerzaWcfServicio/GuardarResponse")]
        System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.Fuerza entidad, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.Fuerza EndGuardar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFuerzaWcfServicio/ObtenerTodas", ReplyAction="http://tempuri.org/IFuerzaWcfServicio/ObtenerTodasResponse")]
        System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.Fuerza> EndObtenerTodas(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
