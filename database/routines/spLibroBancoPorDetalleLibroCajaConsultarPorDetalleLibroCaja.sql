CREATE PROCEDURE `spLibroBancoPorDetalleLibroCajaConsultarPorDetalleLibroCaja`(IN _DetalleLibroCajaId INT)
BEGIN
    SELECT b.LibroBancoId, b.PeriodoContableId, b.CuentaCorrienteId, b.DocumentoId, b.TerceroId, b.EstadoDocumentoId,
        b.PuntoEmisionId, b.UsuarioId, b.Fecha, b.Numero, b.NumeroDocumento, b.Concepto, b.Referencia, b.Debe, b.Haber,
        b.FechaEmision, b.MontoLetras, b.Indice, b.Saldo, b.Conciliado + 0 AS Conciliado, b.FechaConciliado, b.FechaVencimiento,
        b.Monto, b.Serie, b.MontoEfectivo, b.MontoCheques, b.MontoVouchers, b.Notas, b.CiudadCheque
    FROM LibroBanco b INNER JOIN LibroBanco_DetalleLibroCaja r ON r.LibroBancoId = b.LibroBancoId WHERE r.DetalleLibroCajaId = _DetalleLibroCajaId;
END
