CREATE PROCEDURE `spPermisosConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM Permiso ORDER BY Codigo;
END
