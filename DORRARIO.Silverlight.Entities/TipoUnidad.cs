using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DORRARIO.Silverlight.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name = "TipoUnidad", Namespace = "http://schemas.datacontract.org/2004/07/DORRARIO.AccesoDatos.Entidades")]
    [KnownType(typeof(DORRARIO.Silverlight.Entities.TipoUnidad))]
                          
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TipoUnidad : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int IdField;

        private string GuidField;

        private string CodigoField;

        private string NombreField;

        private string DescripcionField;

        private int NumJerarquiaField;

        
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
        public int NumJerarquia
        {
            get
            {
                return this.NumJerarquiaField;
            }
            set
            {
                this.NumJerarquiaField = value;
                this.RaisePropertyChanged("NumJerarquia");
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
