CREATE PROCEDURE `spMenusConsultarGrupoOpcionesActivasPorPerfilWeb`(IN _EstablecimientoId INT, IN _PerfilId INT, IN _MenuPadreId INT)
BEGIN
    -- The web option groups of a module the profile holds in the establishment.
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId
    WHERE m.MenuPadreId = _MenuPadreId AND m.Nivel = 1 AND m.ActivoWeb = 'S' AND EXISTS (SELECT 1 FROM Modulo_Perfil mp WHERE mp.ModuloId = m.ModuloId AND mp.EstablecimientoId = _EstablecimientoId AND mp.PerfilId = _PerfilId)
    ORDER BY m.Orden, m.MenuId;
END
