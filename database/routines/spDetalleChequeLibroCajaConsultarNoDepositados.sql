CREATE PROCEDURE `spDetalleChequeLibroCajaConsultarNoDepositados`()
BEGIN
    -- The cheques received (cheque lines of vouchers not annulled that no account of ours pays) that no
    -- deposit not annulled holds.
    SELECT c.DetalleLibroCajaId AS DetalleLibroCajaChequeId, c.FechaEmision, c.FechaVencimiento, c.NumeroDocumento, c.Titular, IFNULL(b.Nombre, '') AS NombreBanco,
           c.Monto, IFNULL(c.Concepto, '') AS Concepto, 0 AS Seleccionado
    FROM DetalleLibroCaja c
    INNER JOIN LibroCaja l ON l.LibroCajaId = c.LibroCajaId
    LEFT JOIN Banco b ON b.BancoId = c.BancoId
    WHERE c.MetodoPagoId = 2 AND c.CuentaCorrienteId = 0 AND l.EstadoDocumentoId <> 3
      AND NOT EXISTS (SELECT 1 FROM DetalleChequeLibroCaja x INNER JOIN DetalleLibroCaja d ON d.DetalleLibroCajaId = x.DetalleLibroCajaDetalleId
                      INNER JOIN LibroCaja ld ON ld.LibroCajaId = d.LibroCajaId WHERE x.DetalleLibroCajaChequeId = c.DetalleLibroCajaId AND ld.EstadoDocumentoId <> 3)
    ORDER BY c.FechaVencimiento;
END
