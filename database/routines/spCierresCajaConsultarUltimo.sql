CREATE PROCEDURE `spCierresCajaConsultarUltimo`(IN _UsuarioId INT)
BEGIN
    SELECT * FROM CierreCaja WHERE UsuarioId = _UsuarioId AND EstadoDocumentoId <> 3 ORDER BY FechaHasta DESC LIMIT 1;
END
