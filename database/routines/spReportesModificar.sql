CREATE PROCEDURE `spReportesModificar`(IN _ReporteId INT, IN _ModuloId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _NombreArchivo VARCHAR(250), IN _NombreProcedimiento VARCHAR(250), IN _DataSet VARCHAR(250), IN _Activo VARCHAR(1), IN _Origen VARCHAR(250))
BEGIN
    UPDATE Reporte SET ModuloId = _ModuloId, Codigo = _Codigo, Nombre = _Nombre, NombreArchivo = _NombreArchivo, NombreProcedimiento = _NombreProcedimiento,
        DataSet = _DataSet, Activo = _Activo, Origen = _Origen
    WHERE ReporteId = _ReporteId;
END
