CREATE PROCEDURE `spRemisionPorVentaAgregar`(IN _RemisionId INT, IN _VentaId INT)
BEGIN
    INSERT INTO Remision_Venta (RemisionId, VentaId) VALUES (_RemisionId, _VentaId);
    SELECT LAST_INSERT_ID();
END
