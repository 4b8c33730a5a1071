CREATE PROCEDURE `ftConsultaTerceroComprobanteDiario`(IN _LibroDiarioId INT)
BEGIN
    -- The third party of the document a journal entry comes from.
    SELECT t.TerceroId, t.Identificacion, t.Nombre FROM Tercero t
    WHERE t.TerceroId = COALESCE(
        (SELECT c.TerceroId FROM LibroDiario_Compra x INNER JOIN Compra c ON c.CompraId = x.CompraId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT v.TerceroId FROM LibroDiario_Venta x INNER JOIN Venta v ON v.VentaId = x.VentaId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT l.TerceroId FROM LibroDiario_LibroCaja x INNER JOIN LibroCaja l ON l.LibroCajaId = x.LibroCajaId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT n.TerceroId FROM LibroDiario_NotaCreditoCompra x INNER JOIN NotaCreditoCompra n ON n.NotaCreditoCompraId = x.NotaCreditoCompraId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT n.TerceroId FROM LibroDiario_NotaCreditoVenta x INNER JOIN NotaCreditoVenta n ON n.NotaCreditoVentaId = x.NotaCreditoVentaId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT n.TerceroId FROM LibroDiario_NotaDebitoCompra x INNER JOIN NotaDebitoCompra n ON n.NotaDebitoCompraId = x.NotaDebitoCompraId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT n.TerceroId FROM LibroDiario_NotaDebitoVenta x INNER JOIN NotaDebitoVenta n ON n.NotaDebitoVentaId = x.NotaDebitoVentaId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT r.TerceroId FROM LibroDiario_RetencionImpuesto x INNER JOIN RetencionImpuesto r ON r.RetencionImpuestoId = x.RetencionImpuestoaId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT o.TerceroId FROM LibroDiario_OtrosIngresos x INNER JOIN OtrosIngresos o ON o.OtrosIngresosId = x.OtrosIngresosId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1),
        (SELECT o.TerceroId FROM LibroDiario_OtrosEgresos x INNER JOIN OtrosEgresos o ON o.OtrosEgresosId = x.OtrosEgresosId WHERE x.LibroDiarioId = _LibroDiarioId LIMIT 1));
END
