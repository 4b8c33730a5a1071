/*
 * Maintains the links between PesoBascula records and companies: inserting one link from a
 * PesoBascula_Empresa, listing the PesoBascula rows of a company, returning the company for one
 * PesoBascula as a string, and deleting links by company or by PesoBascula. Inserts, selects and
 * deletes run stored procedures through a new Servicios object per call. ConsultarPorPesoBascula
 * reads its value through BaseDatos.Get().ExecuteScalarString instead. The class holds no state,
 * and every caught failure is rewrapped as BaseDatosException with the message only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Inventario
{
    public class PesoBasculasPorEmpresa
    {
        #region singlenton
        private PesoBasculasPorEmpresa()
        { }

        public static PesoBasculasPorEmpresa Get()
        {
            return Singleton<PesoBasculasPorEmpresa>.Instancia;
        }
        #endregion singlenton

        public int Agregar(PesoBascula_Empresa _PesoBascula_Empresa)
        {
            try
            {
                Servicios<PesoBascula_Empresa> ds = new Servicios<PesoBascula_Empresa>();
                MySqlParameter pesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBascula_Empresa.PesoBasculaId);
                MySqlParameter Empresa = new MySqlParameter("_Empresa", _PesoBascula_Empresa.Empresa);

                // The entity is passed along with its two values as parameters, and the int that
                // Insert yields is returned unchanged.
                return ds.Insert("spPesoBasculaPorEmpresaAgregar", _PesoBascula_Empresa, pesoBasculaId, Empresa);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<PesoBascula> ConsultarPorEmpresa(int _EmpresaId)
        {
            try
            {
                Servicios<PesoBascula> ds = new Servicios<PesoBascula>();
                MySqlParameter empresaId = new MySqlParameter("_EmpresaId", _EmpresaId);

                // Rows are read back as PesoBascula entities, not as link records.
                return ds.Select("spPesoBasculaPorEmpresaConsultarPorEmpresa", empresaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public string ConsultarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                Servicios<Empresa> ds = new Servicios<Empresa>();
                MySqlParameter pesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);

                // Uses the shared BaseDatos instance to fetch a single string value rather than a
                // list of mapped entities.
                return BaseDatos.Get().ExecuteScalarString("spPesoBasculaPorEmpresaConsultarPorPesoBascula", pesoBasculaId);

            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorEmpresa(string _Empresa)
        {
            try
            {
                Servicios<PesoBascula> ds = new Servicios<PesoBascula>();
                MySqlParameter empresa = new MySqlParameter("_EmpresaId", _Empresa);

                ds.Execute("spPesoBasculaPorEmpresaEliminarPorEmpresa", empresa);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                Servicios<PesoBascula> ds = new Servicios<PesoBascula>();
                MySqlParameter pesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);

                // Removes links by PesoBascula id, the counterpart to removing them by company.
                ds.Execute("spPesoBasculaPorEmpresaEliminarPorPesoBascula", pesoBasculaId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

    }
}
