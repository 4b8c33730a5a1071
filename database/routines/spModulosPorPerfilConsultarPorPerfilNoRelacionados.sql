CREATE PROCEDURE `spModulosPorPerfilConsultarPorPerfilNoRelacionados`(IN _PerfilId INT, IN _EstablecimientoId INT)
BEGIN
    SELECT 0 AS Modulo_PerfilId, m.ModuloId, p.PerfilId, _EstablecimientoId AS EstablecimientoId, m.Nombre AS NombreModulo, p.Nombre AS NombrePerfil
    FROM Modulo m INNER JOIN Perfil p ON p.PerfilId = _PerfilId
    WHERE m.Activo = 'S' AND NOT EXISTS (SELECT 1 FROM Modulo_Perfil mp WHERE mp.ModuloId = m.ModuloId AND mp.PerfilId = _PerfilId AND mp.EstablecimientoId = _EstablecimientoId)
    ORDER BY m.Orden, m.Nombre;
END
