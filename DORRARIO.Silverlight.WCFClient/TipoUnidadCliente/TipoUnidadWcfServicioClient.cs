namespace DORRARIO.Silverlight.WCFClient.TipoUnidadCliente {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TipoUnidadWcfServicioClient : System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>, ITipoUnidadWcfServicio {
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginBuscarPorFiltroDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndBuscarPorFiltroDelegate;
        
        private System.Threading.SendOrPostCallback onBuscarPorFiltroCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginEliminarDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndEliminarDelegate;
        
        private System.Threading.SendOrPostCallback onEliminarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginObtenerPorIdDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndObtenerPorIdDelegate;
        
        private System.Threading.SendOrPostCallback onObtenerPorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginGuardarDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndGuardarDelegate;
        
        private System.Threading.SendOrPostCallback onGuardarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginObtenerTodasDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndObtenerTodasDelegate;
        
        private System.Threading.SendOrPostCallback onObtenerTodasCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TipoUnidadWcfServicioClient() {
        }
        
        public TipoUnidadWcfServicioClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public TipoUnidadWcfServicioClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TipoUnidadWcfServicioClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TipoUnidadWcfServicioClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<BuscarPorFiltroCompletedEventArgs> BuscarPorFiltroCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EliminarCompleted;
        
        public event System.EventHandler<ObtenerPorIdCompletedEventArgs> ObtenerPorIdCompleted;
        
        public event System.EventHandler<GuardarCompletedEventArgs> GuardarCompleted;
        
        public event System.EventHandler<ObtenerTodasCompletedEventArgs> ObtenerTodasCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITipoUnidadWcfServicio.BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscarPorFiltro(filtro, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> ITipoUnidadWcfServicio.EndBuscarPorFiltro(System.IAsyncResult result) {
            return base.Channel.EndBuscarPorFiltro(result);
        }
        
        private System.IAsyncResult OnBeginBuscarPorFiltro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filtro = ((string)(inValues[0]));
            return ((ITipoUnidadWcfServicio)(this)).BeginBuscarPorFiltro(filtro, callback, asyncState);
        }
        
        private object[] OnEndBuscarPorFiltro(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> retVal = ((ITipoUnidadWcfServicio)(this)).EndBuscarPorFiltro(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBuscarPorFiltroCompleted(object state) {
            if ((this.BuscarPorFiltroCompleted != null)) {
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.BuscarPorFiltroCompleted(this, new BuscarPorFiltroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BuscarPorFiltroAsync(string filtro) {
            this.BuscarPorFiltroAsync(filtro, null);
        }
        
        public void BuscarPorFiltroAsync(string filtro, object userState) {
            if ((this.onBeginBuscarPorFiltroDelegate == null)) {
                this.onBeginBuscarPorFiltroDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginBuscarPorFiltro);
            }
            if ((this.onEndBuscarPorFiltroDelegate == null)) {
                this.onEndBuscarPorFiltroDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndBuscarPorFiltro);
            }
            if ((this.onBuscarPorFiltroCompletedDelegate == null)) {
                this.onBuscarPorFiltroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscarPorFiltroCompleted);
            }
            base.InvokeAsync(this.onBeginBuscarPorFiltroDelegate, new object[] {
                        filtro}, this.onEndBuscarPorFiltroDelegate, this.onBuscarPorFiltroCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITipoUnidadWcfServicio.BeginEliminar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEliminar(entidad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ITipoUnidadWcfServicio.EndEliminar(System.IAsyncResult result) {
            base.Channel.EndEliminar(result);
        }

        private System.IAsyncResult OnBeginEliminar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.TipoUnidad entidad = ((DORRARIO.Silverlight.Entities.TipoUnidad)(inValues[0]));
            return ((ITipoUnidadWcfServicio)(this)).BeginEliminar(entidad, callback, asyncState);
        }
        
        private object[] OnEndEliminar(System.IAsyncResult result) {
            ((ITipoUnidadWcfServicio)(this)).EndEliminar(result);
            return null;
        }

        private void OnEliminarCompleted(object state) {
            if ((this.EliminarCompleted != null)) {
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.EliminarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EliminarAsync(DORRARIO.Silverlight.Entities.TipoUnidad entidad) {
            this.EliminarAsync(entidad, null);
        }

        public void EliminarAsync(DORRARIO.Silverlight.Entities.TipoUnidad entidad, object userState) {
            if ((this.onBeginEliminarDelegate == null)) {
                this.onBeginEliminarDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginEliminar);
            }
            if ((this.onEndEliminarDelegate == null)) {
                this.onEndEliminarDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndEliminar);
            }
            if ((this.onEliminarCompletedDelegate == null)) {
                this.onEliminarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEliminarCompleted);
            }
            base.InvokeAsync(this.onBeginEliminarDelegate, new object[] {
                        entidad}, this.onEndEliminarDelegate, this.onEliminarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITipoUnidadWcfServicio.BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerPorId(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.TipoUnidad ITipoUnidadWcfServicio.EndObtenerPorId(System.IAsyncResult result) {
            return base.Channel.EndObtenerPorId(result);
        }
        
        private System.IAsyncResult OnBeginObtenerPorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object Id = ((object)(inValues[0]));
            return ((ITipoUnidadWcfServicio)(this)).BeginObtenerPorId(Id, callback, asyncState);
        }
        
        private object[] OnEndObtenerPorId(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.TipoUnidad retVal = ((ITipoUnidadWcfServicio)(this)).EndObtenerPorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtenerPorIdCompleted(object state) {
            if ((this.ObtenerPorIdCompleted != null)) {
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerPorIdCompleted(this, new ObtenerPorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ObtenerPorIdAsync(object Id) {
            this.ObtenerPorIdAsync(Id, null);
        }

        public void ObtenerPorIdAsync(object Id, object userState) {
            if ((this.onBeginObtenerPorIdDelegate == null)) {
                this.onBeginObtenerPorIdDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginObtenerPorId);
            }
            if ((this.onEndObtenerPorIdDelegate == null)) {
                this.onEndObtenerPorIdDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndObtenerPorId);
            }
            if ((this.onObtenerPorIdCompletedDelegate == null)) {
                this.onObtenerPorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtenerPorIdCompleted);
            }
            base.InvokeAsync(this.onBeginObtenerPorIdDelegate, new object[] {
                        Id}, this.onEndObtenerPorIdDelegate, this.onObtenerPorIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITipoUnidadWcfServicio.BeginGuardar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGuardar(entidad, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.TipoUnidad ITipoUnidadWcfServicio.EndGuardar(System.IAsyncResult result) {
            return base.Channel.EndGuardar(result);
        }
        
        private System.IAsyncResult OnBeginGuardar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.TipoUnidad entidad = ((DORRARIO.Silverlight.Entities.TipoUnidad)(inValues[0]));
            return ((ITipoUnidadWcfServicio)(this)).BeginGuardar(entidad, callback, asyncState);
        }
        
        private object[] OnEndGuardar(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.TipoUnidad retVal = ((ITipoUnidadWcfServicio)(this)).EndGuardar(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGuardarCompleted(object state) {
            if ((this.GuardarCompleted != null)) {
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.GuardarCompleted(this, new GuardarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GuardarAsync(DORRARIO.Silverlight.Entities.TipoUnidad entidad) {
            this.GuardarAsync(entidad, null);
        }
        
        public void GuardarAsync(DORRARIO.Silverlight.Entities.TipoUnidad entidad, object userState) {
            if ((this.onBeginGuardarDelegate == null)) {
                this.onBeginGuardarDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginGuardar);
            }
            if ((this.onEndGuardarDelegate == null)) {
                this.onEndGuardarDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndGuardar);
            }
            if ((this.onGuardarCompletedDelegate == null)) {
                this.onGuardarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGuardarCompleted);
            }
            base.InvokeAsync(this.onBeginGuardarDelegate, new object[] {
                        entidad}, this.onEndGuardarDelegate, this.onGuardarCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ITipoUnidadWcfServicio.BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerTodas(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> ITipoUnidadWcfServicio.EndObtenerTodas(System.IAsyncResult result) {
            return base.Channel.EndObtenerTodas(result);
        }
        
        private System.IAsyncResult OnBeginObtenerTodas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ITipoUnidadWcfServicio)(this)).BeginObtenerTodas(callback, asyncState);
        }
        
        private object[] OnEndObtenerTodas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> retVal = ((ITipoUnidadWcfServicio)(this)).EndObtenerTodas(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtenerTodasCompleted(object state) {
            if ((this.ObtenerTodasCompleted != null)) {
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerTodasCompleted(this, new ObtenerTodasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ObtenerTodasAsync() {
            this.ObtenerTodasAsync(null);
        }
        
        public void ObtenerTodasAsync(object userState) {
            if ((this.onBeginObtenerTodasDelegate == null)) {
                this.onBeginObtenerTodasDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginObtenerTodas);
            }
            if ((this.onEndObtenerTodasDelegate == null)) {
                this.onEndObtenerTodasDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndObtenerTodas);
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
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ITipoUnidadWcfServicio CreateChannel() {
            return new TipoUnidadWcfServicioClientChannel(this);
        }
        
        private class TipoUnidadWcfServicioClientChannel : System.ServiceModel.ClientBase<ITipoUnidadWcfServicio>.ChannelBase<ITipoUnidadWcfServicio>, ITipoUnidadWcfServicio {
            
            public TipoUnidadWcfServicioClientChannel(System.ServiceModel.ClientBase<ITipoUnidadWcfServicio> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filtro;
                System.IAsyncResult _result = base.BeginInvoke("BuscarPorFiltro", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> EndBuscarPorFiltro(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad>)(base.EndInvoke("BuscarPorFiltro", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState) {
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
            
            public DORRARIO.Silverlight.Entities.TipoUnidad EndObtenerPorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.TipoUnidad _result = ((DORRARIO.Silverlight.Entities.TipoUnidad)(base.EndInvoke("ObtenerPorId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.TipoUnidad entidad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entidad;
                System.IAsyncResult _result = base.BeginInvoke("Guardar", _args, callback, asyncState);
                return _result;
            }
            
            public DORRARIO.Silverlight.Entities.TipoUnidad EndGuardar(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.TipoUnidad _result = ((DORRARIO.Silverlight.Entities.TipoUnidad)(base.EndInvoke("Guardar", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ObtenerTodas", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> EndObtenerTodas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.TipoUnidad>)(base.EndInvoke("ObtenerTodas", _args, result)));
                return _result;
            }
        }
    }
}
