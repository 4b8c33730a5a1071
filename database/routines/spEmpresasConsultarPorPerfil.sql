CREATE PROCEDURE `spEmpresasConsultarPorPerfil`(IN _PerfilId INT)
BEGIN
    SELECT * FROM Empresa WHERE EmpresaId IN (
        SELECT e.EmpresaId FROM Establecimiento e
        INNER JOIN Modulo_Perfil mp ON mp.EstablecimientoId = e.EstablecimientoId
        WHERE mp.PerfilId = _PerfilId)
    ORDER BY Codigo;
END
