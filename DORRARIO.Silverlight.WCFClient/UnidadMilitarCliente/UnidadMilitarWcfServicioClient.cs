namespace DORRARIO.Silverlight.WCFClient.UnidadMilitarCliente {
    using System.Collections.ObjectModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UnidadMilitarWcfServicioClient : System.ServiceModel.ClientBase<IUnidadMilitarWcfServicio>, IUnidadMilitarWcfServicio {

        private BeginOperationDelegate onBeginBuscarPorFiltroDelegate;

        private EndOperationDelegate onEndBuscarPorFiltroDelegate;

        private System.Threading.SendOrPostCallback onBuscarPorFiltroCompletedDelegate;

        private BeginOperationDelegate onBeginEliminarDelegate;

        private EndOperationDelegate onEndEliminarDelegate;

        private System.Threading.SendOrPostCallback onEliminarCompletedDelegate;

        private BeginOperationDelegate onBeginObtenerPorIdDelegate;

        private EndOperationDelegate onEndObtenerPorIdDelegate;

        private System.Threading.SendOrPostCallback onObtenerPorIdCompletedDelegate;

        private BeginOperationDelegate onBeginGuardarDelegate;

        private EndOperationDelegate onEndGuardarDelegate;

        private System.Threading.SendOrPostCallback onGuardarCompletedDelegate;

        private BeginOperationDelegate onBeginObtenerTodasDelegate;

        private EndOperationDelegate onEndObtenerTodasDelegate;

        private System.Threading.SendOrPostCallback onObtenerTodasCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public event System.EventHandler<BuscarPorFiltroCompletedEventArgs> BuscarPorFiltroCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EliminarCompleted;

        public event System.EventHandler<ObtenerPorIdCompletedEventArgs> ObtenerPorIdCompleted;

        public event System.EventHandler<GuardarCompletedEventArgs> GuardarCompleted;

        public event System.EventHandler<ObtenerTodasCompletedEventArgs> ObtenerTodasCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        public UnidadMilitarWcfServicioClient() {
        }

        public UnidadMilitarWcfServicioClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public UnidadMilitarWcfServicioClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public UnidadMilitarWcfServicioClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public UnidadMilitarWcfServicioClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUnidadMilitarWcfServicio.BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscarPorFiltro(filtro, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> IUnidadMilitarWcfServicio.EndBuscarPorFiltro(System.IAsyncResult result) {
            return base.Channel.EndBuscarPorFiltro(result);
        }

        private System.IAsyncResult OnBeginBuscarPorFiltro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filtro = ((string)(inValues[0]));
            return ((IUnidadMilitarWcfServicio)(this)).BeginBuscarPorFiltro(filtro, callback, asyncState);
        }

        private object[] OnEndBuscarPorFiltro(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> retVal = ((IUnidadMilitarWcfServicio)(this)).EndBuscarPorFiltro(result);
            return new object[] {
                    retVal};
        }

        private void OnBuscarPorFiltroCompleted(object state) {
            if ((this.BuscarPorFiltroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BuscarPorFiltroCompleted(this, new BuscarPorFiltroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void BuscarPorFiltroAsync(string filtro) {
            this.BuscarPorFiltroAsync(filtro, null);
        }

        public void BuscarPorFiltroAsync(string filtro, object userState) {
            if ((this.onBeginBuscarPorFiltroDelegate == null)) {
                this.onBeginBuscarPorFiltroDelegate = new BeginOperationDelegate(this.OnBeginBuscarPorFiltro);
            }
            if ((this.onEndBuscarPorFiltroDelegate == null)) {
                this.onEndBuscarPorFiltroDelegate = new EndOperationDelegate(this.OnEndBuscarPorFiltro);
            }
            if ((this.onBuscarPorFiltroCompletedDelegate == null)) {
                this.onBuscarPorFiltroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscarPorFiltroCompleted);
            }
            base.InvokeAsync(this.onBeginBuscarPorFiltroDelegate, new object[] {
                        filtro}, this.onEndBuscarPorFiltroDelegate, this.onBuscarPorFiltroCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUnidadMilitarWcfServicio.BeginEliminar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEliminar(entidad, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IUnidadMilitarWcfServicio.EndEliminar(System.IAsyncResult result) {
            base.Channel.EndEliminar(result);
        }

        private System.IAsyncResult OnBeginEliminar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.UnidadMilitar entidad = ((DORRARIO.Silverlight.Entities.UnidadMilitar)(inValues[0]));
            return ((IUnidadMilitarWcfServicio)(this)).BeginEliminar(entidad, callback, asyncState);
        }

        private object[] OnEndEliminar(System.IAsyncResult result) {
            ((IUnidadMilitarWcfServicio)(this)).EndEliminar(result);
            return null;
        }

        private void OnEliminarCompleted(object state) {
            if ((this.EliminarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EliminarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void EliminarAsync(DORRARIO.Silverlight.Entities.UnidadMilitar entidad) {
            this.EliminarAsync(entidad, null);
        }

        public void EliminarAsync(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, object userState) {
            if ((this.onBeginEliminarDelegate == null)) {
                this.onBeginEliminarDelegate = new BeginOperationDelegate(this.OnBeginEliminar);
            }
            if ((this.onEndEliminarDelegate == null)) {
                this.onEndEliminarDelegate = new EndOperationDelegate(this.OnEndEliminar);
            }
            if ((this.onEliminarCompletedDelegate == null)) {
                this.onEliminarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEliminarCompleted);
            }
            base.InvokeAsync(this.onBeginEliminarDelegate, new object[] {
                        entidad}, this.onEndEliminarDelegate, this.onEliminarCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUnidadMilitarWcfServicio.BeginObtenerPorId(object Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerPorId(Id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.UnidadMilitar IUnidadMilitarWcfServicio.EndObtenerPorId(System.IAsyncResult result) {
            return base.Channel.EndObtenerPorId(result);
        }

        private System.IAsyncResult OnBeginObtenerPorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            object Id = ((object)(inValues[0]));
            return ((IUnidadMilitarWcfServicio)(this)).BeginObtenerPorId(Id, callback, asyncState);
        }

        private object[] OnEndObtenerPorId(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.UnidadMilitar retVal = ((IUnidadMilitarWcfServicio)(this)).EndObtenerPorId(result);
            return new object[] {
                    retVal};
        }

        private void OnObtenerPorIdCompleted(object state) {
            if ((this.ObtenerPorIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerPorIdCompleted(this, new ObtenerPorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ObtenerPorIdAsync(object Id) {
            this.ObtenerPorIdAsync(Id, null);
        }

        public void ObtenerPorIdAsync(object Id, object userState) {
            if ((this.onBeginObtenerPorIdDelegate == null)) {
                this.onBeginObtenerPorIdDelegate = new BeginOperationDelegate(this.OnBeginObtenerPorId);
            }
            if ((this.onEndObtenerPorIdDelegate == null)) {
                this.onEndObtenerPorIdDelegate = new EndOperationDelegate(this.OnEndObtenerPorId);
            }
            if ((this.onObtenerPorIdCompletedDelegate == null)) {
                this.onObtenerPorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtenerPorIdCompleted);
            }
            base.InvokeAsync(this.onBeginObtenerPorIdDelegate, new object[] {
                        Id}, this.onEndObtenerPorIdDelegate, this.onObtenerPorIdCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUnidadMilitarWcfServicio.BeginGuardar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGuardar(entidad, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DORRARIO.Silverlight.Entities.UnidadMilitar IUnidadMilitarWcfServicio.EndGuardar(System.IAsyncResult result) {
            return base.Channel.EndGuardar(result);
        }

        private System.IAsyncResult OnBeginGuardar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DORRARIO.Silverlight.Entities.UnidadMilitar entidad = ((DORRARIO.Silverlight.Entities.UnidadMilitar)(inValues[0]));
            return ((IUnidadMilitarWcfServicio)(this)).BeginGuardar(entidad, callback, asyncState);
        }

        private object[] OnEndGuardar(System.IAsyncResult result) {
            DORRARIO.Silverlight.Entities.UnidadMilitar retVal = ((IUnidadMilitarWcfServicio)(this)).EndGuardar(result);
            return new object[] {
                    retVal};
        }

        private void OnGuardarCompleted(object state) {
            if ((this.GuardarCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GuardarCompleted(this, new GuardarCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GuardarAsync(DORRARIO.Silverlight.Entities.UnidadMilitar entidad) {
            this.GuardarAsync(entidad, null);
        }

        public void GuardarAsync(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, object userState) {
            if ((this.onBeginGuardarDelegate == null)) {
                this.onBeginGuardarDelegate = new BeginOperationDelegate(this.OnBeginGuardar);
            }
            if ((this.onEndGuardarDelegate == null)) {
                this.onEndGuardarDelegate = new EndOperationDelegate(this.OnEndGuardar);
            }
            if ((this.onGuardarCompletedDelegate == null)) {
                this.onGuardarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGuardarCompleted);
            }
            base.InvokeAsync(this.onBeginGuardarDelegate, new object[] {
                        entidad}, this.onEndGuardarDelegate, this.onGuardarCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IUnidadMilitarWcfServicio.BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenerTodas(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> IUnidadMilitarWcfServicio.EndObtenerTodas(System.IAsyncResult result) {
            return base.Channel.EndObtenerTodas(result);
        }

        private System.IAsyncResult OnBeginObtenerTodas(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IUnidadMilitarWcfServicio)(this)).BeginObtenerTodas(callback, asyncState);
        }

        private object[] OnEndObtenerTodas(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> retVal = ((IUnidadMilitarWcfServicio)(this)).EndObtenerTodas(result);
            return new object[] {
                    retVal};
        }

        private void OnObtenerTodasCompleted(object state) {
            if ((this.ObtenerTodasCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ObtenerTodasCompleted(this, new ObtenerTodasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ObtenerTodasAsync() {
            this.ObtenerTodasAsync(null);
        }

        public void ObtenerTodasAsync(object userState) {
            if ((this.onBeginObtenerTodasDelegate == null)) {
                this.onBeginObtenerTodasDelegate = new BeginOperationDelegate(this.OnBeginObtenerTodas);
            }
            if ((this.onEndObtenerTodasDelegate == null)) {
                this.onEndObtenerTodasDelegate = new EndOperationDelegate(this.OnEndObtenerTodas);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override IUnidadMilitarWcfServicio CreateChannel() {
            return new UnidadMilitarWcfServicioClientChannel(this);
        }

        private class UnidadMilitarWcfServicioClientChannel : System.ServiceModel.ClientBase<IUnidadMilitarWcfServicio>.ChannelBase<IUnidadMilitarWcfServicio>, IUnidadMilitarWcfServicio {

            public UnidadMilitarWcfServicioClientChannel(System.ServiceModel.ClientBase<IUnidadMilitarWcfServicio> client) : 
                    base(client) {
            }

            public System.IAsyncResult BeginBuscarPorFiltro(string filtro, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filtro;
                System.IAsyncResult _result = base.BeginInvoke("BuscarPorFiltro", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> EndBuscarPorFiltro(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar>)(base.EndInvoke("BuscarPorFiltro", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginEliminar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState) {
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

            public DORRARIO.Silverlight.Entities.UnidadMilitar EndObtenerPorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.UnidadMilitar _result = ((DORRARIO.Silverlight.Entities.UnidadMilitar)(base.EndInvoke("ObtenerPorId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGuardar(DORRARIO.Silverlight.Entities.UnidadMilitar entidad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = entidad;
                System.IAsyncResult _result = base.BeginInvoke("Guardar", _args, callback, asyncState);
                return _result;
            }

            public DORRARIO.Silverlight.Entities.UnidadMilitar EndGuardar(System.IAsyncResult result) {
                object[] _args = new object[0];
                DORRARIO.Silverlight.Entities.UnidadMilitar _result = ((DORRARIO.Silverlight.Entities.UnidadMilitar)(base.EndInvoke("Guardar", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginObtenerTodas(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ObtenerTodas", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> EndObtenerTodas(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar> _result = ((System.Collections.ObjectModel.ObservableCollection<DORRARIO.Silverlight.Entities.UnidadMilitar>)(base.EndInvoke("ObtenerTodas", _args, result)));
                return _result;
            }
        }
    }
}
