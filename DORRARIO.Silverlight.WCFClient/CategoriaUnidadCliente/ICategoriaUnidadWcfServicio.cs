#pragma warning disable 1591

namespace DORRARIO.Silverlight.WCFClient.CategoriaUnidadCliente {
    
    
    /// <summary>
    /// Interfaz para el objeto CategoriaUnidadWcfServicio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CategoriaUnidadCliente.ICategoriaUnidadWcfServicio")]
    public interface ICategoriaUnidadWcfServicio {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICategoriaUnidadWcfServicio/BuscarPorFiltro", ReplyAction="http://tempuri.org/ICategoriaUnidadWcfServicio/BuscarPorFiltroResponse")]
        System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> EndBuscarPorFiltro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICategoriaUnidadWcfServicio/Eliminar", ReplyAction="http://tempuri.org/ICategoriaUnidadWcfServicio/EliminarResponse")]
        System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState);
        
        void EndEliminar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICategoriaUnidadWcfServicio/ObtenerPorId", ReplyAction="http://tempuri.org/ICategoriaUnidadWcfServicio/ObtenerPorIdResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.CategoriaUnidad))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DORRARIO.Silverlight.Entities.RegionUnidad))]
        System.IAsyncResult BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.CategoriaUnidad EndObtenerPorId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICategoriaUnidadWcfServicio/Guardar", ReplyAction="http://tempuri.org/ICategoriaUnidadWcfServicio/GuardarResponse")]
        System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState);
        
        DORRARIO.Silverlight.Entities.CategoriaUnidad EndGuardar(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICategoriaUnidadWcfServicio/ObtenerTodas", ReplyAction="http://tempuri.org/ICategoriaUnidadWcfServicio/ObtenerTodasResponse")]
        System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> EndObtenerTodas(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
