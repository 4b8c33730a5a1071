CREATE PROCEDURE `spPermisoPorModuloEliminar`(IN _PermisoPorModuloId INT)
BEGIN
    DELETE FROM Permiso_Modulo WHERE Permiso_ModuloId = _PermisoPorModuloId;
END
