CREATE PROCEDURE `spVentaPorProformaAgregar`(IN _VentaId INT, IN _ProformaId INT)
BEGIN
    INSERT INTO Venta_Proforma (VentaId, ProformaId)
    VALUES (_VentaId, _ProformaId);
    SELECT LAST_INSERT_ID();
END
