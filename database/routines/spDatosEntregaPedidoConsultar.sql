CREATE PROCEDURE `spDatosEntregaPedidoConsultar`(IN _PedidoId INT)
BEGIN
    SELECT d.DatoEntregaPedidoId AS DatosEntregaPedidoId, d.PedidoId, d.AreaDistribucionEntregaId, COALESCE(c.ProvinciaId, 0) AS ProvinciaId, COALESCE(a.CantonId, 0) AS CantonId,
           d.Direccion, d.Telefonos, d.Referencia, d.Ubicacion, COALESCE(a.Nombre, '') AS AreaDistribucionEntregaNombre, COALESCE(p.Nombre, '') AS ProvinciaNombre, COALESCE(c.Nombre, '') AS CantonNombre
    FROM DatoEntregaPedido d LEFT JOIN AreaDistribucionEntrega a ON a.AreaDistribucionEntregaId = d.AreaDistribucionEntregaId LEFT JOIN Canton c ON c.CantonId = a.CantonId LEFT JOIN Provincia p ON p.ProvinciaId = c.ProvinciaId
    WHERE d.PedidoId = _PedidoId
    ORDER BY d.DatoEntregaPedidoId;
END
