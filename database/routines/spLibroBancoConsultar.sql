CREATE PROCEDURE `spLibroBancoConsultar`(IN _LibroBancoId INT)
BEGIN
    SELECT LibroBanco.LibroBancoId, LibroBanco.PeriodoContableId, LibroBanco.CuentaCorrienteId, LibroBanco.DocumentoId,
        LibroBanco.TerceroId, LibroBanco.EstadoDocumentoId, LibroBanco.PuntoEmisionId, LibroBanco.UsuarioId, LibroBanco.Fecha,
        LibroBanco.Numero, LibroBanco.NumeroDocumento, LibroBanco.Concepto, LibroBanco.Referencia, LibroBanco.Debe,
        LibroBanco.Haber, LibroBanco.FechaEmision, LibroBanco.MontoLetras, LibroBanco.Indice, LibroBanco.Saldo,
        LibroBanco.Conciliado + 0 AS Conciliado, LibroBanco.FechaConciliado, LibroBanco.FechaVencimiento, LibroBanco.Monto,
        LibroBanco.Serie, LibroBanco.MontoEfectivo, LibroBanco.MontoCheques, LibroBanco.MontoVouchers, LibroBanco.Notas,
        LibroBanco.CiudadCheque
    FROM LibroBanco WHERE LibroBancoId = _LibroBancoId;
END
