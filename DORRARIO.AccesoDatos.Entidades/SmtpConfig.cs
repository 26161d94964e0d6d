using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.SmtpConfig (see SmtpConfigMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class SmtpConfig
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string HostName { get; set; }

        public virtual string AdministratorEmail { get; set; }

        public virtual string DefaultUserName { get; set; }

        public virtual string DefaultUserPassword { get; set; }

        public virtual bool IsSSLEnabled { get; set; }

        #endregion
    }
}
