/*
 * Reads the discount list through spDescuentosConsultar into Descuento objects. It uses the same
 * Get entry point and the same exception wrapping as the other Sistema classes.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Descuentos
    {

        private Descuentos()
        {
        }

        public static Descuentos Get()
        {
            return Singleton<Descuentos>.Instancia;

        }

        public List<Ixmezo.Entidades.Descuento> Consultar()
        {
            try
            {

                Servicios<Ixmezo.Entidades.Descuento> db = new Servicios<Ixmezo.Entidades.Descuento>();

                // No parameters are sent, so every row the procedure returns comes back.
                return db.Select("spDescuentosConsultar");

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


    }
}
