using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DORRARIO.Silverlight.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name = "DUA_Region", Namespace = "http://schemas.datacontract.org/2004/07/DORRARIO.AccesoDatos.Entidades")]
    [KnownType(typeof(DORRARIO.Silverlight.Entities.DUA_Region))]
                          
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DUA_Region : object, System.ComponentModel.INotifyPropertyChanged
    {

        private DORRARIO.Silverlight.Entities.DUA_Region RegionPadreField;

        private int IdField;

        private string GuidField;

        private string CodigoField;

        private string NombreField;

        private string AbreviacionField;

        private float LatitudField;

        private float LongitudField;

        private string CodTelefonoField;

        
        [DataMemberAttribute()]
        public DORRARIO.Silverlight.Entities.DUA_Region RegionPadre
        {
            get
            {
                return this.RegionPadreField;
            }
            set
            {
                this.RegionPadreField = value;
                this.RaisePropertyChanged("RegionPadre");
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
        public string Abreviacion
        {
            get
            {
                return this.AbreviacionField;
            }
            set
            {
                this.AbreviacionField = value;
                this.RaisePropertyChanged("Abreviacion");
            }
        }
        
        [DataMemberAttribute()]
        public float Latitud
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
        public float Longitud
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
        public string CodTelefono
        {
            get
            {
                return this.CodTelefonoField;
            }
            set
            {
                this.CodTelefonoField = value;
                this.RaisePropertyChanged("CodTelefono");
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
