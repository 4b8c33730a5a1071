CREATE PROCEDURE `spLibroCajaCierreCajaConsultarDepositos`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cash taken to the bank: deposits of the user that no cash voucher line made.
    SELECT IFNULL(SUM(b.MontoEfectivo), 0) FROM LibroBanco b
    WHERE b.UsuarioId = _UsuarioId AND b.Fecha BETWEEN _FechaDesde AND _FechaHasta AND b.EstadoDocumentoId <> 3 AND b.DocumentoId = 40
        AND NOT EXISTS (SELECT 1 FROM LibroBanco_DetalleLibroCaja r WHERE r.LibroBancoId = b.LibroBancoId);
END
