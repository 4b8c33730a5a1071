CREATE PROCEDURE `spCuentaContablePorProcesoConsultarValor`(IN _CampoValor VARCHAR(250), IN _Tabla VARCHAR(250), IN _CampoId VARCHAR(250), IN _ComprobanteId INT)
BEGIN
    -- The rule names the column (or expression), table and key column; only the document id is a value.
    SET @ixmezo_valor = NULL;
    IF _CampoValor <> '' AND _Tabla <> '' AND _CampoId <> '' THEN
        SET @ixmezo_sql = CONCAT('SELECT ', _CampoValor, ' INTO @ixmezo_valor FROM `', REPLACE(_Tabla, '`', ''), '` WHERE `', REPLACE(_CampoId, '`', ''), '` = ? LIMIT 1');
        SET @ixmezo_id = _ComprobanteId;
        PREPARE ixmezo_consulta FROM @ixmezo_sql;
        EXECUTE ixmezo_consulta USING @ixmezo_id;
        DEALLOCATE PREPARE ixmezo_consulta;
    END IF;
    SELECT @ixmezo_valor;
END
