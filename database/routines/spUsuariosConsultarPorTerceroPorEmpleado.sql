CREATE PROCEDURE `spUsuariosConsultarPorTerceroPorEmpleado`(IN _TerceroEmpleadoId INT)
BEGIN
    SELECT u.* FROM Usuario u INNER JOIN Usuario_TerceroEmpleado e ON e.UsuarioId = u.UsuarioId
    WHERE e.TerceroEmpleadoId = _TerceroEmpleadoId ORDER BY u.Nombre;
END
