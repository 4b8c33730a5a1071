CREATE PROCEDURE `fpEncuestasConsultarDatosFormulario`(IN _EncuestaId INT, IN _TerceroId INT)
BEGIN
    -- The answers of one subject stand in the table of the survey (fp + Tabla), one column a question.
    SET @fpConsulta = NULL;
    SELECT CONCAT('SELECT * FROM `fp', REPLACE(Tabla, '`', '``'), '` WHERE EncuestaId = ? AND TerceroId = ?') INTO @fpConsulta
    FROM Encuesta WHERE EncuestaId = _EncuestaId;
    SET @fpEncuestaId = _EncuestaId, @fpTerceroId = _TerceroId;
    IF @fpConsulta IS NOT NULL THEN
        PREPARE consulta FROM @fpConsulta;
        EXECUTE consulta USING @fpEncuestaId, @fpTerceroId;
        DEALLOCATE PREPARE consulta;
    END IF;
END
