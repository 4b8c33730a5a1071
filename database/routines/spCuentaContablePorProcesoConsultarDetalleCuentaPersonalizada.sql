CREATE PROCEDURE `spCuentaContablePorProcesoConsultarDetalleCuentaPersonalizada`(IN _CampoValor VARCHAR(250), IN _Tabla VARCHAR(250), IN _CampoId VARCHAR(250), IN _ComprobanteId INT, IN _Id VARCHAR(250))
BEGIN
    -- One row per line of the document: the id that names its account (Id) and its amount (Valor).
    IF _CampoValor <> '' AND _Tabla <> '' AND _CampoId <> '' AND _Id <> '' THEN
        SET @ixmezo_sql = CONCAT('SELECT `', REPLACE(_Id, '`', ''), '` AS Id, ', _CampoValor, ' AS Valor FROM `', REPLACE(_Tabla, '`', ''),
            '` WHERE `', REPLACE(_CampoId, '`', ''), '` = ?');
        SET @ixmezo_id = _ComprobanteId;
        PREPARE ixmezo_consulta FROM @ixmezo_sql;
        EXECUTE ixmezo_consulta USING @ixmezo_id;
        DEALLOCATE PREPARE ixmezo_consulta;
    ELSE
        SELECT 0 AS Id, 0 AS Valor FROM DUAL WHERE FALSE;
    END IF;
END
