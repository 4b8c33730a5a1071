CREATE PROCEDURE `spModulosPorPerfilAgregar`(IN _EstablecimientoId INT, IN _ModuloId INT, IN _PerfilId INT)
BEGIN
    INSERT INTO Modulo_Perfil (EstablecimientoId, ModuloId, PerfilId) VALUES (_EstablecimientoId, _ModuloId, _PerfilId);
    SELECT LAST_INSERT_ID();
END
