CREATE PROCEDURE `spTurnosVentaAgregar`(IN _PuntoVentaId INT, IN _UsuarioId INT, IN _Numero INT)
BEGIN
    INSERT INTO TurnoVenta (PuntoVentaId, UsuarioId, Numero, FechaDesde, Estado, Notas) VALUES (_PuntoVentaId, _UsuarioId, _Numero, NOW(), 'ABIERTO', '');
    SELECT LAST_INSERT_ID();
END
