CREATE PROCEDURE `spLibroDiarioPorLibroBancoConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.LibroBancoId, x.PeriodoContableId, x.CuentaCorrienteId, x.DocumentoId, x.TerceroId, x.EstadoDocumentoId,
        x.PuntoEmisionId, x.UsuarioId, x.Fecha, x.Numero, x.NumeroDocumento, x.Concepto, x.Referencia, x.Debe, x.Haber,
        x.FechaEmision, x.MontoLetras, x.Indice, x.Saldo, x.Conciliado + 0 AS Conciliado, x.FechaConciliado, x.FechaVencimiento,
        x.Monto, x.Serie, x.MontoEfectivo, x.MontoCheques, x.MontoVouchers, x.Notas, x.CiudadCheque
    FROM LibroBanco x INNER JOIN LibroDiario_LibroBanco r ON r.LibroBancoId = x.LibroBancoId WHERE r.LibroDiarioId = _LibroDiarioId;
END
