CREATE PROCEDURE `spLibroCajaCierreCajaConsultarResumenVentas`(IN _PerfilId INT, IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT COUNT(*) AS Numero, IFNULL(SUM(v.Gravados), 0) AS Gravados, IFNULL(SUM(v.NoGravados), 0) AS NoGravados, IFNULL(SUM(v.Descuento), 0) AS Descuento,
        IFNULL(SUM(v.Subtotal), 0) AS Subtotal, IFNULL(SUM(v.IVA), 0) AS IVA, IFNULL(SUM(v.Total), 0) AS Total
    FROM Venta v
    WHERE v.UsuarioId = _UsuarioId AND v.Fecha BETWEEN _FechaDesde AND _FechaHasta AND v.EstadoDocumentoId <> 3;
END
