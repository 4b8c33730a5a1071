CREATE PROCEDURE `spModulosPorPerfilConsultarPorModuloNoRelacionados`(IN _ModuloId INT, IN _EstablecimientoId INT)
BEGIN
    SELECT 0 AS Modulo_PerfilId, m.ModuloId, p.PerfilId, _EstablecimientoId AS EstablecimientoId, m.Nombre AS NombreModulo, p.Nombre AS NombrePerfil
    FROM Perfil p INNER JOIN Modulo m ON m.ModuloId = _ModuloId
    WHERE NOT EXISTS (SELECT 1 FROM Modulo_Perfil mp WHERE mp.ModuloId = _ModuloId AND mp.PerfilId = p.PerfilId AND mp.EstablecimientoId = _EstablecimientoId)
    ORDER BY p.Nombre;
END
