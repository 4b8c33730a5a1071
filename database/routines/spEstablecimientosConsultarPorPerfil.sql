CREATE PROCEDURE `spEstablecimientosConsultarPorPerfil`(IN _EmpresaId INT, IN _PerfilId INT)
BEGIN
    SELECT * FROM Establecimiento WHERE EmpresaId = _EmpresaId AND EstablecimientoId IN (
        SELECT EstablecimientoId FROM Modulo_Perfil WHERE PerfilId = _PerfilId)
    ORDER BY Codigo;
END
