CREATE PROCEDURE `spPermisoPorModuloPorPerfilEliminar`(IN _PermisoPorModuloPorPerfilId INT)
BEGIN
    DELETE FROM Permiso_Modulo_Perfil WHERE Permiso_Modulo_PerfilId = _PermisoPorModuloPorPerfilId;
END
