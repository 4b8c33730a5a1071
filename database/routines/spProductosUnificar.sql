CREATE PROCEDURE `spProductosUnificar`(IN _ProductoId INT, IN _ProductoNuevoId INT)
BEGIN
    DECLARE fin INT DEFAULT 0;
    DECLARE tabla VARCHAR(64);
    DECLARE tablas CURSOR FOR SELECT c.TABLE_NAME FROM information_schema.COLUMNS c INNER JOIN information_schema.TABLES t ON t.TABLE_SCHEMA = c.TABLE_SCHEMA AND t.TABLE_NAME = c.TABLE_NAME
        WHERE c.TABLE_SCHEMA = DATABASE() AND c.COLUMN_NAME = 'ProductoId' AND t.TABLE_TYPE = 'BASE TABLE' AND c.TABLE_NAME <> 'producto';
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
    SET @anterior = _ProductoId, @nuevo = _ProductoNuevoId;
    OPEN tablas;
    recorrer: LOOP
        FETCH tablas INTO tabla;
        IF fin = 1 THEN LEAVE recorrer; END IF;
        SET @consulta = CONCAT('UPDATE `', tabla, '` SET ProductoId = ? WHERE ProductoId = ?');
        PREPARE consulta FROM @consulta;
        EXECUTE consulta USING @nuevo, @anterior;
        DEALLOCATE PREPARE consulta;
    END LOOP;
    CLOSE tablas;
    DELETE FROM producto WHERE ProductoId = @anterior AND @anterior <> @nuevo;
END
