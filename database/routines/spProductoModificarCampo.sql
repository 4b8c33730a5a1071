CREATE PROCEDURE `spProductoModificarCampo`(IN _LineaProducto INT, IN _ClaseProducto INT, IN _Campo VARCHAR(250), IN _ValorCampo VARCHAR(250))
BEGIN
    IF _Campo = 'ConceptoRetencionImpuestoRentaId' THEN
        UPDATE Producto SET ConceptoRetencionImpuestoRentaFacturaId = _ValorCampo, ConceptoRetencionImpuestoRentaLiquidacionId = _ValorCampo
        WHERE ClaseProductoId IN (SELECT ClaseProductoId FROM ClaseProducto WHERE LineaProductoId = _LineaProducto AND (_ClaseProducto = 0 OR ClaseProductoId = _ClaseProducto));
    ELSE
        SET @valor = _ValorCampo, @linea = _LineaProducto, @clase = _ClaseProducto;
        SET @columna = (SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'Producto' AND COLUMN_NAME = _Campo);
        IF @columna IS NOT NULL THEN
            SET @consulta = CONCAT('UPDATE Producto SET ', @columna,
                ' = ? WHERE ClaseProductoId IN (SELECT ClaseProductoId FROM ClaseProducto WHERE LineaProductoId = ? AND (? = 0 OR ClaseProductoId = ?))');
            PREPARE consulta FROM @consulta;
            EXECUTE consulta USING @valor, @linea, @clase, @clase;
            DEALLOCATE PREPARE consulta;
        END IF;
    END IF;
END
