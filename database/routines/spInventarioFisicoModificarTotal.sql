CREATE PROCEDURE `spInventarioFisicoModificarTotal`(IN _InventarioFisicoId INT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE InventarioFisico SET Total = _Total WHERE InventarioFisicoId = _InventarioFisicoId;
END
