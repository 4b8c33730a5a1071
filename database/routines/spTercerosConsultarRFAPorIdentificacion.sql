CREATE PROCEDURE `spTercerosConsultarRFAPorIdentificacion`(IN _Identificacion VARCHAR(250))
BEGIN
    SELECT COUNT(*) FROM Tercero WHERE Identificacion = _Identificacion;
END
