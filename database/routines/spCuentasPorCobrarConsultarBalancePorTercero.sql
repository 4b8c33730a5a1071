CREATE PROCEDURE `spCuentasPorCobrarConsultarBalancePorTercero`(IN _EstablecimientoId INT, IN _TerceroId INT)
BEGIN
    SELECT IFNULL(SUM(IF(EXISTS (SELECT 1 FROM CuentaPorCobrar_NotaCreditoVenta n WHERE n.CuentaPorCobrarId = c.CuentaPorCobrarId), -c.Saldo, c.Saldo)), 0)
    FROM CuentaPorCobrar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND c.TerceroId = _TerceroId AND c.EstadoDocumentoId <> 3;
END
