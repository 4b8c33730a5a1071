CREATE PROCEDURE `spContabilizacionCompraAgregar`(IN _PuntoEmisionId INT, IN _LibroDiarioId INT, IN _Fecha DATETIME)
BEGIN
    -- The journal voucher that posted the purchases of a point of emission on a day.
    INSERT INTO ContabilizacionCompra (LibroDiarioId, PuntoEmisionId, Fecha) VALUES (_LibroDiarioId, _PuntoEmisionId, _Fecha);
END
