CREATE PROCEDURE `spCuentasPorCobrarConsultarCreditosPorTercero`(IN _Opcion INT, IN _EstablecimientoId INT, IN _TerceroId INT)
BEGIN
    SELECT c.CuentaPorCobrarId, IFNULL(d.Nombre, '') AS NombreDocumento, c.FechaEmision, c.Serie, c.Numero, c.Concepto, c.Referencia,
        t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, c.FechaVencimiento, c.Monto, c.Saldo, 0 AS Seleccionado
    FROM CuentaPorCobrar c
    INNER JOIN CuentaPorCobrar_NotaCreditoVenta n ON n.CuentaPorCobrarId = c.CuentaPorCobrarId
    INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.TerceroId = _TerceroId AND c.EstadoDocumentoId <> 3 AND (_Opcion = 0 OR c.Saldo > 0)
    ORDER BY c.FechaEmision, c.CuentaPorCobrarId;
END
