CREATE PROCEDURE `spLibroDiarioImportar`(IN _Serie VARCHAR(100), IN _Numero INT, IN _FechaEmision DATETIME, IN _Concepto VARCHAR(250), IN _Referencia VARCHAR(250),
    IN _CodigoCuentaContable VARCHAR(100), IN _ConceptoDetalle VARCHAR(250), IN _Debe DECIMAL(18,6), IN _Haber DECIMAL(18,6))
BEGIN
    DECLARE _LibroDiarioId INT;
    SELECT LibroDiarioId INTO _LibroDiarioId FROM LibroDiario WHERE Serie = _Serie AND Numero = _Numero AND FechaEmision = _FechaEmision LIMIT 1;
    IF _LibroDiarioId IS NULL THEN
        INSERT INTO LibroDiario (EstadoDocumentoId, Fecha, FechaEmision, FechaContable, Serie, Numero, Concepto, Referencia)
        VALUES (1, NOW(), _FechaEmision, _FechaEmision, _Serie, _Numero, _Concepto, _Referencia);
        SET _LibroDiarioId = LAST_INSERT_ID();
    END IF;
    INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Concepto, Debe, Haber)
    SELECT _LibroDiarioId, c.CuentaContableId, _ConceptoDetalle, _Debe, _Haber FROM CuentaContable c WHERE c.Codigo = _CodigoCuentaContable LIMIT 1;
    UPDATE LibroDiario l SET l.Debe = (SELECT COALESCE(SUM(Debe), 0) FROM DetalleLibroDiario WHERE LibroDiarioId = _LibroDiarioId),
        l.Haber = (SELECT COALESCE(SUM(Haber), 0) FROM DetalleLibroDiario WHERE LibroDiarioId = _LibroDiarioId) WHERE l.LibroDiarioId = _LibroDiarioId;
END
