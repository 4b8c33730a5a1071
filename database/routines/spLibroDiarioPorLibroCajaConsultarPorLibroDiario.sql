CREATE PROCEDURE `spLibroDiarioPorLibroCajaConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.CentroCostoId, x.RequiereCentroCosto + 0 AS RequiereCentroCosto, x.LibroCajaId, x.UsuarioId, x.ProcesoId,
        x.DocumentoId, x.EstadoDocumentoId, x.TerceroId, x.Fecha, x.Numero, x.FechaEmision, x.NumeroDocumento, x.Referencia,
        x.Notas, x.Indice, x.Monto, x.Serie, x.Concepto, x.Anticipo, x.Nomina, x.Viatico, x.RolAnticipo, x.RolPago, x.Anulacion,
        x.PuntoEmisionId
    FROM LibroCaja x INNER JOIN LibroDiario_LibroCaja r ON r.LibroCajaId = x.LibroCajaId WHERE r.LibroDiarioId = _LibroDiarioId;
END
