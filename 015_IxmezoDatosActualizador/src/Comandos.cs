/*
 * Brings one or more MySQL databases up to the schema this program expects, then stamps the
 * running assembly's version into the main database. Constructing Comandos stores the connection
 * settings and immediately runs Ejecutar. Ejecutar connects and gets the database names, from
 * BaseDatos.xml in the working directory if present, otherwise from the BaseDato table. It
 * switches the BaseDatos.Get() connection to each name in turn and runs Estructura there.
 * Estructura executes a fixed, ordered list of statements, logging and skipping any that fail, so
 * the same list can be replayed on every update.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;

namespace Ixmezo.Datos.Actualizador
{
	/// <summary>
	/// All work starts in the constructor, so creating an instance is the same as performing the
	/// update. When the update fails, new Comandos(...) throws and no instance is returned. The
	/// private fields keep the settings given to the constructor, and Ejecutar reads Db back as the
	/// name of the database to return to after its per-database loop.
	/// </summary>
	public class Comandos
	{
		/// <summary>
		/// Connection settings as passed to the constructor. The initial values here are replaced
		/// by the constructor's assignments before Ejecutar runs.
		/// </summary>
		private string Servidor								= "localhost";
		private uint Puerto									= 33060;
		private string User									= "root";
		private string Pass									= "";
		/// <summary>
		/// Name of the main database. Ejecutar copies it before the loop moves the connection
		/// through other databases, and switches back to it afterwards, so the version update lands
		/// in this database. It starts null, but the constructor assigns it before Ejecutar runs.
		/// </summary>
		private string Db									= null;
		
		/// <summary>
		/// Performs the whole update as part of construction. The parameters are the MySQL host,
		/// port, main database name, user and password. They are stored in the fields and then
		/// passed unchanged to Ejecutar. Only the message text of a failure travels through each
		/// re-throw, so the original exception type and stack trace do not reach the caller.
		/// </summary>
		public Comandos(string servidor, uint puerto, string db, string user, string pass)
		{
			try
			{
				// The fields are filled before Ejecutar runs because Ejecutar reads Db to know
				// which database to return to. Calling Ejecutar before these assignments would
				// leave Db null at that point.
				this.Servidor							= servidor;
				this.Puerto								= puerto;
				this.Db									= db;
				this.User								= user;
				this.Pass								= pass;
				
				// The arguments and the field values are identical here, so inside Ejecutar the db
				// argument and the field Db name the same database.
				this.Ejecutar(servidor, puerto, db, user, pass);				
			}
			catch(Exception ex)
			{
				// Any exception is re-thrown as a new BaseDatosException with the same message.
				// This includes a BaseDatosException already thrown by Ejecutar, so such a failure
				// is wrapped twice.
				throw new BaseDatosException(ex.Message);
			}	
		}
		
		/// <summary>
		/// Connects with the given settings, finds which databases to update, and applies
		/// Estructura to each in listed order. It then returns to the main database and records the
		/// assembly version there. The code relies on each Execute running against the database
		/// most recently passed to Set on BaseDatos.Get(), so the order of the Set calls below is
		/// the contract. The method is public, so it can be called again on an existing instance.
		/// It then reruns the whole list and uses the field Db, not the db argument, as the
		/// database to return to.
		/// </summary>
		public void Ejecutar(string servidor, uint puerto, string db, string user, string pass)
		{
			try
			{
				// Holds the list of database names. Whichever source fills it, its first table
				// must have a Nombre column.
				DataSet ds									= new DataSet();
				bool existe_xml								= false;			
				
				// Relative path, so the file is looked up in the process's current working
				// directory, not next to the executable. The same installation can therefore pick
				// a different database list depending on where it is started from.
				if(File.Exists("BaseDatos.xml"))
				{
					// ReadXml builds the tables from the document's own structure, inferring a
					// schema if none is embedded. The loop below reads only Tables[0] and only its
					// Nombre column, so any other elements or columns in the file are ignored.
					ds.ReadXml("BaseDatos.xml");
					// The flag makes the BaseDato query below be skipped. When the file exists it
					// fully replaces the database list, even if it names fewer databases than the
					// BaseDato table does.
					existe_xml								= true;
				}
				
				// Read from the field, not from the db argument. Through the constructor both are
				// the same. When Ejecutar is called directly with a different db, the run connects
				// to that db but finishes by switching to the field's database.
				string db_principal							= Db;
				
				// Must run before the BaseDato query and before any single-argument Set call. It
				// gives BaseDatos.Get() the server, port, credentials and starting database that
				// all later calls in this method reuse.
				BaseDatos.Get().Set(servidor, puerto, db, user, pass);
				
				// Only without the XML file. The list then comes from every row of the BaseDato
				// table in the database named by db, and the query result replaces the empty
				// DataSet created above. Its first table is then used exactly like the XML's.
				if(!existe_xml) 
					ds										= BaseDatos.Get().ExecuteQueryDataSetDirect("SELECT * FROM BaseDato;");
			
				// Processes databases one at a time in row order. Example: rows with Nombre db1
				// and db2, and main database principal, give Set(db1), Estructura, Set(db2),
				// Estructura, then the switch back to principal. With zero rows nothing is
				// altered, but the version is still written. If the main database is not itself
				// listed, this loop does not change its schema. If ds has no table at all,
				// Tables[0] throws and the run ends in the catch below.
				for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// ToString on the cell value gives the database name. If the table has no
					// Nombre column, the row indexer throws an ArgumentException. The run then
					// stops in the catch, without touching later databases or writing the version.
					string n_db = ds.Tables[0].Rows[i]["Nombre"].ToString();
					
					// Switches the database before Estructura runs. Estructura takes no database
					// name and executes every statement on whatever database is current.
					BaseDatos.Get().Set(n_db);
					
					// Estructura catches the failure of each individual statement, so a database
					// whose tables are older or newer than the script does not stop the loop. Only
					// an exception escaping Estructura's own handling, such as a failure to write
					// its log, aborts the remaining databases.
					Estructura();
				}				
				
				Db											= db_principal;
				
				BaseDatos.Get().Set(Db);
				
				// Actualiza la version
				BaseDatos.Get().Execute("UPDATE Version SET Version = '" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "'");
				
			}
			catch(Exception ex)
			{
				// Logs the failure before re-throwing, so the message is kept even if the caller
				// discards the exception. Unlike the per-statement entries written by Estructura,
				// this line has no timestamp. FileMode.Append creates the log in the current
				// working directory if it does not exist. If writing the log itself throws, that
				// exception leaves the catch instead of the BaseDatosException.
				using (FileStream file = new FileStream("Ixmezo.Datos.Actualizador.log", FileMode.Append))
				using (StreamWriter write = new StreamWriter(file))
					write.WriteLine(ex.Message);
				
				// Re-thrown with only the message, and the constructor wraps it once more in the
				// same way.
				throw new BaseDatosException(ex.Message);
			}
		}
		
		/// <summary>
		/// Runs the update script against the database currently selected on BaseDatos.Get(). The
		/// list is rebuilt on each call and executed in the order entries were added, so a
		/// statement can rely on earlier ones: a routine's CREATE follows its DROP, and a CALL
		/// follows the CREATE of its routine. Each statement is tried on its own, and failures are
		/// logged and skipped. That is what lets the list run again on an updated database. A
		/// repeated ADD COLUMN, ADD INDEX or CREATE TABLE fails and is logged, while each
		/// DROP/CREATE pair rebuilds its routine every time.
		/// </summary>
		private void Estructura()
		{
			// This outer try only sees errors that escape the per-statement handling below, such
			// as a failure while building the list or while writing the log. It turns them into
			// BaseDatosException, which makes Ejecutar stop its database loop.
			try
			{
				// An untyped ArrayList. Entries are plain objects and become SQL text only through
				// ToString() at execution time, so a null entry fails only when its turn comes,
				// and is logged like any other failed statement.
				ArrayList comandos                  = new ArrayList();

				// Link table between PuntoEmision and Usuario rows. Both foreign keys use ON
				// DELETE CASCADE, so deleting a PuntoEmision or Usuario row also deletes its link
				// rows. There is no IF NOT EXISTS: the table is created on the first run, and the
				// statement fails with a log line on each later run. The referenced PuntoEmision
				// and Usuario tables must already exist, or the statement fails.
				comandos.Add("CREATE TABLE `PuntoEmision_Usuario` (`PuntoEmision_UsuarioId` int(10) NOT NULL AUTO_INCREMENT,`PuntoEmisionId` int(10) NOT NULL,`UsuarioId` int(10) NOT NULL,PRIMARY KEY(`PuntoEmision_UsuarioId`),KEY `PuntoEmision_Usuario_PuntoEmision` (`PuntoEmisionId`),KEY `PuntoEmision_Usuario_Usuario` (`UsuarioId`),CONSTRAINT `PuntoEmision_Usuario_PuntoEmision` FOREIGN KEY (`PuntoEmisionId`) REFERENCES `PuntoEmision` (`PuntoEmisionId`) ON DELETE CASCADE,CONSTRAINT `PuntoEmision_Usuario_Usuario` FOREIGN KEY (`UsuarioId`) REFERENCES `Usuario` (`UsuarioId`) ON DELETE CASCADE) ENGINE = InnoDB DEFAULT CHARSET = utf8");
				// Every stored routine is dropped with IF EXISTS before being created, since
				// MySQL's CREATE PROCEDURE fails when the name already exists. The pair therefore
				// replaces the routine on every run, and the routine always ends up with the body
				// given in the CREATE.
				comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioAgregar`");
				// Inserts one link and returns the new auto-increment key as a one-row result
				// through SELECT LAST_INSERT_ID(). With MySQL's default SQL SECURITY DEFINER, the
				// routine runs with the privileges of the named root@localhost account. Creating
				// it requires that the connecting user may set that definer.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spPuntoEmisionPorUsuarioAgregar`(IN _PuntoEmisionId INT,_UsuarioId INT) BEGIN     INSERT INTO PuntoEmision_Usuario (PuntoEmisionId,UsuarioId)     VALUES (_PuntoEmisionId,_UsuarioId);     SELECT LAST_INSERT_ID(); END");
				comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioConsultarPorUsuario`");
				// Returns the full PuntoEmision rows (b.*) linked to one user. A user with no
				// links gets an empty result, because the inner join drops unmatched rows.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spPuntoEmisionPorUsuarioConsultarPorUsuario`(IN _UsuarioId INT) BEGIN     SELECT b.* FROM PuntoEmision_Usuario a     inner join PuntoEmision b on a.PuntoEmisionId = b.PuntoEmisionId     WHERE a.UsuarioId = _UsuarioId; END");
				comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioEliminarPorUsuario`");
				// Removes all of one user's link rows, leaving the PuntoEmision and Usuario rows
				// themselves untouched.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spPuntoEmisionPorUsuarioEliminarPorUsuario`(IN _UsuarioId INT) BEGIN     DELETE FROM PuntoEmision_Usuario WHERE UsuarioId = _UsuarioId; END");
				comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioConsultarPorEstablecimientoPorUsuario`");
				// Narrows the per-user lookup to one EstablecimientoId. That column lives on
				// PuntoEmision, so the join is what makes this filter possible.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spPuntoEmisionPorUsuarioConsultarPorEstablecimientoPorUsuario`(IN _EstablecimientoId INT, _UsuarioId INT) BEGIN     SELECT b.* FROM PuntoEmision_Usuario a     inner join PuntoEmision b on a.PuntoEmisionId = b.PuntoEmisionId     WHERE b.EstablecimientoId = _EstablecimientoId and      a.UsuarioId = _UsuarioId; END");
				comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioEliminarPorEstablecimientoPorUsuario`");
				// DELETE a.* with a join removes only link rows: those of the given user whose
				// PuntoEmision has the given EstablecimientoId. Example: if user 7 has links to
				// points in establishments 1 and 2, calling with (1, 7) removes the links in 1 and
				// keeps those in 2.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spPuntoEmisionPorUsuarioEliminarPorEstablecimientoPorUsuario`(IN _EstablecimientoId INT, _UsuarioId INT) BEGIN     DELETE a.* FROM PuntoEmision_Usuario a     inner join PuntoEmision b on a.PuntoEmisionId = b.PuntoEmisionId     WHERE b.EstablecimientoId = _EstablecimientoId and      a.UsuarioId = _UsuarioId; END");

				// Changes Producto's primary key to the pair (ProductoId, Genero) and limits
				// Genero to 'Fisico' or 'Servicio', defaulting to 'Fisico'. With a composite key,
				// uniqueness is checked on the pair, so the key alone no longer forbids two rows
				// with the same ProductoId and different Genero. Dropping and re-adding the key in
				// one ALTER applies both changes in a single statement.
				comandos.Add("ALTER TABLE `Producto` MODIFY COLUMN `Genero` ENUM('Fisico', 'Servicio') NOT NULL DEFAULT 'Fisico', DROP PRIMARY KEY, ADD PRIMARY KEY USING BTREE(`ProductoId`, `Genero`); ");
				comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarPorNumero`");
				// Finds production orders by Serie and Numero, restricted to points of one
				// EstablecimientoId through the PuntoEmision join. The same Serie and Numero under
				// another EstablecimientoId are not returned.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spOrdenesProduccionConsultarPorNumero`(IN _EstablecimientoId INT,_Serie VARCHAR(10),_Numero INT) BEGIN  SELECT* FROM OrdenProduccion a  INNER JOIN PuntoEmision b ON a.PuntoEmisionId = b.PuntoEmisionId  WHERE b.EstablecimientoId = _EstablecimientoId AND  a.Serie = _Serie AND  a.Numero = _Numero;  END");

				// AFTER places the new column right after ClaveAcceso, so ClaveAcceso must exist
				// in remision or the statement fails. On later runs the statement fails as a
				// duplicate column and is only logged.
				comandos.Add("ALTER TABLE `remision` ADD COLUMN `Autorizacion` VARCHAR(50) NOT NULL AFTER `ClaveAcceso`;");
				// ENUM('S','N') NOT NULL DEFAULT 'S' fills every existing tercero row with 'S'
				// when the column is added. From then on only 'S' or 'N' can be stored.
				comandos.Add("ALTER TABLE `tercero` ADD COLUMN `Activo` ENUM('S', 'N') NOT NULL DEFAULT 'S'; ");
				comandos.Add("DROP PROCEDURE IF EXISTS `spTercerosModificarActivo`");
				// Sets Activo for one TerceroId. The parameter is CHAR(1) but the column is
				// ENUM('S','N'), so under strict SQL mode any value other than 'S' or 'N' is
				// rejected when stored.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spTercerosModificarActivo`(IN _TerceroId INT, _Activo CHAR(1))  BEGIN UPDATE Tercero SET Activo = _Activo WHERE TerceroId = _TerceroId; END");
				// DECIMAL(12,2) holds ten integer digits and two decimals, up to 9999999999.99.
				// UNSIGNED means the column cannot hold negative amounts. Existing Compra rows get
				// 0.00.
				comandos.Add("ALTER TABLE `Compra` ADD COLUMN `NoObjeto` DECIMAL(12,2) UNSIGNED NOT NULL DEFAULT 0.00; ");
				comandos.Add("DROP PROCEDURE IF EXISTS `spComprasModificarNoObjeto`");
				// This inline definition is dropped and re-created again later in the list from
				// Resource7_0_0_0.spComprasModificarNoObjeto. The last pair executed decides the
				// body, so after a full run the routine has the resource's body, and editing only
				// this string has no lasting effect.
				comandos.Add("CREATE DEFINER=`root`@`localhost` PROCEDURE `spComprasModificarNoObjeto`(IN _CompraId INT, _NoObjeto DECIMAL(12, 2)) BEGIN UPDATE Compra SET NoObjeto = _NoObjeto WHERE CompraId = _CompraId; END");
				comandos.Add("DROP PROCEDURE IF EXISTS `spProductoModificarCodigoAlterno`");
				// Created before the CodigoAlterno column is added by the next statement. This
				// works because MySQL resolves table and column names inside a routine body when
				// the routine runs, not when it is created.
				comandos.Add("CREATE DEFINER =`root`@`localhost` PROCEDURE `spProductoModificarCodigoAlterno`(IN _ProductoId INT, _CodigoAlterno VARCHAR(50)) BEGIN UPDATE Producto SET CodigoAlterno = _CodigoAlterno WHERE ProductoId = _ProductoId; END ");
				// NOT NULL without DEFAULT, so existing Producto rows are filled with the column
				// type's implicit default. On later runs the statement fails as a duplicate column
				// and is only logged.
				comandos.Add("ALTER TABLE `Producto` ADD COLUMN `CodigoAlterno` VARCHAR(50) NOT NULL");
				
                // From here on, most routine bodies come from Resource7_0_0_0 properties, and only
                // the DROP text stays inline. Each DROP must name the same routine that its
                // resource creates. Otherwise the CREATE fails on the second run, because its
                // routine still exists.
                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorNumero`");
                // The property supplies the whole CREATE statement, which reaches Execute through
                // ToString() in the loop below. Changing the routine means changing that resource
                // entry, not this list.
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorDocumentoPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorDocumentoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorDocumentoPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero);

                // Adds four columns in one statement. Each AFTER names the column added just
                // before it in the same ALTER, which works because MySQL applies the clauses in
                // order. If any of the four already exists, MySQL rejects the whole statement and
                // none of them is added on that run.
                comandos.Add("ALTER TABLE `NotaDebitoCompra` ADD COLUMN `DocumentoId` INTEGER(10) UNSIGNED NOT NULL AFTER `ClaveAcceso`, ADD COLUMN `AutorizacionReferencia` VARCHAR(250) NOT NULL AFTER `DocumentoId`, ADD COLUMN `SerieReferencia` VARCHAR(6) NOT NULL AFTER `AutorizacionReferencia`, ADD COLUMN `NumeroReferencia` VARCHAR(45) NOT NULL AFTER `SerieReferencia`;");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioModificarReferencia`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioModificarReferencia);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaModificarReferencia`");
                comandos.Add(Resource7_0_0_0.spLibroCajaModificarReferencia);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorCobrarModificarReferencia`");
                comandos.Add(Resource7_0_0_0.spCuentasPorCobrarModificarReferencia);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarModificarReferencia`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarModificarReferencia);

                // Each DROP/CREATE pair is independent. If a DROP succeeds and its CREATE then
                // fails, for example because the resource text is invalid, the routine is absent
                // until a later run creates it. Calls to it fail in the meantime.
                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoCompraAgregar`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoCompraAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoCompraModificar`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoCompraModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaModificarClaveAcceso`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaModificarClaveAcceso);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaModificarClaveAcceso`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaModificarClaveAcceso);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPuntosEmisionConsultarPorEstablecimientoPorCodigo`");
                comandos.Add(Resource7_0_0_0.spPuntosEmisionConsultarPorEstablecimientoPorCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusEliminar`");
                comandos.Add(Resource7_0_0_0.spMenusEliminar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarComprobantesPorTipoPorFecha`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionConsultarComprobantesPorTipoPorFecha);

                // DATE NOT NULL without DEFAULT, so existing rows get the type's implicit value
                // until the later UPDATE in this list copies FechaCobro into them. That UPDATE
                // depends on this column, so it must stay after this statement.
                comandos.Add("ALTER TABLE `LibroBanco` ADD COLUMN `FechaConciliado` DATE NOT NULL");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConciliacionConsultar`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConciliacionConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConciliacionConsultarPorDocumento`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConciliacionConsultarPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConciliacionConsultarPorDocumentoPorEstado`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConciliacionConsultarPorDocumentoPorEstado);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConciliacionConsultarPorEstado`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConciliacionConsultarPorEstado);

                // Six nullable INTEGER UNSIGNED columns in one ALTER, so existing parametro rows
                // get NULL in each. Because they share one statement, they are added together or
                // not at all. If any one already exists, the statement fails and is logged, and
                // the others are not added on that run.
                comandos.Add("ALTER TABLE `parametro` ADD COLUMN `Cuenta_Contable_Grupo_Inventario` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_Grupo_Cuentas_Cobrar` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_Grupo_Cuentas_Pagar` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_Grupo_Costo_Ventas` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_Grupo_Retenciones` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_Grupo_Ventas` INTEGER UNSIGNED");

                comandos.Add("ALTER TABLE `parametro` ADD COLUMN `Cuenta_Contable_IVA_Compras` INTEGER UNSIGNED, ADD COLUMN `Cuenta_Contable_IVA_Ventas` INTEGER UNSIGNED");

                comandos.Add("DROP PROCEDURE IF EXISTS `spParametrosAgregar`");
                comandos.Add(Resource7_0_0_0.spParametrosAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spParametrosModificar`");
                comandos.Add(Resource7_0_0_0.spParametrosModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPuntoEmisionPorUsuarioCorregir`");
                comandos.Add(Resource7_0_0_0.spPuntoEmisionPorUsuarioCorregir);

                // Calls the correction routine created just before it, so this statement must stay
                // after that DROP/CREATE pair. Nothing checks whether the correction is still
                // needed, so the call repeats on every run and in every listed database. If the
                // CREATE failed, this CALL fails too and is only logged.
                comandos.Add("CALL spPuntoEmisionPorUsuarioCorregir()");

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesNoAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesNoAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesNoAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesNoAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spComprasModificarICE`");
                comandos.Add(Resource7_0_0_0.spComprasModificarICE);

                comandos.Add("DROP PROCEDURE IF EXISTS `spComprasModificarNoObjeto`");
                comandos.Add(Resource7_0_0_0.spComprasModificarNoObjeto);

                // No WHERE clause. On every run, in every listed database, each LibroBanco row
                // gets FechaConciliado = FechaCobro, including rows whose FechaConciliado was
                // given another value since the previous run. It relies on FechaConciliado having
                // been added earlier in this list.
                comandos.Add("UPDATE LibroBanco SET FechaConciliado = FechaCobro;");

                // ENUM('S','N') NOT NULL DEFAULT 'N' is the flag pattern used for most parametro
                // switches in this list. Adding such a column fills every existing row with 'N',
                // and only 'S' or 'N' can be stored afterwards.
                comandos.Add("ALTER TABLE `parametro` ADD COLUMN `Asignar_PuntoEmision_Usuario_Orden_Produccion` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `parametro` ADD COLUMN `Validar_Comprobantes_Caja_Consumidor_Final` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoAgregar`");
                comandos.Add(Resource7_0_0_0.spLibroBancoAgregar);

                // Empresa gets its two S/N flags in separate statements, so if one already exists
                // the other can still be added on the same run. A single ALTER would be
                // all-or-nothing.
                comandos.Add("ALTER TABLE `Empresa` ADD COLUMN `Contabilidad` enum('S','N') NOT NULL DEFAULT 'N'");
                comandos.Add("ALTER TABLE `Empresa` ADD COLUMN `SSLComprobantesElectronicos` enum('S','N') NOT NULL DEFAULT 'N'");

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarEstadoCuentaGeneralPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarEstadoCuentaGeneralPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarEstadoCuentaPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarEstadoCuentaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarEstadoCuentaGeneralPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarEstadoCuentaGeneralPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarEstadoCuentaPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarEstadoCuentaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarComprobantesPorNumeroDocumento`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarComprobantesPorNumeroDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarComprobantesPorEstadoPorNumeroDocumento`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarComprobantesPorEstadoPorNumeroDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarComprobantesPorDocumentoPorNumeroDocumento`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarComprobantesPorDocumentoPorNumeroDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorNumero`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorTerceroPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorTerceroPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorTerceroPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorTerceroPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasConsultarComprobantesPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spVentasConsultarComprobantesPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarSaldoConciliado`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarSaldoConciliado);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroBancoConsultarSaldo`");
                comandos.Add(Resource7_0_0_0.spLibroBancoConsultarSaldo);

                // DECIMAL(12,2) holds ten integer digits and two decimals. DECIMAL(18,8) holds ten
                // integer digits and eight decimals, e.g. 12.34567890. All three columns are NOT
                // NULL without DEFAULT and share one statement, so they succeed or fail together.
                comandos.Add("ALTER TABLE `DetalleRemision` ADD COLUMN `NumeroBultos` DECIMAL(12, 2) NOT NULL, ADD COLUMN `UnidadesBulto` DECIMAL(18, 8) NOT NULL, ADD COLUMN `UnidadesAdicionalesBulto` DECIMAL(12, 2) NOT NULL;");
                // CHAR(1) with DEFAULT 'N' rather than an ENUM, so existing Remision rows get 'N'
                // and the column itself accepts any single character.
                comandos.Add("ALTER TABLE `Remision` ADD COLUMN `Exportacion` CHAR(1) NOT NULL DEFAULT 'N'");

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesAgregar`");
                comandos.Add(Resource7_0_0_0.spRemisionesAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spTiposParametrosProcedimientoReporteConsultar`");
                comandos.Add(Resource7_0_0_0.spTiposParametrosProcedimientoReporteConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleDocumentosConsultar`");
                comandos.Add(Resource7_0_0_0.spDetalleDocumentosConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRemisionAgregar`");
                comandos.Add(Resource7_0_0_0.spDetalleRemisionAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRemisionConsultar`");
                comandos.Add(Resource7_0_0_0.spDetalleRemisionConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionPorVentaConsultarPorRemision`");
                comandos.Add(Resource7_0_0_0.spRemisionPorVentaConsultarPorRemision);

                // MODIFY COLUMN can be repeated: on later runs it succeeds again without error, so
                // unlike ADD COLUMN it leaves no log line. Cantidad becomes a value with up to ten
                // integer digits and eight decimal places.
                comandos.Add("ALTER TABLE `DetalleRemision` MODIFY COLUMN `Cantidad` DECIMAL(18,8) NOT NULL;");

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRemisionEliminar`");
                comandos.Add(Resource7_0_0_0.spDetalleRemisionEliminar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesPorNumero`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusEliminarGrupoOpciones`");
                comandos.Add(Resource7_0_0_0.spMenusEliminarGrupoOpciones);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusEliminarOpciones`");
                comandos.Add(Resource7_0_0_0.spMenusEliminarOpciones);

                comandos.Add("DROP PROCEDURE IF EXISTS `spTokensConsultarOrdenCodigo`");
                comandos.Add(Resource7_0_0_0.spTokensConsultarOrdenCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spTokensConsultarOrdenNombre`");
                comandos.Add(Resource7_0_0_0.spTokensConsultarOrdenNombre);

                // Token has no foreign keys and starts its keys at 1. Its routines are created
                // just above this statement, which works because routine bodies are resolved at
                // call time.
                comandos.Add("CREATE TABLE `Token` (   `TokenId` int(10) NOT NULL AUTO_INCREMENT,   `Codigo` varchar(50) NOT NULL,   `Nombre` varchar(250) NOT NULL,   PRIMARY KEY(`TokenId`) ) ENGINE = InnoDB AUTO_INCREMENT = 1 DEFAULT CHARSET = utf8");

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultaNumeroDocumentoRemision`");
                comandos.Add(Resource7_0_0_0.ftConsultaNumeroDocumentoRemision);

                comandos.Add("DROP PROCEDURE IF EXISTS `ceDetalleRemisionesConsultar`");
                comandos.Add(Resource7_0_0_0.ceDetalleRemisionesConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesNoAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesNoAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesConsultarComprobantesAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spRemisionesConsultarComprobantesAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesModificarClaveAcceso`");
                comandos.Add(Resource7_0_0_0.spRemisionesModificarClaveAcceso);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesNoAprobadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesNoAprobadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraConsultarComprobantesPorEstadoPorNumero);

                // Links Producto and establecimiento rows. Both foreign keys cascade, so deleting
                // either parent removes its link rows. Only the surrogate key is unique, so the
                // same (ProductoId, EstablecimientoId) pair can appear in more than one row.
                comandos.Add("CREATE TABLE `Producto_Establecimiento` ( `Producto_EstablecimientoId` int(10) NOT NULL AUTO_INCREMENT, `ProductoId` int(10) NOT NULL , `EstablecimientoId` int(10) NOT NULL , PRIMARY KEY(`Producto_EstablecimientoId`), KEY `Producto_Establecimiento_Producto` (`ProductoId`), KEY `Producto_Establecimiento_Establecimiento` (`EstablecimientoId`), CONSTRAINT `Producto_Establecimiento_Producto` FOREIGN KEY (`ProductoId`) REFERENCES `Producto` (`ProductoId`) ON DELETE CASCADE, CONSTRAINT `Producto_Establecimiento_Establecimiento` FOREIGN KEY (`EstablecimientoId`) REFERENCES `establecimiento` (`EstablecimientoId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET = utf8");

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoPorEstablecimientoAgregar`");
                comandos.Add(Resource7_0_0_0.spProductoPorEstablecimientoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoPorEstablecimientoConsultarPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoPorEstablecimientoConsultarPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoPorEstablecimientoConsultarPorProducto`");
                comandos.Add(Resource7_0_0_0.spProductoPorEstablecimientoConsultarPorProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoPorEstablecimientoEliminarPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoPorEstablecimientoEliminarPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoPorEstablecimientoEliminarPorProducto`");
                comandos.Add(Resource7_0_0_0.spProductoPorEstablecimientoEliminarPorProducto);

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Productos_Por_Establecimientos` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spEstablecimientosConsultarPorCodigo`");
                comandos.Add(Resource7_0_0_0.spEstablecimientosConsultarPorCodigo);

                // AFTER `DiaInicioEtapa` requires that column to exist in
                // ActivoBiologico_OrdenProduccion. The next statement places DiaInicioEtapas AFTER
                // the DiasEtapas column added here, so this one must run first. If this one fails
                // on a first run, the next fails as well.
                comandos.Add("ALTER TABLE `ActivoBiologico_OrdenProduccion` ADD COLUMN `DiasEtapas` INT UNSIGNED NOT NULL AFTER `DiaInicioEtapa`;");
                comandos.Add("ALTER TABLE `ActivoBiologico_OrdenProduccion` ADD COLUMN `DiaInicioEtapas` INTEGER UNSIGNED NOT NULL AFTER `DiasEtapas`;");

                // ActivoBiologico marks each OrdenProduccion row with 'S' or 'N'. AFTER needs
                // CantidadProducidas to exist, and existing orders receive 'N'.
                comandos.Add("ALTER TABLE `OrdenProduccion` ADD COLUMN `ActivoBiologico` ENUM('S', 'N') NOT NULL DEFAULT 'N' AFTER `CantidadProducidas`;");

                // AUTO_INCREMENT = 3 makes the first row inserted without an explicit key get
                // EtapaActivoBiologicoId 3. The statement itself inserts no rows, so no rows with
                // ids 1 and 2 are created here.
                comandos.Add("CREATE TABLE `EtapaActivoBiologico` ( `EtapaActivoBiologicoId` int(10) unsigned NOT NULL AUTO_INCREMENT, `Codigo` varchar(2) NOT NULL, `Nombre` varchar(45) NOT NULL, PRIMARY KEY(`EtapaActivoBiologicoId`) ) ENGINE = InnoDB AUTO_INCREMENT = 3 DEFAULT CHARSET = utf8 ");

                // There are no foreign keys, so rows here are not removed automatically when an
                // OrdenProduccion or EtapaActivoBiologico row is deleted. AUTO_INCREMENT = 25
                // makes the first generated key 25.
                comandos.Add("CREATE TABLE `EtapaActivoBiologico_OrdenProduccion` ( `EtapaActivoBiologico_OrdenProduccionId` int(10) unsigned NOT NULL AUTO_INCREMENT, `EtapaActivoBiologicoId` int(10) unsigned NOT NULL, `OrdenProduccionId` int(10) unsigned NOT NULL, `DiasEtapa` int(10) NOT NULL DEFAULT '0', `DiaInicioEtapa` int(10) NOT NULL DEFAULT '0', PRIMARY KEY(`EtapaActivoBiologico_OrdenProduccionId`) ) ENGINE = InnoDB AUTO_INCREMENT = 25 DEFAULT CHARSET = utf8 ");

                comandos.Add("DROP PROCEDURE IF EXISTS `spActivoBiologicoPorOrdenProduccionAgregar`");
                comandos.Add(Resource7_0_0_0.spActivoBiologicoPorOrdenProduccionAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapaActivoBiologicoPorOrdenProduccionAgregar`");
                comandos.Add(Resource7_0_0_0.spEtapaActivoBiologicoPorOrdenProduccionAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapaActivoBiologicoPorOrdenProduccionConsultar`");
                comandos.Add(Resource7_0_0_0.spEtapaActivoBiologicoPorOrdenProduccionConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapaActivoBiologicoPorOrdenProduccionConsultarPorOrden`");
                comandos.Add(Resource7_0_0_0.spEtapaActivoBiologicoPorOrdenProduccionConsultarPorOrden);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapaActivoBiologicoPorOrdenProduccionEliminarPorOrden`");
                comandos.Add(Resource7_0_0_0.spEtapaActivoBiologicoPorOrdenProduccionEliminarPorOrden);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionAgregar`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionModificar`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarActivosBiologicosPorFecha`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionConsultarActivosBiologicosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionConsultarActivosBiologicosPorTipoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapasActivosBiologicosConsultar`");
                comandos.Add(Resource7_0_0_0.spEtapasActivosBiologicosConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEtapasActivosBiologicosConsultarOrdenCodigo`");
                comandos.Add(Resource7_0_0_0.spEtapasActivosBiologicosConsultarOrdenCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCostoIndirectoOrdenProduccionConsultarCostoPorFecha`");
                comandos.Add(Resource7_0_0_0.spDetalleCostoIndirectoOrdenProduccionConsultarCostoPorFecha);

                // Dropping an index cannot be repeated. After the first successful run the index
                // is gone, and this statement fails and is logged on each later run.
                comandos.Add("ALTER TABLE `LineaProducto` DROP INDEX `LineaProducto_Empresa`;");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoAgregar`");
                comandos.Add(Resource7_0_0_0.spLineasProductoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoConsultarCodigoSugeridoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineasProductoConsultarCodigoSugeridoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoConsultarOrdenCodigoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineasProductoConsultarOrdenCodigoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoConsultarOrdenNombrePorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineasProductoConsultarOrdenNombrePorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoConsultarPorCodigoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineasProductoConsultarPorCodigoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoConsultarPorNombrePorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineasProductoConsultarPorNombrePorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstablecimientoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstablecimientoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimientoClaseProducto`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimientoClaseProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimientoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimientoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoProductoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoProductoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombreProductoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombreProductoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spAuditoriaTransaccionesConsultarPorUsuarioPorFecha`");
                comandos.Add(Resource7_0_0_0.spAuditoriaTransaccionesConsultarPorUsuarioPorFecha);

                comandos.Add("ALTER TABLE `DetalleVenta` ADD COLUMN `BodegaId` int(10) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `DetalleVenta` ADD COLUMN `BodegaId` int(10) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Multiples_Bodegas_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccion`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccion);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccionAgrupado`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccionAgrupado);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccionFecha`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccionFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccionInventario`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccionInventario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccionInventarioPorFecha`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccionInventarioPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraConsultarPorOrdenProduccionPorFecha`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraConsultarPorOrdenProduccionPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetallePesoCompraModificarCostoUnitario`");
                comandos.Add(Resource7_0_0_0.spDetallePesoCompraModificarCostoUnitario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraModificarCantidadOptima`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraModificarCantidadOptima);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleCompraModificarDescuento`");
                comandos.Add(Resource7_0_0_0.spDetalleCompraModificarDescuento);

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Compra_Orden_Produccion` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionConsultarPorEstado`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionConsultarPorEstado);

                // Link table between Compra and OrdenProduccion, cascading from both sides.
                // AUTO_INCREMENT = 34 makes the first generated key 34. As with the other link
                // tables, only the surrogate key is unique.
                comandos.Add("CREATE TABLE `Compra_OrdenProduccion` ( `Compra_OrdenProduccionId` int(10) NOT NULL AUTO_INCREMENT, `CompraId` int(10) NOT NULL, `OrdenProduccionId` int(10) NOT NULL, PRIMARY KEY(`Compra_OrdenProduccionId`), KEY `Compra_OrdenProduccion_Compra` (`CompraId`), KEY `Compra_OrdenProduccion_OrdenProduccion` (`OrdenProduccionId`), CONSTRAINT `Compra_OrdenProduccion_Compra` FOREIGN KEY (`CompraId`) REFERENCES `Compra` (`CompraId`) ON DELETE CASCADE, CONSTRAINT `Compra_OrdenProduccion_OrdenProduccion` FOREIGN KEY (`OrdenProduccionId`) REFERENCES `OrdenProduccion` (`OrdenProduccionId`) ON DELETE CASCADE ) ENGINE = InnoDB AUTO_INCREMENT = 34 DEFAULT CHARSET = utf8");
				

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionAgregar`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionConsultarPorCompra`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionConsultarPorCompra);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionConsultarPorOrdenProduccion`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionConsultarPorOrdenProduccion);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionConsultarPorOrdenProduccionPorFecha`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionConsultarPorOrdenProduccionPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionEliminarPorCompra`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionEliminarPorCompra);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCompraPorOrdenProduccionEliminarPorOrdenProduccion`");
                comandos.Add(Resource7_0_0_0.spCompraPorOrdenProduccionEliminarPorOrdenProduccion);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBAgregar`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBConsultar`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBConsultarOrdenFecha`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBConsultarOrdenFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBConsultarOrdenPrecio`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBConsultarOrdenPrecio);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBEliminar`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBEliminar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPreciosFOBModificar`");
                comandos.Add(Resource7_0_0_0.spPreciosFOBModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleFormatoDocumentoModificarX`");
                comandos.Add(Resource7_0_0_0.spDetalleFormatoDocumentoModificarX);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleFormatoDocumentoModificarY`");
                comandos.Add(Resource7_0_0_0.spDetalleFormatoDocumentoModificarY);

                // Same link-table shape as Producto_Establecimiento: one row per LineaProductoId
                // and EstablecimientoId, with deletes cascading from both parents. The routines
                // that use it are created after it, although creation order does not matter for
                // routines.
                comandos.Add("CREATE TABLE `LineaProducto_Establecimiento` ( `LineaProducto_EstablecimientoId` int(10) NOT NULL AUTO_INCREMENT, `LineaProductoId` int(10) NOT NULL, `EstablecimientoId` int(10) NOT NULL, PRIMARY KEY(`LineaProducto_EstablecimientoId`), KEY `LineaProducto_Establecimiento_LineaProducto` (`LineaProductoId`), KEY `LineaProducto_Establecimiento_Establecimiento` (`EstablecimientoId`), CONSTRAINT `LineaProducto_Establecimiento_LineaProducto` FOREIGN KEY (`LineaProductoId`) REFERENCES `lineaproducto` (`LineaProductoId`) ON DELETE CASCADE, CONSTRAINT `LineaProducto_Establecimiento_Establecimiento` FOREIGN KEY (`EstablecimientoId`) REFERENCES `establecimiento` (`EstablecimientoId`) ON DELETE CASCADE ) ENGINE = InnoDB DEFAULT CHARSET = utf8");

                comandos.Add("DROP PROCEDURE IF EXISTS `spComprasModificarTercero`");
                comandos.Add(Resource7_0_0_0.spComprasModificarTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRetencionesImpuestoModificarTercero`");
                comandos.Add(Resource7_0_0_0.spRetencionesImpuestoModificarTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoAgregar`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoConsultar`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoConsultarPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoConsultarPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoConsultarPorLineaProducto`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoConsultarPorLineaProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoEliminarPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoEliminarPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineaProductoPorEstablecimientoEliminarPorLineaProducto`");
                comandos.Add(Resource7_0_0_0.spLineaProductoPorEstablecimientoEliminarPorLineaProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorClasePorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorClasePorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorClasePorBodegaPorLinea`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorClasePorBodegaPorLinea);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorClasePorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorClasePorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorClasePorBodegaPorListaVentaPorLinea`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorClasePorBodegaPorListaVentaPorLinea);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarStockActual`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarStockActual);

                comandos.Add("DROP PROCEDURE IF EXISTS `spParametrosModificar`");
                comandos.Add(Resource7_0_0_0.spParametrosModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoAgregar`");
                comandos.Add(Resource7_0_0_0.spLineasProductoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaCorregirRegistros`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaCorregirRegistros);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorCobrarConsultarBalancePorTercero`");
                comandos.Add(Resource7_0_0_0.spCuentasPorCobrarConsultarBalancePorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorCobrarEliminarPorCuentaPorCobrar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorCobrarEliminarPorCuentaPorCobrar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorCobrarEliminarPorLibroDiario`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorCobrarEliminarPorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorCobrarConsultarPorCuentaPorCobrar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorCobrarConsultarPorCuentaPorCobrar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorCobrarConsultarPorLibroDiario`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorCobrarConsultarPorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorCobrarAgregar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorCobrarAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosCobradosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosCobradosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosNoCobradosPorTercero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosNoCobradosPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosNoCobradosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosNoCobradosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarEstadoCuentaPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarEstadoCuentaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosPorNumero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesNoDepositadosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesNoDepositadosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesNoDepositadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesNoDepositadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosNoCobradosPorTercero`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosNoCobradosPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosNoCobradosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosNoCobradosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosCobradosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosCobradosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesDepositadosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesDepositadosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosCobradosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosCobradosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosCobradosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosCobradosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroCajaConsultarChequesRecibidosPorFecha`");
                comandos.Add(Resource7_0_0_0.spLibroCajaConsultarChequesRecibidosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstablecimientoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstablecimientoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorGeneroPorEstablecimientoPorCodigoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorGeneroPorEstablecimientoPorCodigoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorGeneroPorEstablecimientoPorNombrePorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorGeneroPorEstablecimientoPorNombrePorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimientoClaseProducto`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimientoClaseProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimientoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimientoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spClasesProductoModificar`");
                comandos.Add(Resource7_0_0_0.spClasesProductoModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spClasesProductoAgregar`");
                comandos.Add(Resource7_0_0_0.spClasesProductoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombreProductoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombreProductoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoProductoPorEstablecimiento`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoProductoPorEstablecimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorEstPorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorEstPorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarConsultarDebitosPorTercero`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarConsultarDebitosPorTercero);

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Productos_Por_Establecimientos` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                // From here on, each Parametro column is added in its own statement. On a rerun
                // each one fails separately with its own log line, while columns that are still
                // missing get added. Nullable INTEGER UNSIGNED columns give existing rows NULL,
                // not 0.
                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Numero_Digitos_Codigo_Producto` INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Caja_Predeterminada_Compra_Inventario`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Caja_Predeterminada_Compra_Costo_Gasto`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Caja_Predeterminada_Venta`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Fincas_Proveedores` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Procesar_Codigo_Vendedor_Usuario_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Mostrar_Advertencias_Puntos_Emision` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Generar_Comprobantes_Diarios_Pasar_Saldos` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Generar_Comprobante_Ingreso_Ventas` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Aplicar_Formato_Anexo_XML` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Imprimir_Documento_Compra_Inventario` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Validar_Fecha_Cierre_Caja` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                // These ...Id columns hold keys of other rows but are declared without foreign
                // keys, so the database checks neither that the referenced rows exist nor what
                // happens when those rows are deleted.
                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Concepto_Retencion_Impuesto_Renta_FacturaId`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Concepto_Retencion_Impuesto_Renta_LiquidacionId`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_ICE_Compras` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Tercero_Producto_Proceso`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Motivo_Movimiento_Inventario_Producto_Proceso`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Tercero_Peso_Bascula`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Transportista_Peso_Bascula`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Producto_Peso_Bascula`  INTEGER UNSIGNED;");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Actualizar_Datos_Proveedores` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Asignar_PuntoEmision_Usuario_Compra` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Validar_Fecha_Compra_Fecha_Actual` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Validar_Fecha_Venta_Fecha_Actual` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Permitir_Precio_Unitario_Cero_Producto_Venta` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Pesos_Bascula_Otras_Empresas` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Validar_Comprobantes_Caja_Consumidor_Final` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                // Functions are dropped with DROP FUNCTION, not DROP PROCEDURE. MySQL keeps
                // functions and procedures in separate namespaces, so the wrong kind of DROP would
                // leave the function in place, and its CREATE would fail on later runs.
                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultaNumeroDocumentoRemision`");
                comandos.Add(Resource7_0_0_0.ftConsultaNumeroDocumentoRemision);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarChequeDepositado`");
                comandos.Add(Resource7_0_0_0.ftConsultarChequeDepositado);


                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarSaldoCuentasPorCobrar`");
                comandos.Add(Resource7_0_0_0.ftConsultarSaldoCuentasPorCobrar);

                // Created with no rows. AUTO_INCREMENT = 3 makes the first generated key 3. The
                // later UPDATEs aimed at TipoMetodoPagoId 1 and 2 change nothing unless rows with
                // those keys are inserted some other way, because an UPDATE that matches no row is
                // not an error.
                comandos.Add("CREATE TABLE `TipoMetodoPago` (  `TipoMetodoPagoId` int(10) NOT NULL AUTO_INCREMENT,   `Codigo` varchar(2) DEFAULT NULL,  `Nombre` varchar(250) DEFAULT NULL,   PRIMARY KEY(`TipoMetodoPagoId`) ) ENGINE = InnoDB AUTO_INCREMENT = 3 DEFAULT CHARSET = utf8");

                // No foreign keys to TipoMetodoPago or Venta, so deleting either parent leaves
                // these link rows in place. AUTO_INCREMENT = 2 makes the first generated key 2.
                comandos.Add("CREATE TABLE `TipoMetodoPago_Venta` (   `TipoMetodoPago_VentaId` int(10) NOT NULL AUTO_INCREMENT,   `TipoMetodoPagoId` int(10) NOT NULL,   `VentaId` int(10) NOT NULL,   PRIMARY KEY(`TipoMetodoPago_VentaId`) ) ENGINE = InnoDB AUTO_INCREMENT = 2 DEFAULT CHARSET = utf8");

                // The CuentaPorCobrar side cascades, but the LibroDiario side has no ON DELETE
                // clause. InnoDB therefore refuses to delete a librodiario row while any link row
                // still refers to it. The link rows have to go first.
                comandos.Add("CREATE TABLE `librodiario_cuentaporcobrar` (  `LibroDiario_CuentaPorCobrarId` int(11) NOT NULL AUTO_INCREMENT,   `LibroDiarioId` int(10) NOT NULL,   `CuentaPorCobrarId` int(10) NOT NULL,   PRIMARY KEY(`LibroDiario_CuentaPorCobrarId`),   KEY `LibroDiario_CuentaPorCobrar_CuentaPorCobrar` (`CuentaPorCobrarId`),   KEY `LibroDiario_CuentaPorCobrar_LibroDiario` (`LibroDiarioId`),   CONSTRAINT `LibroDiario_CuentaPorCobrar_CuentaPorCobrar` FOREIGN KEY (`CuentaPorCobrarId`) REFERENCES `cuentaporcobrar` (`CuentaPorCobrarId`) ON DELETE CASCADE,   CONSTRAINT `LibroDiario_CuentaPorCobrar_LibroDiario` FOREIGN KEY (`LibroDiarioId`) REFERENCES `librodiario` (`LibroDiarioId`) ) ENGINE = InnoDB AUTO_INCREMENT = 4 DEFAULT CHARSET = utf8");

                // Same shape as the cuentaporcobrar link table: deletes cascade from
                // cuentaporpagar, and a librodiario row cannot be deleted while it is still
                // linked. AUTO_INCREMENT = 2.
                comandos.Add("CREATE TABLE `librodiario_cuentaporpagar` (   `LibroDiario_CuentaPorPagarId` int(10) NOT NULL AUTO_INCREMENT,   `LibroDiarioId` int(10) NOT NULL,   `CuentaPorPagarId` int(10) NOT NULL,   PRIMARY KEY(`LibroDiario_CuentaPorPagarId`),   KEY `LibroDiario_CuentaPorPagar_CuentaPorPagar` (`CuentaPorPagarId`),   KEY `LibroDiario_CuentaPorPagar_LibroDiario` (`LibroDiarioId`),   CONSTRAINT `LibroDiario_CuentaPorPagar_CuentaPorPagar` FOREIGN KEY (`CuentaPorPagarId`) REFERENCES `cuentaporpagar` (`CuentaPorPagarId`) ON DELETE CASCADE,   CONSTRAINT `LibroDiario_CuentaPorPagar_LibroDiario` FOREIGN KEY (`LibroDiarioId`) REFERENCES `librodiario` (`LibroDiarioId`) ) ENGINE = InnoDB AUTO_INCREMENT = 2 DEFAULT CHARSET = utf8");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorPagarEliminarPorCuentaPorPagar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorPagarEliminarPorCuentaPorPagar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorPagarEliminarPorLibroDiario`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorPagarEliminarPorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorPagarConsultarPorCuentaPorPagar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorPagarConsultarPorCuentaPorPagar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorPagarConsultarPorLibroDiario`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorPagarConsultarPorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spLibroDiarioPorCuentaPorPagarAgregar`");
                comandos.Add(Resource7_0_0_0.spLibroDiarioPorCuentaPorPagarAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaEliminarPorProducto`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaEliminarPorProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaAgregar`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spTiposMetodosPagoConsultarOrdenCodigo`");
                comandos.Add(Resource7_0_0_0.spTiposMetodosPagoConsultarOrdenCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDatosAdicionalesDetalleVentaAgregar`");
                comandos.Add(Resource7_0_0_0.spDatosAdicionalesDetalleVentaAgregar);

                // Three nullable VARCHAR(250) columns, one statement each, so existing
                // DatoAdicionalDetalleVenta rows get NULL and each column is added or logged
                // independently.
                comandos.Add("ALTER TABLE `DatoAdicionalDetalleVenta` ADD COLUMN `Campo1` VARCHAR(250);");

                comandos.Add("ALTER TABLE `DatoAdicionalDetalleVenta` ADD COLUMN `Campo2` VARCHAR(250);");

                comandos.Add("ALTER TABLE `DatoAdicionalDetalleVenta` ADD COLUMN `Campo3` VARCHAR(250);");

                comandos.Add("DROP PROCEDURE IF EXISTS `spTipoMetodoPagoPorVentaEliminarPorVenta`");
                comandos.Add(Resource7_0_0_0.spTipoMetodoPagoPorVentaEliminarPorVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spTipoMetodoPagoPorVentaAgregar`");
                comandos.Add(Resource7_0_0_0.spTipoMetodoPagoPorVentaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRetencionesImpuestoConsultarPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spRetencionesImpuestoConsultarPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultar`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarPorBodega`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarPorBodegaPorClaseProducto`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarPorBodegaPorClaseProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarPorBodegaPorLineaProducto`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarPorBodegaPorLineaProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarPorProducto`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarPorProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaConsultarCantidadRemitidas`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaConsultarCantidadRemitidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaConsultarCantidadDevueltas`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaConsultarCantidadDevueltas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaModificarCantidadRemitidas`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaModificarCantidadRemitidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaModificarCantidadDevueltas`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaModificarCantidadDevueltas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaConsultarCantidad`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaConsultarCantidad);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRemisionConsultarCantidadRemitidas`");
                comandos.Add(Resource7_0_0_0.spDetalleRemisionConsultarCantidadRemitidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleChequeLibroCajaConsultarPorCheque`");
                comandos.Add(Resource7_0_0_0.spDetalleChequeLibroCajaConsultarPorCheque);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEmpresasModificar`");
                comandos.Add(Resource7_0_0_0.spEmpresasModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEmpresasModificar`");
                comandos.Add(Resource7_0_0_0.spEmpresasModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarEstadoCuentaPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarEstadoCuentaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarEstadoCuentaGeneralPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarEstadoCuentaGeneralPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarEstadoCuentaPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarEstadoCuentaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarEstadoCuentaGeneralPorFecha`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarEstadoCuentaGeneralPorFecha);

                // NoObjeto and Excentos are added to each of the four NotaCredito and NotaDebito
                // tables in separate statements. DEFAULT '0' is a string literal that MySQL
                // converts to 0.00 for a DECIMAL(12,2) column, so existing rows start at 0.00.
                comandos.Add("ALTER TABLE `NotaCreditoCompra` ADD COLUMN `NoObjeto` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaCreditoCompra` ADD COLUMN `Excentos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaDebitoCompra` ADD COLUMN `NoObjeto` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaDebitoCompra` ADD COLUMN `Excentos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaCreditoVenta` ADD COLUMN `NoObjeto` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaCreditoVenta` ADD COLUMN `Excentos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaDebitoVenta` ADD COLUMN `NoObjeto` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `NotaDebitoVenta` ADD COLUMN `Excentos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spLineasProductoModificar`");
                comandos.Add(Resource7_0_0_0.spLineasProductoModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spClasesProductoAgregar`");
                comandos.Add(Resource7_0_0_0.spClasesProductoAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaEliminarPorProducto`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaEliminarPorProducto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarPorBodega`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaModificar`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaAgregar`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraModificar`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraAgregar`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spInventarioExistenciasValoradasPorCostoPromedioPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spInventarioExistenciasValoradasPorCostoPromedioPorRangoFechas);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarCostoInventario`");
                comandos.Add(Resource7_0_0_0.ftConsultarCostoInventario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarCostoInventarioPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarCostoInventarioPorRangoFechas);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarCostoInventarioPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.ftConsultarCostoInventarioPorRangoFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarCostoInventarioPorDocumentoPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarCostoInventarioPorDocumentoPorRangoFechas);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarCostoInventarioPorDocumentoPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.ftConsultarCostoInventarioPorDocumentoPorRangoFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoBodegaConsultarTotalInicialPorBodega`");
                comandos.Add(Resource7_0_0_0.spSaldoBodegaConsultarTotalInicialPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleNotaCreditoVentaModificarCostoUnitario`");
                comandos.Add(Resource7_0_0_0.spDetalleNotaCreditoVentaModificarCostoUnitario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaModificarTotalCosto`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaModificarTotalCosto);

                comandos.Add("DROP PROCEDURE IF EXISTS `repComprasRetencionesPorFecha`");
                comandos.Add(Resource7_0_0_0.repComprasRetencionesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `repComprasRetencionesPorFechaExtendido`");
                comandos.Add(Resource7_0_0_0.repComprasRetencionesPorFechaExtendido);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaConsultarCantidadRemitidas`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaConsultarCantidadRemitidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleVentaConsultarCantidad`");
                comandos.Add(Resource7_0_0_0.spDetalleVentaConsultarCantidad);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRemisionConsultarCantidadRemitidas`");
                comandos.Add(Resource7_0_0_0.spDetalleRemisionConsultarCantidadRemitidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spModulosModificarActivo`");
                comandos.Add(Resource7_0_0_0.spModulosModificarActivo);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasContablesConsultarBalanceGeneralPorFecha`");
                comandos.Add(Resource7_0_0_0.ftCuentasContablesConsultarBalanceGeneralPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarBalancePorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarBalancePorRangoFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorCobrarBalancePorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spCuentasPorCobrarBalancePorRangoFechas);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarSaldoCuentasPorCobrarPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.ftConsultarSaldoCuentasPorCobrarPorRangoFechas);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarSaldoCuentasPorPagarPorRangoFechas`");
                comandos.Add(Resource7_0_0_0.ftConsultarSaldoCuentasPorPagarPorRangoFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionPorVentaEliminarPorRemision`");
                comandos.Add(Resource7_0_0_0.spRemisionPorVentaEliminarPorRemision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionesModificar`");
                comandos.Add(Resource7_0_0_0.spRemisionesModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spSaldoCuentaContableConsultarSaldoInicialPorCuentaContableGrupo`");
                comandos.Add(Resource7_0_0_0.spSaldoCuentaContableConsultarSaldoInicialPorCuentaContableGrupo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleLibroDiarioConsultar`");
                comandos.Add(Resource7_0_0_0.spDetalleLibroDiarioConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleLibroDiarioModificarCuentaContable`");
                comandos.Add(Resource7_0_0_0.spDetalleLibroDiarioModificarCuentaContable);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleLibroCajaModificarCuentaContable`");
                comandos.Add(Resource7_0_0_0.spDetalleLibroCajaModificarCuentaContable);

                // Nullable DATE with no default, so existing SaldoBodega rows get NULL rather than
                // a date.
                comandos.Add("ALTER TABLE `SaldoBodega` ADD COLUMN `FechaActualizacion` DATE;");

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaModificarGasto`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaModificarGasto);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoCompraModificarGasto`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoCompraModificarGasto);

                // CHAR(1) NOT NULL DEFAULT 'N', so existing NotaCreditoVenta rows get 'N'. The
                // NotaDebitoCompra statement that follows works the same way.
                comandos.Add("ALTER TABLE `NotaCreditoVenta` ADD COLUMN `Gasto` CHAR(1) NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `NotaDebitoCompra` ADD COLUMN `Gasto` CHAR(1) NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Tipo_Venta` ENUM('S','N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Certificaciones_Proveedores` ENUM('S','N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Certificaciones_Compras` ENUM('S','N') NOT NULL DEFAULT 'N';");
                
                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleChequeLibroCajaEliminar`");
                comandos.Add(Resource7_0_0_0.spDetalleChequeLibroCajaEliminar);
                
                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleInventarioConsultarIngresoPorBodegaPorProductoPorFechas`");
                comandos.Add(Resource7_0_0_0.spDetalleInventarioConsultarIngresoPorBodegaPorProductoPorFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoKardexPorDocumento`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoKardexPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoKardex`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoKardex);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoModuloPorDocumento`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoModuloPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioSaldoFinal`");
                comandos.Add(Resource7_0_0_0.adInventarioSaldoFinal);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalancePorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalancePorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalance`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalance);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarStockActualPorBodegaPorFechaPorIndiceInventario`");
                comandos.Add(Resource7_0_0_0.ftConsultarStockActualPorBodegaPorFechaPorIndiceInventario);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarStockActualPorProductoPorFecha`");
                comandos.Add(Resource7_0_0_0.ftConsultarStockActualPorProductoPorFecha);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarStockActualPorProductoPorFechaPorIndiceInventario`");
                comandos.Add(Resource7_0_0_0.ftConsultarStockActualPorProductoPorFechaPorIndiceInventario);

                // The PesoBascula columns are added one statement each. On a database that already
                // has some of them, each existing column produces its own log line and the missing
                // ones are still added. A single combined ALTER would add none of them.
                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `BasculaId` INT NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeImpurezas` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Impurezas` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `TotalQuintales` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PrecioUnitario` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Total` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `FactorConversion` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeHumedad` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Humedad` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `TaraSacos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeGranosRojos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `GranosRojos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeGranosVerdes` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `GranosVerdes` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeHongos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Hongos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `PorcentajeDeterioroCalor` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `DeterioroCalor` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Sacos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaAgregar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaModificar);

                comandos.Add("ALTER TABLE `DetalleVenta` ADD COLUMN `DeterioroCalor` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaConsultarComprobantesPorTipoMovimiento`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaConsultarComprobantesPorTipoMovimiento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaConsultarComprobantesPorTipoMovimientoPorFecha`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaConsultarComprobantesPorTipoMovimientoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spBasculasAgregar`");
                comandos.Add(Resource7_0_0_0.spBasculasAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spBasculasModificar`");
                comandos.Add(Resource7_0_0_0.spBasculasModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentaContablePorProcesoEliminar`");
                comandos.Add(Resource7_0_0_0.spCuentaContablePorProcesoEliminar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasContablesConsultarBalancePorRangoFechas`");
                comandos.Add(Resource7_0_0_0.spCuentasContablesConsultarBalancePorRangoFechas);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozAgregar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultarCodigoSugerido`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultarCodigoSugerido);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultarOrdenCodigo`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultarOrdenCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultarOrdenNombre`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultarOrdenNombre);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozConsultarPorCodigo`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozConsultarPorCodigo);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozEliminar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozEliminar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValoresToleranciaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spValoresToleranciaArrozModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorTerceroAgregar`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorTerceroAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorTerceroConsultarPorTransformacion`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorTerceroConsultarPorTransformacion);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorTerceroConsultarPorTercero`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorTerceroConsultarPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorTerceroEliminarPorTransformacion`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorTerceroEliminarPorTransformacion);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorTerceroEliminar`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorTerceroEliminar);

                // No foreign keys or secondary indexes, so the database neither checks links to
                // ValorToleranciaArroz and Tercero nor cascades deletes from them.
                comandos.Add("CREATE TABLE `ValorToleranciaArroz_Tercero` (   `ValorToleranciaArroz_TerceroId` int(10) NOT NULL AUTO_INCREMENT,  `ValorToleranciaArrozId` int(10) NOT NULL,  `TerceroId` int(10) NOT NULL,  PRIMARY KEY(`ValorToleranciaArroz_TerceroId`)) ENGINE = InnoDB DEFAULT CHARSET = utf8");

                comandos.Add("DROP PROCEDURE IF EXISTS `repContabilidadConsultarMovimientosPorCuentaContable`");
                comandos.Add(Resource7_0_0_0.repContabilidadConsultarMovimientosPorCuentaContable);

                comandos.Add("DROP PROCEDURE IF EXISTS `ftConsultaComprobantesEgresoDocumento`");
                comandos.Add(Resource7_0_0_0.ftConsultaComprobantesEgresoDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `ftConsultaTerceroComprobanteDiario`");
                comandos.Add(Resource7_0_0_0.ftConsultaTerceroComprobanteDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorPesoBasculaAgregar`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorPesoBasculaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorPesoBasculaConsultarPorPesoBascula`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorPesoBasculaConsultarPorPesoBascula);

                comandos.Add("DROP PROCEDURE IF EXISTS `spValorToleranciaArrozPorPesoBasculaEliminarPorPesoBascula`");
                comandos.Add(Resource7_0_0_0.spValorToleranciaArrozPorPesoBasculaEliminarPorPesoBascula);

                // Both link columns allow NULL, and a foreign key accepts NULL without a matching
                // parent, so a row may point to only one side. Deleting a ValorToleranciaArroz or
                // pesobascula row cascades to its links. AUTO_INCREMENT = 2.
                comandos.Add("CREATE TABLE `ValorToleranciaArroz_PesoBascula` ( `ValorToleranciaArroz_PesoBasculaId` int(10) NOT NULL AUTO_INCREMENT, `ValorToleranciaArrozId` int(10) DEFAULT NULL, `PesoBasculaId` int(10) DEFAULT NULL, PRIMARY KEY(`ValorToleranciaArroz_PesoBasculaId`), KEY `ValorToleranciaArroz_PesoBascula_ValorToleranciaArroz` (`ValorToleranciaArrozId`), KEY `ValorToleranciaArroz_PesoBascula_PesoBascula` (`PesoBasculaId`), CONSTRAINT `ValorToleranciaArroz_PesoBascula_ValorToleranciaArroz` FOREIGN KEY (`ValorToleranciaArrozId`) REFERENCES `ValorToleranciaArroz` (`ValorToleranciaArrozId`) ON DELETE CASCADE, CONSTRAINT `ValorToleranciaArroz_PesoBascula_PesoBascula` FOREIGN KEY (`PesoBasculaId`) REFERENCES `pesobascula` (`PesoBasculaId`) ON DELETE CASCADE ) ENGINE = InnoDB AUTO_INCREMENT = 2 DEFAULT CHARSET = utf8");

                comandos.Add("ALTER TABLE Documento` DROP COLUMN `FechaElaboracion`;");

                comandos.Add("ALTER TABLE Documento` DROP COLUMN `FechaCaducidad`;");

                // Cannot be repeated: once the index exists, the statement fails with a duplicate
                // key name and is only logged. The CuentaContable index on the next statement
                // behaves the same way.
                comandos.Add("ALTER TABLE AuditoriaDocumento ADD INDEX AuditoriaDocumento_Comprobante (ComprobanteId);");

                comandos.Add("ALTER TABLE CuentaContable ADD INDEX CuentaContable_Codigo (Codigo);");

                comandos.Add("DROP PROCEDURE IF EXISTS `spProcesosAgregar`");
                comandos.Add(Resource7_0_0_0.spProcesosAgregar);

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Lote` VARCHAR(250);");

                // DEFAULT '0' becomes 0.00 in this DECIMAL(12,2) column, so existing
                // ValorToleranciaArroz rows start at zero.
                comandos.Add("ALTER TABLE `ValorToleranciaArroz` ADD COLUMN `LibrasSaco` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaConsultarComprobantesPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaConsultarComprobantesPorEstadoPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorTerceroPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorTerceroPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorEstadoPorNumero`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorEstadoPorNumero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaConsultarComprobantesPorEstadoPorFecha`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaConsultarComprobantesPorEstadoPorFecha);

                // A repeatable MODIFY that sets Cobrado to INT NOT NULL DEFAULT 0. The (10) is
                // only a display width and does not limit the stored range.
                comandos.Add("ALTER TABLE `DetalleLibroCaja` MODIFY COLUMN `Cobrado` INT(10) NOT NULL DEFAULT 0;");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `Bultos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `GranosQuebrados` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `PesoBascula` ADD COLUMN `GranosYesosos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `ValorToleranciaArroz` ADD COLUMN `LibrasBulto` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `ValorToleranciaArroz` ADD COLUMN `GranosQuebrados` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                comandos.Add("ALTER TABLE `ValorToleranciaArroz` ADD COLUMN `GranosYesosos` DECIMAL(12, 2) NOT NULL DEFAULT '0';");

                // An ENUM whose allowed values are two words. Existing Parametro rows get 'Unico'
                // when the column is added, and only 'Unico' or 'Anual' can be stored afterwards.
                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Modo_Estado_Situacion_Inicial` ENUM('Unico', 'Anual') NOT NULL DEFAULT 'Unico';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spEjerciciosContableConsultarOrdenEjercicio`");
                comandos.Add(Resource7_0_0_0.spEjerciciosContableConsultarOrdenEjercicio);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEjerciciosContableConsultarOrdenEjercicioDescendente`");
                comandos.Add(Resource7_0_0_0.spEjerciciosContableConsultarOrdenEjercicioDescendente);

                comandos.Add("DROP PROCEDURE IF EXISTS `spEjerciciosContableConsultarOrdenEjercicioAscendente`");
                comandos.Add(Resource7_0_0_0.spEjerciciosContableConsultarOrdenEjercicioAscendente);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalancePorLibroDiario`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalancePorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoHaberPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoHaberPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarMontoPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarMontoPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoDebePorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoDebePorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorCobrarMontoPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorCobrarMontoPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `_sysCuentasPorCobrarCorregirSaldos`");
                comandos.Add(Resource7_0_0_0._sysCuentasPorCobrarCorregirSaldos);

                comandos.Add("DROP PROCEDURE IF EXISTS `_sysCuentasPorPagarCorregirSaldos`");
                comandos.Add(Resource7_0_0_0._sysCuentasPorPagarCorregirSaldos);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorCobrarConsultarNumeroPagosPorCredito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorCobrarConsultarNumeroPagosPorCredito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorCobrarConsultarNumeroPagosPorDebito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorCobrarConsultarNumeroPagosPorDebito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorCobrarConsultarPagosAcumuladosPorCredito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorCobrarConsultarPagosAcumuladosPorCredito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorCobrarConsultarPagosAcumuladosPorDebito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorCobrarConsultarPagosAcumuladosPorDebito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorPagarConsultarNumeroPagosPorCredito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorPagarConsultarNumeroPagosPorCredito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorPagarConsultarNumeroPagosPorDebito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorPagarConsultarNumeroPagosPorDebito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorPagarConsultarPagosAcumuladosPorCredito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorPagarConsultarPagosAcumuladosPorCredito);

                comandos.Add("DROP FUNCTION IF EXISTS `ftCuentasPorPagarConsultarPagosAcumuladosPorDebito`");
                comandos.Add(Resource7_0_0_0.ftCuentasPorPagarConsultarPagosAcumuladosPorDebito);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorCodigoPorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorCodigoPorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorNombrePorBodegaPorListaVenta`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorNombrePorBodegaPorListaVenta);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorGeneroPorCodigoPorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorGeneroPorCodigoPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarPorGeneroPorNombrePorBodega`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarPorGeneroPorNombrePorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleChequeLibroCajaConsultarNoRelacionados`");
                comandos.Add(Resource7_0_0_0.spDetalleChequeLibroCajaConsultarNoRelacionados);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleChequeLibroCajaConsultarNoDepositados`");
                comandos.Add(Resource7_0_0_0.spDetalleChequeLibroCajaConsultarNoDepositados);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozAgregar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozModificar);

                // Must precede the three Menu UPDATEs below, which set ActivoWeb. When the column
                // is first added, every existing menu row gets 'N'.
                comandos.Add("ALTER TABLE `Menu` ADD COLUMN `ActivoWeb` ENUM('S', 'N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Menu` ADD COLUMN `Target` VARCHAR(250);");

                // No guard and no check of current values. On every run and in every listed
                // database, all rows with Nivel 0, and with the next statement Nivel 1, are set to
                // 'S' in both columns, even if changed since the previous run.
                comandos.Add("UPDATE Menu SET ActivoWeb = 'S', WebForm='S' WHERE Nivel = 0;");

                comandos.Add("UPDATE Menu SET ActivoWeb = 'S', WebForm='S' WHERE Nivel = 1;");

                // Three-level self-join: a is a parent, b its child and c b's child. WHERE
                // b.MenuPadreId = 6 makes a the row with MenuId 6. Only c rows change, that is,
                // grandchildren of MenuId 6. Example: rows 6, then 40 (MenuPadreId 6), then 41
                // (MenuPadreId 40) update row 41 only.
                comandos.Add("UPDATE Menu a INNER JOIN Menu b ON a.MenuId = b.MenuPadreId INNER JOIN Menu c ON b.MenuId = c.MenuPadreId  SET c.ActivoWeb = 'S', c.WebForm = 'S' WHERE b.MenuPadreId = 6; ");

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusModificar`");
                comandos.Add(Resource7_0_0_0.spMenusModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarOpciones`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarOpciones);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarModulosWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarModulosWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarModulosPorPerfilWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarModulosPorPerfilWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarGrupoOpcionesActivasWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarGrupoOpcionesActivasWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarGrupoOpcionesActivasPorPerfilWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarGrupoOpcionesActivasPorPerfilWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarOpcionesActivasWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarOpcionesActivasWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `spMenusConsultarOpcionesActivasPorPerfilWeb`");
                comandos.Add(Resource7_0_0_0.spMenusConsultarOpcionesActivasPorPerfilWeb);

                comandos.Add("DROP PROCEDURE IF EXISTS `_sysBaseDatosCorregirTablasMaestras`");
                comandos.Add(Resource7_0_0_0._sysBaseDatosCorregirTablasMaestras);

                // Nombre and Codigo are set in separate statements for fixed keys 1 and 2. Because
                // an UPDATE matching no row succeeds, on a database without these rows all four
                // statements do nothing and log nothing. They run on every update, so manual edits
                // to these rows are overwritten.
                comandos.Add("UPDATE TipoMetodoPago SET Nombre = 'SIN UTILIZACION DEL SISTEMA FINANCIERO' WHERE TipoMetodoPagoId = 1;");
                comandos.Add("UPDATE TipoMetodoPago SET Nombre = 'OTROS CON UTILIZACION DEL SISTEMA FINANCIERO' WHERE TipoMetodoPagoId = 2;");
                comandos.Add("UPDATE TipoMetodoPago SET Codigo = '01' WHERE TipoMetodoPagoId = 1;");
                comandos.Add("UPDATE TipoMetodoPago SET Codigo = '20' WHERE TipoMetodoPagoId = 2;");

                comandos.Add("DROP PROCEDURE IF EXISTS `spProductoConsultarStockDisponible`");
                comandos.Add(Resource7_0_0_0.spProductoConsultarStockDisponible);

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Aplicar_Reglas_Negocio_Avanzadas` ENUM('S','N') NOT NULL DEFAULT 'N';");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Gestionar_Tipo_Venta` ENUM('S','N') NOT NULL DEFAULT 'N';");

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaAgregar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozAgregar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozAgregar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaArrozModificar`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaArrozModificar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spPesosBasculaModificarBascula`");
                comandos.Add(Resource7_0_0_0.spPesosBasculaModificarBascula);

                comandos.Add("DROP FUNCTION IF EXISTS `ftConsultarStockActualPorBodegaPorFecha`");
                comandos.Add(Resource7_0_0_0.ftConsultarStockActualPorBodegaPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarConsultarNumeroPagosPorCredito`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarConsultarNumeroPagosPorCredito);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarConsultarNumeroPagosPorDebito`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarConsultarNumeroPagosPorDebito);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarConsultarPagosAcumuladosPorCredito`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarConsultarPagosAcumuladosPorCredito);

                comandos.Add("DROP PROCEDURE IF EXISTS `spCuentasPorPagarConsultarPagosAcumuladosPorDebito`");
                comandos.Add(Resource7_0_0_0.spCuentasPorPagarConsultarPagosAcumuladosPorDebito);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleRetencionImpuestoRentaAgregar`");
                comandos.Add(Resource7_0_0_0.spDetalleRetencionImpuestoRentaAgregar);

                // Porcentaje becomes DECIMAL(12,2) NOT NULL with default 0.00, which allows values
                // such as 12.50. Like the other MODIFY statements, it succeeds again on each run.
                comandos.Add("ALTER TABLE `DetalleRetencionImpuestoRenta` MODIFY COLUMN `Porcentaje` DECIMAL(12, 2) NOT NULL DEFAULT '0.00';");
                
                comandos.Add("DROP PROCEDURE IF EXISTS `spInventariosModificarIndice`");
                comandos.Add(Resource7_0_0_0.spInventariosModificarIndice);

                comandos.Add("DROP PROCEDURE IF EXISTS `ceRetencionesImpuestoConsultarPorEstado`");
                comandos.Add(Resource7_0_0_0.ceRetencionesImpuestoConsultarPorEstado);

                comandos.Add("DROP PROCEDURE IF EXISTS `ceDetalleMetodoPagoVentaConsultar`");
                comandos.Add(Resource7_0_0_0.ceDetalleMetodoPagoVentaConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spInventariosModificarIndiceFechaEmision`");
                comandos.Add(Resource7_0_0_0.spInventariosModificarIndiceFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasCreditoVentaModificarFechaEmision`");
                comandos.Add(Resource7_0_0_0.spNotasCreditoVentaModificarFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spNotasDebitoVentaModificarFechaEmision`");
                comandos.Add(Resource7_0_0_0.spNotasDebitoVentaModificarFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spVentasModificarFechaEmision`");
                comandos.Add(Resource7_0_0_0.spVentasModificarFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRemisionsModificarFechaEmision`");
                comandos.Add(Resource7_0_0_0.spRemisionsModificarFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `spRetencionesImpuestoModificarFechaEmision`");
                comandos.Add(Resource7_0_0_0.spRetencionesImpuestoModificarFechaEmision);

                comandos.Add("DROP PROCEDURE IF EXISTS `ceDetalleNotasCreditoConsultar`");
                comandos.Add(Resource7_0_0_0.ceDetalleNotasCreditoConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDatosExportacionVentaModificarDatosBanano`");
                comandos.Add(Resource7_0_0_0.spDatosExportacionVentaModificarDatosBanano);

                // Four nullable VARCHAR(250) columns, one statement each. The routine that uses
                // them is created above, which works because routine bodies are resolved at call
                // time.
                comandos.Add("ALTER TABLE `DatoExportacionVenta` ADD COLUMN `Semana` VARCHAR(250);");

                comandos.Add("ALTER TABLE `DatoExportacionVenta` ADD COLUMN `Sello` VARCHAR(250);");

                comandos.Add("ALTER TABLE `DatoExportacionVenta` ADD COLUMN `Temperatura` VARCHAR(250);");

                comandos.Add("ALTER TABLE `DatoExportacionVenta` ADD COLUMN `Subpartida` VARCHAR(250);");

                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Modo_Estado_Situacion_Inicial` ENUM('Unico','Anual') NOT NULL DEFAULT 'Anual';");

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarCreditos`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarCreditos);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarCreditosPorTercero`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarCreditosPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarDebitosPorCobrar`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarDebitosPorCobrar);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorCobrarDebitosPorCobrarPorTercero`");
                comandos.Add(Resource7_0_0_0.repCuentasPorCobrarDebitosPorCobrarPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarCreditos`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarCreditos);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarCreditosPorTercero`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarCreditosPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarDebitosPorPagar`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarDebitosPorPagar);

                comandos.Add("DROP PROCEDURE IF EXISTS `repCuentasPorPagarDebitosPorPagarPorTercero`");
                comandos.Add(Resource7_0_0_0.repCuentasPorPagarDebitosPorPagarPorTercero);

                comandos.Add("DROP PROCEDURE IF EXISTS `spOrdenesProduccionModificarCantidadProducidas`");
                comandos.Add(Resource7_0_0_0.spOrdenesProduccionModificarCantidadProducidas);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarBalancePorFecha`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarBalancePorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarMontoPorRangoFechasPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarMontoPorRangoFechasPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `spDetalleOtrosEgresosConsultar`");
                comandos.Add(Resource7_0_0_0.spDetalleOtrosEgresosConsultar);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalance`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalance);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalancePorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalancePorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadBalancePorLibroDiario`");
                comandos.Add(Resource7_0_0_0.adContabilidadBalancePorLibroDiario);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoDebePorFecha`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoDebePorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoDebePorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoDebePorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoHaberPorFecha`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoHaberPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadMontoHaberPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadMontoHaberPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adContabilidadRetencionesBalancePorDocumento`");
                comandos.Add(Resource7_0_0_0.adContabilidadRetencionesBalancePorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorCobrarBalancePorFecha`");
                comandos.Add(Resource7_0_0_0.adCuentasPorCobrarBalancePorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorCobrarMontoPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorCobrarMontoPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorCobrarMontoPorRangoFechasPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorCobrarMontoPorRangoFechasPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarBalancePorFecha`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarBalancePorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarMontoPorFechaPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarMontoPorFechaPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adCuentasPorPagarMontoPorRangoFechasPorDocumento`");
                comandos.Add(Resource7_0_0_0.adCuentasPorPagarMontoPorRangoFechasPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoKardex`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoKardex);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoKardexPorDocumento`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoKardexPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioCostoModuloPorDocumento`");
                comandos.Add(Resource7_0_0_0.adInventarioCostoModuloPorDocumento);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioEgresosPorFecha`");
                comandos.Add(Resource7_0_0_0.adInventarioEgresosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioEgresosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.adInventarioEgresosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioIngresosPorFecha`");
                comandos.Add(Resource7_0_0_0.adInventarioIngresosPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioIngresosPorTerceroPorFecha`");
                comandos.Add(Resource7_0_0_0.adInventarioIngresosPorTerceroPorFecha);

                comandos.Add("DROP PROCEDURE IF EXISTS `adInventarioSaldoFinal`");
                comandos.Add(Resource7_0_0_0.adInventarioSaldoFinal);

                comandos.Add("DROP PROCEDURE IF EXISTS `adRetencionesPorDocumento`");
                comandos.Add(Resource7_0_0_0.adRetencionesPorDocumento);

                // The DEFAULT 'Fecha' fills existing rows when the column is first added and
                // applies to rows inserted later. The next statement then overwrites every
                // existing row with 'Venta', so after a run every Parametro row present holds
                // 'Venta'.
                comandos.Add("ALTER TABLE `Parametro` ADD COLUMN `Origen_Costo_Venta_Nota_Credito` ENUM('Venta', 'Fecha') NOT NULL DEFAULT 'Fecha';");

                // Runs on every update, not only when the column is first added, so a value of
                // 'Fecha' stored between runs is set back to 'Venta'.
                comandos.Add("UPDATE Parametro SET Origen_Costo_Venta_Nota_Credito = 'Venta';");

                comandos.Add("DROP PROCEDURE IF EXISTS `repInventarioCostoVentaPorBodega`");
                comandos.Add(Resource7_0_0_0.repInventarioCostoVentaPorBodega);

                comandos.Add("DROP PROCEDURE IF EXISTS `repInventarioSinCostoVentaPorBodega`");
                comandos.Add(Resource7_0_0_0.repInventarioSinCostoVentaPorBodega);

                // Statements placed after this one can rely on everything above having been
                // attempted, but not on it having succeeded, because failed statements are
                // skipped.
                comandos.Add("ALTER TABLE `Inventario` ADD COLUMN `FechaEmisionModificada` ENUM('S','N') NOT NULL DEFAULT 'N';");

				// Executes the statements one at a time in list order on the current database.
				// There is no transaction around the loop, and MySQL commits DDL implicitly, so a
				// run stopped midway leaves the earlier statements applied. The next run starts
				// again from the top of the list.
				foreach(object comando in comandos)
				{				
					// A try for each statement: a failing statement is logged and the loop
					// continues with the next, so one failure never skips the rest of the list.
					try
					{
						// comando.ToString() returns the SQL text for string entries. A null entry
						// throws NullReferenceException here, which the catch below logs like a
						// SQL error.
						BaseDatos.Get().Execute(comando.ToString());
					}
					catch(Exception ex)
					{
						// Logging is itself guarded. If building the timestamped line or writing
						// it throws, the fallback below tries once more with only the message.
						try
						{
							// DateTime.Now.ToString() uses local time and the current culture's
							// format, so the date layout in the log depends on the machine's
							// regional settings.
							string fecha				= System.DateTime.Now.ToString();
							// Line format is [timestamp] message. Only the exception message is
							// written, not the SQL text and not which database was current.
							string error				= "[" + fecha + "] " + ex.Message;
							
							// Opens the log in append mode for each failure, creating it in the
							// current working directory if it is missing. The using blocks flush
							// and close the file before the next statement runs.
							using (FileStream file		= new FileStream("Ixmezo.Datos.Actualizador.log", FileMode.Append))
							using (StreamWriter write	= new StreamWriter(file))
								write.WriteLine(error);
						}
						catch(Exception)
						{
							// Fallback that writes the bare message. If this write fails as well,
							// the exception leaves the loop, and the outer catch turns it into
							// BaseDatosException.
							using (FileStream file		= new FileStream("Ixmezo.Datos.Actualizador.log", FileMode.Append))
							using (StreamWriter write	= new StreamWriter(file))
								write.WriteLine(ex.Message);
						}
					}
				}
			}
			catch(Exception ex)
			{				
				// Re-thrown with only the message. Ejecutar's catch then logs it and throws again,
				// so the remaining databases are not updated and the version is not written.
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
