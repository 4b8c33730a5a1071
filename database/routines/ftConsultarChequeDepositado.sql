CREATE FUNCTION `ftConsultarChequeDepositado`(_DetalleLibroCajaId INT) RETURNS INT
    READS SQL DATA
BEGIN
    -- 1 when a deposit not annulled holds the cheque line, else 0.
    RETURN EXISTS (SELECT 1 FROM DetalleChequeLibroCaja x INNER JOIN DetalleLibroCaja d ON d.DetalleLibroCajaId = x.DetalleLibroCajaDetalleId
        INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId WHERE x.DetalleLibroCajaChequeId = _DetalleLibroCajaId AND l.EstadoDocumentoId <> 3);
END
