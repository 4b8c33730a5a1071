CREATE PROCEDURE `spCierresCajaConsultarPorUsuarioPorFecha`(IN _UsuarioId INT, IN _Fecha DATETIME)
BEGIN
    SELECT * FROM CierreCaja WHERE UsuarioId = _UsuarioId AND EstadoDocumentoId <> 3 AND _Fecha BETWEEN FechaDesde AND FechaHasta;
END
