CREATE PROCEDURE `spModulosPorPerfilConsultarPorPerfil`(IN _PerfilId INT, IN _EstablecimientoId INT)
BEGIN
    SELECT mp.*, m.Nombre AS NombreModulo, p.Nombre AS NombrePerfil FROM Modulo_Perfil mp
    INNER JOIN Modulo m ON m.ModuloId = mp.ModuloId INNER JOIN Perfil p ON p.PerfilId = mp.PerfilId
    WHERE mp.PerfilId = _PerfilId AND mp.EstablecimientoId = _EstablecimientoId ORDER BY m.Orden, m.Nombre;
END
