CREATE PROCEDURE `spLibroDiarioConsultarPorNumeroTipoComprobante`(IN _EstablecimientoId INT, IN _EjercicioContable INT, IN _TipoComprobanteDiarioId INT, IN _Serie VARCHAR(250), IN _NumeroTipoComprobante INT)
BEGIN
    SELECT l.* FROM LibroDiario l
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = l.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND YEAR(l.FechaEmision) = _EjercicioContable AND l.TipoComprobanteDiarioId = _TipoComprobanteDiarioId
        AND l.Serie = _Serie AND l.NumeroTipoComprobante = _NumeroTipoComprobante;
END
