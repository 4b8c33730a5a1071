/*
 * Opens a single OLE DB connection to a file through the ACE provider and runs text queries on it,
 * returning the rows as a DataSet. getCon creates and opens the shared static connection the first
 * time it is needed, and DataSet builds each command on that connection.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace Ixmezo.Negocio.Farming
{
    public class Access
    {
        /// <summary>
        /// Shared by every caller in the process; once it is set, it is returned as is and is never
        /// closed here.
        /// </summary>
        public static OleDbConnection conexion;

        public static OleDbConnection getCon(String fileName)
        {
            // Only the first call's fileName is used; later calls get the connection that is
            // already open, whatever file they name.
            if (conexion == null)
            {
                try
                {
                    OleDbConnectionStringBuilder connectionBuilder = new OleDbConnectionStringBuilder();
                    connectionBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
                    connectionBuilder.DataSource = fileName;
                    conexion = new OleDbConnection(connectionBuilder.ToString());
                    conexion.Open();
                }
                catch (OleDbException e)
                {
                    // The OleDbException is replaced by a plain Exception with a prefixed message;
                    // the original exception is not attached.
                    throw new Exception("Error de la base de datos: " + e.Message);
                }
            }
            return conexion;
        }

        public static DataSet DataSet(String fileName, String sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, getCon(fileName));
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Clear();
            // CommandTimeout is in seconds, so a query may run up to 1000 seconds before it is
            // cancelled.
            cmd.CommandTimeout = 1000;
            DataSet DataSet = new DataSet("DataSet");
            OleDbDataAdapter da = null;
            da = new OleDbDataAdapter(cmd);
            // Results go into a table named "sqlresult"; the connection is already open, so Fill
            // leaves it open afterwards.
            da.Fill(DataSet, "sqlresult");
            return DataSet;
        }
    }
}
