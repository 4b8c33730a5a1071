CREATE PROCEDURE `fpCuestionariosConsultar`(IN _CuestionarioId INT)
BEGIN
    SELECT CuestionarioId, Codigo, Nombre FROM Cuestionario WHERE CuestionarioId = _CuestionarioId;
END
