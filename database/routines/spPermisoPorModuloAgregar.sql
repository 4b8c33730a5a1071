CREATE PROCEDURE `spPermisoPorModuloAgregar`(IN _PermisoId INT, IN _ModuloId INT)
BEGIN
    INSERT INTO Permiso_Modulo (PermisoId, ModuloId) VALUES (_PermisoId, _ModuloId);
    SELECT LAST_INSERT_ID();
END
