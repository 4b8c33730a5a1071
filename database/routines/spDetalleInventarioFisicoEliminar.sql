CREATE PROCEDURE `spDetalleInventarioFisicoEliminar`(IN _InventarioFisicoId INT)
BEGIN
    DELETE FROM DetalleInventarioFisico WHERE InventarioFisicoId = _InventarioFisicoId;
END
