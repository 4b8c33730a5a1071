CREATE PROCEDURE `spReportesAgregar`(IN _ModuloId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _NombreArchivo VARCHAR(250), IN _NombreProcedimiento VARCHAR(250), IN _DataSet VARCHAR(250), IN _Activo VARCHAR(1), IN _Origen VARCHAR(250))
BEGIN
    INSERT INTO Reporte (ModuloId, Codigo, Nombre, NombreArchivo, NombreProcedimiento, DataSet, Activo, Origen)
    VALUES (_ModuloId, _Codigo, _Nombre, _NombreArchivo, _NombreProcedimiento, _DataSet, _Activo, _Origen);
    SELECT LAST_INSERT_ID();
END
