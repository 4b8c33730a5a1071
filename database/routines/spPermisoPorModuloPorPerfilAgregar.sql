CREATE PROCEDURE `spPermisoPorModuloPorPerfilAgregar`(IN _Modulo_PerfilId INT, IN _PermisoId INT)
BEGIN
    INSERT INTO Permiso_Modulo_Perfil (Modulo_PerfilId, PermisoId, Visible) VALUES (_Modulo_PerfilId, _PermisoId, 1);
    SELECT LAST_INSERT_ID();
END
