namespace DORRARIO.Silverlight.WCFClient.CategoriaUnidadCliente {
    using System.ServiceModel;
    
    
    /// <summary>
    /// The CategoriaUnidadWcfServicioClient thin proxy client class. Wraps the service operation as a client side method and performs an asynchronous call to the service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CategoriaUnidadWcfServicioClient : System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>, ICategoriaUnidadWcfServicio {
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginBuscarPorFiltroDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndBuscarPorFiltroDelegate;
        
        private System.Threading.SendOrPostCallback onBuscarPorFiltroCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginEliminarDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndEliminarDelegate;
        
        private System.Threading.SendOrPostCallback onEliminarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginObtenerPorIdDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndObtenerPorIdDelegate;
        
        private System.Threading.SendOrPostCallback onObtenerPorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginGuardarDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndGuardarDelegate;
        
        private System.Threading.SendOrPostCallback onGuardarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginObtenerTodasDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndObtenerTodasDelegate;
        
        private System.Threading.SendOrPostCallback onObtenerTodasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the CategoriaUnidadWcfServicioClient class.
        /// </summary>
        public CategoriaUnidadWcfServicioClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the CategoriaUnidadWcfServicioClient class.
        /// </summary>
        public CategoriaUnidadWcfServicioClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CategoriaUnidadWcfServicioClient class.
        /// </summary>
        public CategoriaUnidadWcfServicioClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CategoriaUnidadWcfServicioClient class.
        /// </summary>
        public CategoriaUnidadWcfServicioClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the CategoriaUnidadWcfServicioClient class.
        /// </summary>
        public CategoriaUnidadWcfServicioClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container used to store server cookies.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event raised upon completion of the BuscarPorFiltro operation.
        /// </summary>
        public event System.EventHandler<BuscarPorFiltroCompletedEventArgs> BuscarPorFiltroCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Eliminar operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EliminarCompleted;
        
        /// <summary>
        /// An event raised upon completion of the ObtenerPorId operation.
        /// </summary>
        public event System.EventHandler<ObtenerPorIdCompletedEventArgs> ObtenerPorIdCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Guardar operation.
        /// </summary>
        public event System.EventHandler<GuardarCompletedEventArgs> GuardarCompleted;
        
        /// <summary>
        /// An event raised upon completion of the ObtenerTodas operation.
        /// </summary>
        public event System.EventHandler<ObtenerTodasCompletedEventArgs> ObtenerTodasCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Open operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event raised upon completion of the Close operation.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICategoriaUnidadWcfServicio.BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscarPorFiltro(filtro, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> ICategoriaUnidadWcfServicio.EndBuscarPorFiltro(System.IAsyncResult result) {
            return base.Channel.EndBuscarPorFiltro(result);
        }
        
        private System.IAsyncResult OnBeginBuscarPorFiltro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filtro = ((string)(inValues[0]));
            return ((ICategoriaUnidadWcfServicio)(this)).BeginBuscarPorFiltro(filtro, callback, asyncState);
        }
        
        private object[] OnEndBuscarPorFiltro(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> retVal = ((ICategoriaUnidadWcfServicio)(this)).EndBuscarPorFiltro(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBuscarPorFiltroCompleted(object state) {
            if ((this.BuscarPorFiltroCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.BuscarPorFiltroCompleted(this, new BuscarPorFiltroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the BuscarPorFiltro operation.
        /// </summary>
        public void BuscarPorFiltroAsync(string filtro) {
            this.BuscarPorFiltroAsync(filtro, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the BuscarPorFiltro operation.
        /// </summary>
        public void BuscarPorFiltroAsync(string filtro, object userState) {
            if ((this.onBeginBuscarPorFiltroDelegate == null)) {
                this.onBeginBuscarPorFiltroDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginBuscarPorFiltro);
            }
            if ((this.onEndBuscarPorFiltroDelegate == null)) {
                this.onEndBuscarPorFiltroDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndBuscarPorFiltro);
            }
            if ((this.onBuscarPorFiltroCompletedDelegate == null)) {
                this.onBuscarPorFiltroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscarPorFiltroCompleted);
            }
            base.InvokeAsync(this.onBeginBuscarPorFiltroDelegate, new object[] {
                        filtro}, this.onEndBuscarPorFiltroDelegate, this.onBuscarPorFiltroCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICategoriaUnidadWcfServicio.BeginEliminar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEliminar(entidad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ICategoriaUnidadWcfServicio.EndEliminar(System.IAsyncResult result) {
            base.Channel.EndEliminar(result);
        }
        
        private System.IAsyncResult OnBeginEliminar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.CategoriaUnidad entidad = ((DORRARIO.Silverlight.Entities.CategoriaUnidad)(inValues[0]));
            return ((ICategoriaUnidadWcfServicio)(this)).BeginEliminar(entidad, callback, asyncState);
        }
        
        private object[] OnEndEliminar(System.IAsyncResult result) {
            ((ICategoriaUnidadWcfServicio)(this)).EndEliminar(result);
            return null;
        }
        
        private void OnEliminarCompleted(object state) {
            if ((this.EliminarCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.EliminarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the Eliminar operation.
        /// </summary>
        public void EliminarAsync(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad) {
            this.EliminarAsync(entidad, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the Eliminar operation.
        /// </summary>
        public void EliminarAsync(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, object userState) {
            if ((this.onBeginEliminarDelegate == null)) {
                this.onBeginEliminarDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginEliminar);
            }
            if ((this.onEndEliminarDelegate == null)) {
                this.onEndEliminarDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndEliminar);
            }
            if ((this.onEliminarCompletedDelegate == null)) {
                this.onEliminarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEliminarCompleted);
            }
            base.InvokeAsync(this.onBeginEliminarDelegate, new object[] {
                        entidad}, this.onEndEliminarDelegate, this.onEliminarCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICategoriaUnidadWcfServicio.BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerPorId(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.CategoriaUnidad ICategoriaUnidadWcfServicio.EndObtenerPorId(System.IAsyncResult result) {
            return base.Channel.EndObtenerPorId(result);
        }
        
        private System.IAsyncResult OnBeginObtenerPorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object Id = ((object)(inValues[0]));
            return ((ICategoriaUnidadWcfServicio)(this)).BeginObtenerPorId(Id, callback, asyncState);
        }
        
        private object[] OnEndObtenerPorId(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.CategoriaUnidad retVal = ((ICategoriaUnidadWcfServicio)(this)).EndObtenerPorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtenerPorIdCompleted(object state) {
            if ((this.ObtenerPorIdCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerPorIdCompleted(this, new ObtenerPorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the ObtenerPorId operation.
        /// </summary>
        public void ObtenerPorIdAsync(object Id) {
            this.ObtenerPorIdAsync(Id, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the ObtenerPorId operation.
        /// </summary>
        public void ObtenerPorIdAsync(object Id, object userState) {
            if ((this.onBeginObtenerPorIdDelegate == null)) {
                this.onBeginObtenerPorIdDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginObtenerPorId);
            }
            if ((this.onEndObtenerPorIdDelegate == null)) {
                this.onEndObtenerPorIdDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndObtenerPorId);
            }
            if ((this.onObtenerPorIdCompletedDelegate == null)) {
                this.onObtenerPorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtenerPorIdCompleted);
            }
            base.InvokeAsync(this.onBeginObtenerPorIdDelegate, new object[] {
                        Id}, this.onEndObtenerPorIdDelegate, this.onObtenerPorIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICategoriaUnidadWcfServicio.BeginGuardar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGuardar(entidad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.CategoriaUnidad ICategoriaUnidadWcfServicio.EndGuardar(System.IAsyncResult result) {
            return base.Channel.EndGuardar(result);
        }
        
        private System.IAsyncResult OnBeginGuardar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.CategoriaUnidad entidad = ((DORRARIO.Silverlight.Entities.CategoriaUnidad)(inValues[0]));
            return ((ICategoriaUnidadWcfServicio)(this)).BeginGuardar(entidad, callback, asyncState);
        }
        
        private object[] OnEndGuardar(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.CategoriaUnidad retVal = ((ICategoriaUnidadWcfServicio)(this)).EndGuardar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGuardarCompleted(object state) {
            if ((this.GuardarCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.GuardarCompleted(this, new GuardarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the Guardar operation.
        /// </summary>
        public void GuardarAsync(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad) {
            this.GuardarAsync(entidad, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the Guardar operation.
        /// </summary>
        public void GuardarAsync(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, object userState) {
            if ((this.onBeginGuardarDelegate == null)) {
                this.onBeginGuardarDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginGuardar);
            }
            if ((this.onEndGuardarDelegate == null)) {
                this.onEndGuardarDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndGuardar);
            }
            if ((this.onGuardarCompletedDelegate == null)) {
                this.onGuardarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGuardarCompleted);
            }
            base.InvokeAsync(this.onBeginGuardarDelegate, new object[] {
                        entidad}, this.onEndGuardarDelegate, this.onGuardarCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICategoriaUnidadWcfServicio.BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerTodas(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> ICategoriaUnidadWcfServicio.EndObtenerTodas(System.IAsyncResult result) {
            return base.Channel.EndObtenerTodas(result);
        }
        
        private System.IAsyncResult OnBeginObtenerTodas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ICategoriaUnidadWcfServicio)(this)).BeginObtenerTodas(callback, asyncState);
        }
        
        private object[] OnEndObtenerTodas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> retVal = ((ICategoriaUnidadWcfServicio)(this)).EndObtenerTodas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtenerTodasCompleted(object state) {
            if ((this.ObtenerTodasCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerTodasCompleted(this, new ObtenerTodasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the ObtenerTodas operation.
        /// </summary>
        public void ObtenerTodasAsync() {
            this.ObtenerTodasAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the ObtenerTodas operation.
        /// </summary>
        public void ObtenerTodasAsync(object userState) {
            if ((this.onBeginObtenerTodasDelegate == null)) {
                this.onBeginObtenerTodasDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginObtenerTodas);
            }
            if ((this.onEndObtenerTodasDelegate == null)) {
                this.onEndObtenerTodasDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndObtenerTodas);
            }
            if ((this.onObtenerTodasCompletedDelegate == null)) {
                this.onObtenerTodasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtenerTodasCompleted);
            }
            base.InvokeAsync(this.onBeginObtenerTodasDelegate, null, this.onEndObtenerTodasDelegate, this.onObtenerTodasCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous opening of the client.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous opening of the client.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ICategoriaUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous closing of the client.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous closing of the client.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new ClientBase<ICategoriaUnidadWcfServicio>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ICategoriaUnidadWcfServicio CreateChannel() {
            return new CategoriaUnidadWcfServicioClientChannel(this);
        }
        
        private class CategoriaUnidadWcfServicioClientChannel : ClientBase<ICategoriaUnidadWcfServicio>.ChannelBase<ICategoriaUnidadWcfServicio>, ICategoriaUnidadWcfServicio {
            
            public CategoriaUnidadWcfServicioClientChannel(ClientBase<ICategoriaUnidadWcfServicio> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filtro;
                System.IAsyncResult _result = base.BeginInvoke("BuscarPorFiltro", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> EndBuscarPorFiltro(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad>)(base.EndInvoke("BuscarPorFiltro", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entidad;
                System.IAsyncResult _result = base.BeginInvoke("Eliminar", _args, callback, asyncState);
                return _result;
            }
            
            public void EndEliminar(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Eliminar", _args, result);
            }
            
            public System.IAsyncResult BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Id;
                System.IAsyncResult _result = base.BeginInvoke("ObtenerPorId", _args, callback, asyncState);
                return _result;
            }
            
            public DORRARIO.Silverlight.Entities.CategoriaUnidad EndObtenerPorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.CategoriaUnidad _result = ((DORRARIO.Silverlight.Entities.CategoriaUnidad)(base.EndInvoke("ObtenerPorId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.CategoriaUnidad entidad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entidad;
                System.IAsyncResult _result = base.BeginInvoke("Guardar", _args, callback, asyncState);
                return _result;
            }
            
            public DORRARIO.Silverlight.Entities.CategoriaUnidad EndGuardar(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.CategoriaUnidad _result = ((DORRARIO.Silverlight.Entities.CategoriaUnidad)(base.EndInvoke("Guardar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ObtenerTodas", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> EndObtenerTodas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.CategoriaUnidad>)(base.EndInvoke("ObtenerTodas", _args, result)));
                return _result;
            }
        }
    }
}
