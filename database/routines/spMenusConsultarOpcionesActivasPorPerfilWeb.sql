CREATE PROCEDURE `spMenusConsultarOpcionesActivasPorPerfilWeb`(IN _EstablecimientoId INT, IN _PerfilId INT, IN _MenuPadreId INT)
BEGIN
    -- The web options of a group whose permission (if any) the profile holds in the establishment.
    SELECT m.*, p.Codigo AS CodigoPermiso FROM Menu m LEFT JOIN Permiso p ON p.PermisoId = m.PermisoId
    WHERE m.MenuPadreId = _MenuPadreId AND m.Nivel = 2 AND m.ActivoWeb = 'S' AND EXISTS (SELECT 1 FROM Modulo_Perfil mp WHERE mp.ModuloId = m.ModuloId AND mp.EstablecimientoId = _EstablecimientoId AND mp.PerfilId = _PerfilId)
      AND (m.PermisoId = 0 OR EXISTS (SELECT 1 FROM Permiso_Modulo_Perfil pmp INNER JOIN Modulo_Perfil mp ON mp.Modulo_PerfilId = pmp.Modulo_PerfilId
           WHERE pmp.PermisoId = m.PermisoId AND mp.EstablecimientoId = _EstablecimientoId AND mp.PerfilId = _PerfilId))
    ORDER BY m.Orden, m.MenuId;
END
