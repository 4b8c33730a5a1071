CREATE PROCEDURE `spUsuariosModificarPassword`(IN _UsuarioId INT, IN _Password VARCHAR(250))
BEGIN
    -- The login is the MariaDB account named as the user: its password changes on every host it has.
    DECLARE _Host VARCHAR(250);
    DECLARE _Fin INT DEFAULT 0;
    DECLARE _Cuentas CURSOR FOR SELECT u.Host FROM mysql.user u INNER JOIN Usuario us ON us.Nombre = u.User WHERE us.UsuarioId = _UsuarioId;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET _Fin = 1;
    OPEN _Cuentas;
    cuentas: LOOP
        FETCH _Cuentas INTO _Host;
        IF _Fin = 1 THEN LEAVE cuentas; END IF;
        SET @_Sentencia = CONCAT('ALTER USER ', QUOTE((SELECT Nombre FROM Usuario WHERE UsuarioId = _UsuarioId)), '@', QUOTE(_Host), ' IDENTIFIED BY ', QUOTE(_Password));
        PREPARE _Cambio FROM @_Sentencia;
        EXECUTE _Cambio;
        DEALLOCATE PREPARE _Cambio;
    END LOOP;
    CLOSE _Cuentas;
END
