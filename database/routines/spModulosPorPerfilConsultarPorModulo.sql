CREATE PROCEDURE `spModulosPorPerfilConsultarPorModulo`(IN _ModuloId INT, IN _EstablecimientoId INT)
BEGIN
    SELECT mp.*, m.Nombre AS NombreModulo, p.Nombre AS NombrePerfil FROM Modulo_Perfil mp
    INNER JOIN Modulo m ON m.ModuloId = mp.ModuloId INNER JOIN Perfil p ON p.PerfilId = mp.PerfilId
    WHERE mp.ModuloId = _ModuloId AND mp.EstablecimientoId = _EstablecimientoId ORDER BY p.Nombre;
END
