CREATE PROCEDURE `spUsuarioPorTerceroPorEmpleadoConsultarPorUsuario`(IN _UsuarioId INT)
BEGIN
    SELECT e.TerceroEmpleadoId, e.TerceroId, e.Codigo, e.CostoHora
    FROM TerceroEmpleado e INNER JOIN Usuario_TerceroEmpleado u ON u.TerceroEmpleadoId = e.TerceroEmpleadoId
    WHERE u.UsuarioId = _UsuarioId;
END
