CREATE PROCEDURE `spUsuarioPorTerceroPorEmpleadoAgregar`(IN _UsuarioId INT, IN _TerceroEmpleadoId INT)
BEGIN
    INSERT INTO Usuario_TerceroEmpleado (UsuarioId, TerceroEmpleadoId) VALUES (_UsuarioId, _TerceroEmpleadoId);
    SELECT LAST_INSERT_ID();
END
