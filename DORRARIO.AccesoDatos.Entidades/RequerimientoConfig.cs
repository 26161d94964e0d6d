/*
 * Holds one requirement: a count, NumPersonas, tied to a grade, Arma, speciality, unit, kind of
 * post and period, with PromocionDesde and PromocionHasta dates. Each of the six links is kept as
 * an object field plus an int key, and each setter copies the assigned object's Id into its key.
 * Writing a key directly does not load or replace the object, so the two can disagree.
 * DestinoAsignado points to RequerimientoConfig, so postings refer back to these rows.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.RequerimientoConfig (see RequerimientoConfigMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class RequerimientoConfig
    {
        #region Relaciones

        /// <summary>
        /// Arma has its own Fuerza link, and so does Grado, but nothing here checks that the two
        /// name the same force.
        /// </summary>
        private Arma ArmaId_obj;

        public virtual int ArmaId_FK { get; set; }

        public virtual Arma Arma
        {
            get
            {
                return ArmaId_obj;
            }
            set
            {
                // The Id is copied once, when the Arma is assigned, so a later change to the
                // Arma's Id does not reach ArmaId_FK.
                ArmaId_obj = value;
                // Assigning null leaves ArmaId_FK unchanged.
                if (ArmaId_obj != null)
                    ArmaId_FK = ArmaId_obj.Id;
            }
        }

        private Especialidad EspecialidadId_obj;

        public virtual int EspecialidadId_FK { get; set; }

        public virtual Especialidad Especialidad
        {
            get
            {
                return EspecialidadId_obj;
            }
            set
            {
                EspecialidadId_obj = value;
                // Assigning null leaves EspecialidadId_FK unchanged.
                if (EspecialidadId_obj != null)
                    EspecialidadId_FK = EspecialidadId_obj.Id;
            }
        }

        /// <summary>
        /// Gestion appears both here and on each DestinoAsignado that points to this row, and the
        /// classes do not keep the two equal.
        /// </summary>
        private Gestion GestionId_obj;

        public virtual int GestionId_FK { get; set; }

        public virtual Gestion Gestion
        {
            get
            {
                return GestionId_obj;
            }
            set
            {
                GestionId_obj = value;
                // Assigning null leaves GestionId_FK unchanged.
                if (GestionId_obj != null)
                    GestionId_FK = GestionId_obj.Id;
            }
        }

        private Grado GradoId_obj;

        public virtual int GradoId_FK { get; set; }

        public virtual Grado Grado
        {
            get
            {
                return GradoId_obj;
            }
            set
            {
                GradoId_obj = value;
                // Assigning null leaves GradoId_FK unchanged.
                if (GradoId_obj != null)
                    GradoId_FK = GradoId_obj.Id;
            }
        }

        private TipoCargoComando TipoCargoComandoId_obj;

        public virtual int TipoCargoComandoId_FK { get; set; }

        public virtual TipoCargoComando TipoCargoComando
        {
            get
            {
                return TipoCargoComandoId_obj;
            }
            set
            {
                TipoCargoComandoId_obj = value;
                // Assigning null leaves TipoCargoComandoId_FK unchanged.
                if (TipoCargoComandoId_obj != null)
                    TipoCargoComandoId_FK = TipoCargoComandoId_obj.Id;
            }
        }

        private UnidadMilitar UnidadMilitarId_obj;

        public virtual int UnidadMilitarId_FK { get; set; }

        public virtual UnidadMilitar UnidadMilitar
        {
            get
            {
                return UnidadMilitarId_obj;
            }
            set
            {
                UnidadMilitarId_obj = value;
                // Assigning null leaves UnidadMilitarId_FK unchanged.
                if (UnidadMilitarId_obj != null)
                    UnidadMilitarId_FK = UnidadMilitarId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual DateTime? FechaRegistro { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a new instance holds 0 until it is set. The class does
        /// not compare it with the number of DestinoAsignado rows that refer to it.
        /// </summary>
        public virtual int NumPersonas { get; set; }

        public virtual string AutorizadoPor { get; set; }

        public virtual string RegistradoPor { get; set; }

        /// <summary>
        /// Both bounds are nullable and independent, and the class does not check that
        /// PromocionDesde comes before PromocionHasta.
        /// </summary>
        public virtual DateTime? PromocionDesde { get; set; }

        public virtual DateTime? PromocionHasta { get; set; }

        #endregion
    }
}
