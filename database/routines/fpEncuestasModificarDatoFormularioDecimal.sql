CREATE PROCEDURE `fpEncuestasModificarDatoFormularioDecimal`(IN _EncuestaId INT, IN _TerceroId INT, IN _Pregunta VARCHAR(250), IN _Valor DECIMAL(20,8))
BEGIN
    -- One answer of one subject: the column of the question in the table of the survey.
    SET @fpModificacion = NULL;
    SELECT CONCAT('UPDATE `fp', REPLACE(Tabla, '`', '``'), '` SET `', REPLACE(_Pregunta, '`', '``'), '` = ? WHERE EncuestaId = ? AND TerceroId = ?') INTO @fpModificacion
    FROM Encuesta WHERE EncuestaId = _EncuestaId;
    SET @fpValor = _Valor, @fpEncuestaId = _EncuestaId, @fpTerceroId = _TerceroId;
    IF @fpModificacion IS NOT NULL THEN
        PREPARE modificacion FROM @fpModificacion;
        EXECUTE modificacion USING @fpValor, @fpEncuestaId, @fpTerceroId;
        DEALLOCATE PREPARE modificacion;
    END IF;
END
