CREATE PROCEDURE `spDatosEntregaTerceroClienteConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT d.DatoEntregaTerceroClienteId, d.TerceroClienteId, d.AreaDistribucionEntregaId, d.Direccion, d.Telefonos, d.Referencia,
           d.Ubicacion, COALESCE(c.ProvinciaId, 0) AS ProvinciaId, COALESCE(a.CantonId, 0) AS CantonId, COALESCE(a.Nombre, '') AS AreaDistribucionEntregaNombre, COALESCE(p.Nombre, '') AS ProvinciaNombre, COALESCE(c.Nombre, '') AS CantonNombre
    FROM DatoEntregaTerceroCliente d LEFT JOIN AreaDistribucionEntrega a ON a.AreaDistribucionEntregaId = d.AreaDistribucionEntregaId LEFT JOIN Canton c ON c.CantonId = a.CantonId LEFT JOIN Provincia p ON p.ProvinciaId = c.ProvinciaId
    WHERE d.TerceroClienteId IN (SELECT TerceroClienteId FROM TerceroCliente WHERE TerceroId = _TerceroId)
    ORDER BY d.DatoEntregaTerceroClienteId;
END
