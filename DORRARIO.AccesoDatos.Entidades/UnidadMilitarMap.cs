namespace DORRARIO.AccesoDatos.Entidades
{
    using System;
    using FluentNHibernate.Mapping;
    using Braradex.DUA.AccesoDatos.Entidades;
    using DORRARIO.AccesoDatos.Entidades;

	/// <summary>
	/// Maps UnidadMilitar to dbo.UnidadMilitar, with many-to-one links to category, region, force,
	/// type and parent unit.
	/// </summary>
	public class UnidadMilitarMap : ClassMap<UnidadMilitar> {

		public UnidadMilitarMap()
		{
			base.Schema("dbo");
			
			base.Table("UnidadMilitar");

            // With lazy loading, loaded entities may be proxies. UnidadMilitar members must
            // therefore be virtual.
            base.LazyLoad();
			
			base.References(x => x.CategoriaUnidad)
				.Column("CategoriaUnidadId");

            base.References(x => x.Region)
                .Column("RegionId");

            base.References(x => x.Fuerza)
                .Column("FuerzaId");

            base.References(x => x.TipoUnidad)
                .Column("TipoUnidadId");

            // This is a self-reference to another UnidadMilitar row. A null UnidadPadreId leaves
            // the unit with no parent.
            base.References(x => x.UnidadPadre)
                .Column("UnidadPadreId"); 
			
            // Identity generation means the database assigns Id on insert. It also stops
            // NHibernate from batching these inserts.
            base.Id(x => x.Id)
				.Column("UnidadMilitarId")
				.GeneratedBy.Identity();

            base.Map(x => x.Guid)
              .Column("Guid");

            base.Map(x => x.Codigo)
              .Column("Codigo");

            base.Map(x => x.Nombre)
              .Column("Nombre");

            base.Map(x => x.NombreLegal)
                .Column("NombreLegal");

            base.Map(x => x.Direccion)
                .Column("Direccion");

            base.Map(x => x.Telefonos)
                .Column("Telefonos");

            base.Map(x => x.Email)
                .Column("Email");

            base.Map(x => x.Descripcion)
                .Column("Descripcion");

            base.Map(x => x.Latitud)
                .Column("Latitud");

            base.Map(x => x.Longitud)
                .Column("Longitud");

            base.Map(x => x.AceptaEntradas)
                .Column("AceptaEntradas");

		}
			
	}
	
}
