CREATE PROCEDURE `spPermisoPorModuloConsultarPorModulo`(IN _ModuloId INT)
BEGIN
    SELECT pm.*, p.Codigo, p.Sistema FROM Permiso_Modulo pm INNER JOIN Permiso p ON p.PermisoId = pm.PermisoId WHERE pm.ModuloId = _ModuloId ORDER BY p.Codigo;
END
