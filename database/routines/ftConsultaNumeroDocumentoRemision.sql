CREATE FUNCTION `ftConsultaNumeroDocumentoRemision`(_RemisionId INT) RETURNS VARCHAR(250)
    READS SQL DATA
BEGIN
    -- The number of the sale a remission carries (the first, where it carries several); '' where it carries none.
    RETURN IFNULL((SELECT CONCAT(v.Serie, '-', v.Numero) FROM Remision_Venta l INNER JOIN Venta v ON v.VentaId = l.VentaId
        WHERE l.RemisionId = _RemisionId ORDER BY v.VentaId LIMIT 1), '');
END
