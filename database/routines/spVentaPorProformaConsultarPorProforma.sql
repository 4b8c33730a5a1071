CREATE PROCEDURE `spVentaPorProformaConsultarPorProforma`(IN _ProformaId INT)
BEGIN
    SELECT e.* FROM Venta e INNER JOIN Venta_Proforma l ON l.VentaId = e.VentaId WHERE l.ProformaId = _ProformaId;
END
