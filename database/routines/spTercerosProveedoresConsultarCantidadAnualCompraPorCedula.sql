CREATE PROCEDURE `spTercerosProveedoresConsultarCantidadAnualCompraPorCedula`(IN _Identificacion VARCHAR(250), IN _Anio INT)
BEGIN
    SELECT COALESCE(SUM(d.Cantidad), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE c.EstadoDocumentoId <> 3 AND c.TerceroId IN (SELECT t.TerceroId FROM Tercero t WHERE LEFT(t.Identificacion, 10) = LEFT(_Identificacion, 10)) AND YEAR(c.FechaEmision) = _Anio;
END
