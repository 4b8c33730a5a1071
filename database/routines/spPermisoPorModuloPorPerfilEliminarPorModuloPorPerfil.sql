CREATE PROCEDURE `spPermisoPorModuloPorPerfilEliminarPorModuloPorPerfil`(IN _ModuloPorPerfilId INT)
BEGIN
    DELETE FROM Permiso_Modulo_Perfil WHERE Modulo_PerfilId = _ModuloPorPerfilId;
END
