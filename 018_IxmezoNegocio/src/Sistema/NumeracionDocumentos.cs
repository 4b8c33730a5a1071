/*
 * Reads and maintains document numbering per issuing point. Two single-document lookups return the
 * first numbering row for a document and issuing point. When there is none, they look up the
 * document itself to report either a missing document or a missing numbering by name. Modificar
 * writes only the entries marked Seleccionado. CorregirNumeraciones walks every establishment,
 * issuing point, module and document of the current company, creating absent numberings and
 * refreshing the serie of existing ones. Each write method runs in one transaction per call, and
 * failures come back as NegocioException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    using Datos = Ixmezo.Datos.Async.Sistema;

    public class NumeracionDocumentos
    {
        //PATRON SINGLETON
        private NumeracionDocumentos()
        { }
        public static NumeracionDocumentos Get()
        {
            return Singleton<NumeracionDocumentos>.Instancia;
        }

        /// <summary>
        /// Returns the data layer's list for the module and issuing point as it comes.
        /// </summary>
        public List<Ixmezo.Clases.NumeracionDocumentos> Consultar(Int32 moduloId, Int32 puntoEmisionId)
        {
            try
            {

                List<Ixmezo.Clases.NumeracionDocumentos> numeracionesDocumentos = new List<Ixmezo.Clases.NumeracionDocumentos>();

                List<Ixmezo.Clases.NumeracionDocumentos> consultarConfiguracionGuias =
                    Datos.NumeracionDocumentos.Get().Consultar(moduloId, puntoEmisionId);

                return consultarConfiguracionGuias;
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Reads through ConsultarNumeracionSinActualizar. ConsultarActualizar below has the same
        /// checks but reads through ConsultarNumeracion.
        /// </summary>
        public NumeracionDocumento ConsultarSinActualizar(Int32 documentoId, Int32 puntoEmisionId)
        {
            try
            {
                List<NumeracionDocumento> numeracionesDocumentos = Datos.Documentos.Get()
                    .ConsultarNumeracionSinActualizar(documentoId, puntoEmisionId);
                // When no numbering row exists, a second query runs only to build the message:
                // unknown id 42 yields "No existe documento [42]", while a known document is
                // reported by its Nombre.
                if (numeracionesDocumentos.Count <= 0)
                {
                    List<Documento> documentos = Datos.Documentos.Get().Consultar(documentoId);
                    if (documentos.Count <= 0)
                    {throw new NegocioException("[SISTEMA] No existe documento [" + documentoId.ToString() + "]");}
                    throw new NegocioException("[SISTEMA] No existe numeración para el documento [" + documentos[0].Nombre + "]");
                }
                // When several rows match, only the first is returned.
                return numeracionesDocumentos[0];
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Has the same shape as ConsultarSinActualizar and differs only in which data-layer query
        /// supplies the row.
        /// </summary>
        public NumeracionDocumento ConsultarActualizar(Int32 documentoId, Int32 puntoEmisionId)
        {
            try
            {
                List<NumeracionDocumento> numeracionesDocumentos = Datos.Documentos.Get()
                    .ConsultarNumeracion(documentoId, puntoEmisionId);
                if (numeracionesDocumentos.Count <= 0)
                {
                    List<Documento> documentos = Datos.Documentos.Get().Consultar(documentoId);                    
                    if (documentos.Count <= 0)
                    { throw new NegocioException("[SISTEMA] No existe documento [" + documentoId.ToString() + "]"); }
                    throw new NegocioException("[SISTEMA] No existe numeración para el documento [" + documentos[0].Nombre + "]");
                }
                return numeracionesDocumentos[0];
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Skips items with Seleccionado false, so a caller can pass the full list and have only
        /// checked entries written.
        /// </summary>
        public void Modificar(List<Ixmezo.Clases.NumeracionDocumentos> numeracionDocumentos)
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion(
                    Constantes.TRANSACCIONES.SistemaModificarNumeracionDocumento,
                    Constantes.PERMISOS.SistemaAdministracionDocumento);

                foreach (Ixmezo.Clases.NumeracionDocumentos numeracionDocumento in numeracionDocumentos)
                {
                    if (numeracionDocumento.Seleccionado)
                        Datos.NumeracionDocumentos.Get().Modificar(numeracionDocumento);
                }

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Runs in one transaction across the whole company, so its cost grows with establishments
        /// × issuing points × modules × documents. The module list is also read again for every
        /// issuing point.
        /// </summary>
        public void CorregirNumeraciones()
        {
            try
            {
                Boolean continuar = BaseDatos.Get().IniciarTransaccion();

                // Limits the scope to the company in Variables.Empresa, read at call time.
                List<Establecimiento> listaEstablecimientos = Datos.Establecimientos.Get().ConsultarOrdenCodigo(Variables.Empresa.EmpresaId); ;

                foreach (Establecimiento establecimiento in listaEstablecimientos)
                {

                    List<PuntoEmision> listaPuntosEmision = Datos.PuntosEmision.Get().ConsultarOrdenCodigo(establecimiento.EstablecimientoId);

                    foreach (PuntoEmision puntoEmision in listaPuntosEmision)
                    {

                        List<Modulo> listaModulos = Datos.Modulos.Get().ConsultarOrdenCodigo();

                        foreach (Modulo modulo in listaModulos)
                        {
                            List<Documento> listaDocumentos = Datos.Documentos.Get().ConsultarPorModulo(modulo.ModuloId);

                            foreach (Documento documento in listaDocumentos)
                            {
                                // Detects an existing row through the same query that
                                // ConsultarSinActualizar uses.
                                List<NumeracionDocumento> listaNumeracionesDocuemntos = Datos.Documentos.Get().ConsultarNumeracionSinActualizar(documento.DocumentoId, puntoEmision.PuntoEmisionId);
                                // For a missing pair, the new numbering starts at Numero 0, with
                                // both dates set to the data layer's current date.
                                if (listaNumeracionesDocuemntos.Count <= 0)
                                {
                                    NumeracionDocumento nuevaNumeracionDocumento = new NumeracionDocumento();
                                    nuevaNumeracionDocumento.PuntoEmisionId = puntoEmision.PuntoEmisionId;
                                    nuevaNumeracionDocumento.ModuloId = modulo.ModuloId;
                                    nuevaNumeracionDocumento.DocumentoId = documento.DocumentoId;
                                    nuevaNumeracionDocumento.Autorizacion = "1234567890";
                                    // Serie joins the establishment and issuing-point numbers,
                                    // each left-padded to three digits: establishment "1" and
                                    // point "12" give "001012". Longer numbers are not cut.
                                    nuevaNumeracionDocumento.Serie = establecimiento.Numero.PadLeft(3, '0') + puntoEmision.Numero.PadLeft(3, '0');
                                    nuevaNumeracionDocumento.Numero = 0;
                                    nuevaNumeracionDocumento.FechaCaducidad = Datos.DateTime.Get().Fecha();
                                    nuevaNumeracionDocumento.FechaElaboracion = Datos.DateTime.Get().Fecha();

                                    Datos.NumeracionDocumentos.Get().Agregar(nuevaNumeracionDocumento);
                                }
                                else
                                {
                                    // For an existing pair, only the first row's serie is
                                    // rewritten, in the same padded form; its number and dates
                                    // stay as they are.
                                    String serie = establecimiento.Numero.PadLeft(3, '0') + puntoEmision.Numero.PadLeft(3, '0');
                                    Datos.NumeracionDocumentos.Get().ModificarSerie(listaNumeracionesDocuemntos[0].NumeracionDocumentoId, serie);
                                }
                            }
                        }
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(continuar);
            }
            catch (System.Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
