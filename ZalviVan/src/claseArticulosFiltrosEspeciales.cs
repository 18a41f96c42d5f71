/*
 * Routes every special-filter operation to one of two backend objects: filter headers carrying a
 * Consecutivo value, and their filter-to-article detail rows. The backend is chosen on each call
 * by claseTemporal.NubeAmazon: claseArticulosFiltrosEspecialesNubeMy when true,
 * claseArticulosFiltrosEspecialesNube otherwise. No method adds logic of its own. Arguments and
 * results pass through unchanged, and each local starting value (false, 0, an empty DataTable, an
 * empty string) is overwritten in both branches by the backend's answer.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosFiltrosEspeciales
    {
        /// <summary>
        /// Both backends are built with each instance; only one is used per call, depending on the
        /// flag at that moment.
        /// </summary>
        private claseArticulosFiltrosEspecialesNube ClassArtFilEsp = new claseArticulosFiltrosEspecialesNube();
        private claseArticulosFiltrosEspecialesNubeMy ClassArtFilEspMy = new claseArticulosFiltrosEspecialesNubeMy();

        public claseArticulosFiltrosEspeciales() { }

        /// <summary>
        /// Insert takes Statuss, but UpdateFiltro has no status parameter, so status cannot be
        /// changed through this class.
        /// </summary>
        public bool InsertFiltro(Int64 Consecutivo, string Nombre, int ActivoX, int ActivoZ, int favorito, int Statuss)
        {
            bool Insert = false;

            if (claseTemporal.NubeAmazon)
            {
                Insert = ClassArtFilEspMy.InsertFiltro(Consecutivo, Nombre, ActivoX, ActivoZ, favorito, Statuss);
            }
            else
            {
                Insert = ClassArtFilEsp.InsertFiltro(Consecutivo, Nombre, ActivoX, ActivoZ, favorito, Statuss);
            }
            
            return Insert;
        }

        /// <summary>
        /// Updates the filter identified by IdFiltro and also forwards Consecutivo; how each value
        /// is used is decided by the backend.
        /// </summary>
        public bool UpdateFiltro(Int64 Consecutivo, int IdFiltro, string Nombre, int ActivoX, int ActivoZ, int favorito)
        {
            bool Update = false;

            if (claseTemporal.NubeAmazon)
            {
                Update = ClassArtFilEspMy.UpdateFiltro(Consecutivo, IdFiltro, Nombre, ActivoX, ActivoZ, favorito);
            }
            else
            {
                Update = ClassArtFilEsp.UpdateFiltro(Consecutivo, IdFiltro, Nombre, ActivoX, ActivoZ, favorito);
            }
            
            return Update;
        }

        /// <summary>
        /// Takes only Consecutivo and IdFiltro; the result is the backend's bool as is.
        /// </summary>
        public bool DeleteFiltro(Int64 Consecutivo, int IdFiltro)
        {
            bool Delete = false;

            if (claseTemporal.NubeAmazon)
            {
                Delete = ClassArtFilEspMy.DeleteFiltro(Consecutivo, IdFiltro);
            }
            else
            {
                Delete = ClassArtFilEsp.DeleteFiltro(Consecutivo, IdFiltro);
            }
                      
            return Delete;
        }

        /// <summary>
        /// Filter ids are int, while consecutive numbers (next method) are Int64, matching the
        /// parameter types the write methods accept.
        /// </summary>
        public int UltimoFiltroIngresado()
        {
            int UltimoIdFiltro = 0;

            if (claseTemporal.NubeAmazon)
            {
                UltimoIdFiltro = ClassArtFilEspMy.UltimoFiltroIngresado();
            }
            else
            {
                UltimoIdFiltro = ClassArtFilEsp.UltimoFiltroIngresado();
            }
            
            return UltimoIdFiltro;
        }

        /// <summary>
        /// Returns the backend's Int64 unchanged; the initial 0 is never returned, because both
        /// branches assign.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            Int64 Consecutivo = 0;

            if (claseTemporal.NubeAmazon)
            {
                Consecutivo = ClassArtFilEspMy.SiguienteConsecutivo();
            }
            else
            {
                Consecutivo = ClassArtFilEsp.SiguienteConsecutivo();
            }
            
            return Consecutivo;
        }

        /// <summary>
        /// Consecutivo arrives here as a string, unlike the Int64 the write methods take, and is
        /// forwarded as is.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable DT = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DT = ClassArtFilEspMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                DT = ClassArtFilEsp.LeerModoProtegido(Consecutivo);
            }
            
            return DT;
        }

        /// <summary>
        /// A detail row pairs one filter id with one article id.
        /// </summary>
        public bool InsertFiltroDetalle(int IdFiltro, int IdArticulo)
        {
            bool Insert = false;

            if (claseTemporal.NubeAmazon)
            {
                Insert = ClassArtFilEspMy.InsertFiltroDetalle(IdFiltro, IdArticulo);
            }
            else
            {
                Insert = ClassArtFilEsp.InsertFiltroDetalle(IdFiltro, IdArticulo);
            }
            
            return Insert;
        }

        /// <summary>
        /// Takes only the filter id, with no article id, and forwards it to the chosen backend.
        /// </summary>
        public bool DeleteFiltroDetalle(int IdFiltro)
        {
            bool Delete = false;

            if (claseTemporal.NubeAmazon)
            {
                Delete = ClassArtFilEspMy.DeleteFiltroDetalle(IdFiltro);
            }
            else
            {
                Delete = ClassArtFilEsp.DeleteFiltroDetalle(IdFiltro);
            }
            
            return Delete;
        }

        /// <summary>
        /// Returns the backend's table itself, so a null from the backend reaches the caller as
        /// null.
        /// </summary>
        public DataTable LeerFiltroDetalle(int IdFiltro)
        {
            DataTable DT = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                DT = ClassArtFilEspMy.LeerFiltroDetalle(IdFiltro);
            }
            else
            {
                DT = ClassArtFilEsp.LeerFiltroDetalle(IdFiltro);
            }
            
            return DT;
        }

        /// <summary>
        /// Returns the backend's string unchanged; the local class builds a comparable
        /// comma-separated id list in LeerListaArticulosDetalle.
        /// </summary>
        public string LeerListaArticulosDetalle(int IdFiltro)
        {
            string ListaFiltros = String.Empty;

            if (claseTemporal.NubeAmazon)
            {
                ListaFiltros = ClassArtFilEspMy.LeerListaArticulosDetalle (IdFiltro);
            }
            else
            {
                ListaFiltros = ClassArtFilEsp.LeerListaArticulosDetalle (IdFiltro);
            }
            
            return ListaFiltros;
        }
    }
}
