CREATE PROCEDURE `spLibroBancoConsultarPorNumero`(IN _EstablecimientoId INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT l.LibroBancoId, l.PeriodoContableId, l.CuentaCorrienteId, l.DocumentoId, l.TerceroId, l.EstadoDocumentoId,
        l.PuntoEmisionId, l.UsuarioId, l.Fecha, l.Numero, l.NumeroDocumento, l.Concepto, l.Referencia, l.Debe, l.Haber,
        l.FechaEmision, l.MontoLetras, l.Indice, l.Saldo, l.Conciliado + 0 AS Conciliado, l.FechaConciliado, l.FechaVencimiento,
        l.Monto, l.Serie, l.MontoEfectivo, l.MontoCheques, l.MontoVouchers, l.Notas, l.CiudadCheque
    FROM LibroBanco l
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND l.DocumentoId = _DocumentoId AND l.Serie = _Serie AND l.Numero = _Numero;
END
