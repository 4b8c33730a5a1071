CREATE PROCEDURE `spLibroCajaConsultarPorEjercicioContablePorNumero`(IN _EstablecimientoId INT, IN _EjercicioContable INT, IN _DocumentoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT l.CentroCostoId, l.RequiereCentroCosto + 0 AS RequiereCentroCosto, l.LibroCajaId, l.UsuarioId, l.ProcesoId,
        l.DocumentoId, l.EstadoDocumentoId, l.TerceroId, l.Fecha, l.Numero, l.FechaEmision, l.NumeroDocumento, l.Referencia,
        l.Notas, l.Indice, l.Monto, l.Serie, l.Concepto, l.Anticipo, l.Nomina, l.Viatico, l.RolAnticipo, l.RolPago, l.Anulacion,
        l.PuntoEmisionId
    FROM LibroCaja l
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND YEAR(l.FechaEmision) = _EjercicioContable AND l.DocumentoId = _DocumentoId
        AND l.Serie = _Serie AND l.Numero = _Numero;
END
