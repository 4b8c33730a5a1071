CREATE PROCEDURE `spImpuestoValorAgregadoConsultarOrdenCodigo`()
BEGIN
    SELECT i.ImpuestoValorAgregadoId, i.Codigo, i.Nombre, i.Porcentaje, i.FechaDesde, i.FechaHasta FROM ImpuestoValorAgregado i
    ORDER BY i.Codigo;
END
