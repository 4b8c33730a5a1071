CREATE PROCEDURE `spUsuarioPorTerceroPorEmpleadoEliminarPorTerceroPorEmpleado`(IN _TerceroEmpleadoId INT)
BEGIN
    DELETE FROM Usuario_TerceroEmpleado WHERE TerceroEmpleadoId = _TerceroEmpleadoId;
END
