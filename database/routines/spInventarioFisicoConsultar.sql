CREATE PROCEDURE `spInventarioFisicoConsultar`(IN _InventarioFisicoId INT)
BEGIN
    SELECT * FROM InventarioFisico WHERE InventarioFisicoId = _InventarioFisicoId;
END
