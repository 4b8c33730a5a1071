CREATE PROCEDURE `spLibroCajaConsultar`(IN _LibroCajaId INT)
BEGIN
    SELECT LibroCaja.CentroCostoId, LibroCaja.RequiereCentroCosto + 0 AS RequiereCentroCosto, LibroCaja.LibroCajaId,
        LibroCaja.UsuarioId, LibroCaja.ProcesoId, LibroCaja.DocumentoId, LibroCaja.EstadoDocumentoId, LibroCaja.TerceroId,
        LibroCaja.Fecha, LibroCaja.Numero, LibroCaja.FechaEmision, LibroCaja.NumeroDocumento, LibroCaja.Referencia,
        LibroCaja.Notas, LibroCaja.Indice, LibroCaja.Monto, LibroCaja.Serie, LibroCaja.Concepto, LibroCaja.Anticipo,
        LibroCaja.Nomina, LibroCaja.Viatico, LibroCaja.RolAnticipo, LibroCaja.RolPago, LibroCaja.Anulacion,
        LibroCaja.PuntoEmisionId
    FROM LibroCaja WHERE LibroCajaId = _LibroCajaId;
END
