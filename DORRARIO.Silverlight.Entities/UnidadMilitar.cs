using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DORRARIO.Silverlight.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name = "UnidadMilitar", Namespace = "http://schemas.datacontract.org/2004/07/DORRARIO.AccesoDatos.Entidades")]
    [KnownType(typeof(DORRARIO.Silverlight.Entities.UnidadMilitar))]
                          
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UnidadMilitar : object, System.ComponentModel.INotifyPropertyChanged
    {
        private DORRARIO.Silverlight.Entities.CategoriaUnidad CategoriaUnidadField;

        private DORRARIO.Silverlight.Entities.DUA_Region RegionField;

        private DORRARIO.Silverlight.Entities.Fuerza FuerzaField;

        private DORRARIO.Silverlight.Entities.TipoUnidad TipoUnidadField;

        private DORRARIO.Silverlight.Entities.UnidadMilitar UnidadPadreField;

        private int IdField;

        private string GuidField;

        private string CodigoField;

        private string NombreField;

        private string NombreLegalField;

        private string DireccionField;

        private string TelefonosField;

        private string EmailField;

        private string DescripcionField;

        private System.Nullable<float> LatitudField;

        private System.Nullable<float> LongitudField;

        private bool AceptaEntradasField;

        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.CategoriaUnidad CategoriaUnidad
        {
            get
            {
                return this.CategoriaUnidadField;
            }
            set
            {
                this.CategoriaUnidadField = value;
                this.RaisePropertyChanged("CategoriaUnidad");
            }
        }

        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.DUA_Region Region
        {
            get
            {
                return this.RegionField;
            }
            set
            {
                this.RegionField = value;
                this.RaisePropertyChanged("Region");
            }
        }

        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.Fuerza Fuerza
        {
            get
            {
                return this.FuerzaField;
            }
            set
            {
                this.FuerzaField = value;
                this.RaisePropertyChanged("Fuerza");
            }
        }

        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.TipoUnidad TipoUnidad
        {
            get
            {
                return this.TipoUnidadField;
            }
            set
            {
                this.TipoUnidadField = value;
                this.RaisePropertyChanged("TipoUnidad");
            }
        }

        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.UnidadMilitar UnidadPadre
        {
            get
            {
                return this.UnidadPadreField;
            }
            set
            {
                this.UnidadPadreField = value;
                this.RaisePropertyChanged("UnidadPadre");
            }
        }
        
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [DataMemberAttribute()]
        public string Guid
        {
            get
            {
                return this.GuidField;
            }
            set
            {
                this.GuidField = value;
                this.RaisePropertyChanged("Guid");
            }
        }
        
        [DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return this.CodigoField;
            }
            set
            {
                this.CodigoField = value;
                this.RaisePropertyChanged("Codigo");
            }
        }
        
        [DataMemberAttribute()]
        public string Nombre
        {
            get
            {
                return this.NombreField;
            }
            set
            {
                this.NombreField = value;
                this.RaisePropertyChanged("Nombre");
            }
        }
        
        [DataMemberAttribute()]
        public string NombreLegal
        {
            get
            {
                return this.NombreLegalField;
            }
            set
            {
                this.NombreLegalField = value;
                this.RaisePropertyChanged("NombreLegal");
            }
        }
        
        [DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this.DireccionField;
            }
            set
            {
                this.DireccionField = value;
                this.RaisePropertyChanged("Direccion");
            }
        }
        
        [DataMemberAttribute()]
        public string Telefonos
        {
            get
            {
                return this.TelefonosField;
            }
            set
            {
                this.TelefonosField = value;
                this.RaisePropertyChanged("Telefonos");
            }
        }
        
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this.EmailField;
            }
            set
            {
                this.EmailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this.DescripcionField;
            }
            set
            {
                this.DescripcionField = value;
                this.RaisePropertyChanged("Descripcion");
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<float> Latitud
        {
            get
            {
                return this.LatitudField;
            }
            set
            {
                this.LatitudField = value;
                this.RaisePropertyChanged("Latitud");
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<float> Longitud
        {
            get
            {
                return this.LongitudField;
            }
            set
            {
                this.LongitudField = value;
                this.RaisePropertyChanged("Longitud");
            }
        }
        
        [DataMemberAttribute()]
        public bool AceptaEntradas
        {
            get
            {
                return this.AceptaEntradasField;
            }
            set
            {
                this.AceptaEntradasField = value;
                this.RaisePropertyChanged("AceptaEntradas");
            }
        }
        public override string ToString()
        {
            return "Entity : " + this.Id.ToString();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
