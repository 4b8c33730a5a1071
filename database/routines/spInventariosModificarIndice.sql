CREATE PROCEDURE `spInventariosModificarIndice`(IN _InventarioId INT, IN _Indice INT)
BEGIN
    UPDATE Inventario SET Indice = _Indice WHERE InventarioId = _InventarioId;
END
