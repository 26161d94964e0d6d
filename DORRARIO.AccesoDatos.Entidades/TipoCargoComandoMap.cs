/*
 * Binds the TipoCargoComando entity to dbo.TipoCargoComando, a standalone lookup table with a
 * database identity key. It stores a code, name, an EsParaComando flag and a TipoComandoEnum
 * column.
 */
using FluentNHibernate.Mapping;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Mapeo Fluent Nhibernate de TipoCargoComando
    /// </summary>
    public class TipoCargoComandoMap : ClassMap<TipoCargoComando>
    {
        /// <summary>
        /// Construye una instancia de TipoCargoComandoMap
        /// </summary>
        public TipoCargoComandoMap()
        {
            Schema("dbo");
            Table("TipoCargoComando");
            LazyLoad();


            // ComandoMap and RequerimientoConfigMap refer to rows of this table through their
            // TipoCargoComandoId columns.
            Id(x => x.Id).Column("TipoCargoComandoId").GeneratedBy.Identity();
            Map(x => x.EsParaComando).Column("EsParaComando");
            Map(x => x.Codigo).Column("Codigo");
            Map(x => x.Nombre).Column("Nombre");
            Map(x => x.TipoComandoEnum).Column("TipoComandoEnum");
        }
    }
}
