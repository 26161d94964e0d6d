using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de SmtpConfig: the mail server that the e-mails are sent through.
    /// </summary>
    public class SmtpConfigMap : ClassMap<SmtpConfig>
    {
        public SmtpConfigMap()
        {
            Schema("dbo");
            Table("SmtpConfig");
            LazyLoad();

            Id(x => x.Id).Column("SmtpConfigId").GeneratedBy.Identity();
            Map(x => x.HostName).Column("HostName");
            Map(x => x.AdministratorEmail).Column("AdministratorEmail");
            Map(x => x.DefaultUserName).Column("DefaultUserName");
            Map(x => x.DefaultUserPassword).Column("DefaultUserPassword");
            Map(x => x.IsSSLEnabled).Column("IsSSLEnabled");
        }
    }
}
