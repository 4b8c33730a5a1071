CREATE PROCEDURE `spPermisoPorModuloConsultarNoRelacionados`(IN _ModuloId INT)
BEGIN
    SELECT p.* FROM Permiso p WHERE NOT EXISTS (SELECT 1 FROM Permiso_Modulo pm WHERE pm.PermisoId = p.PermisoId AND pm.ModuloId = _ModuloId) ORDER BY p.Codigo;
END
