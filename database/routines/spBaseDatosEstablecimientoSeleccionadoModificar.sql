CREATE PROCEDURE `spBaseDatosEstablecimientoSeleccionadoModificar`(IN _Usuario VARCHAR(250), IN _Establecimiento VARCHAR(250))
BEGIN
    INSERT INTO BaseDatosSeleccionada (Usuario) SELECT _Usuario FROM DUAL
        WHERE NOT EXISTS (SELECT 1 FROM BaseDatosSeleccionada WHERE Usuario = _Usuario);
    UPDATE BaseDatosSeleccionada SET Establecimiento = _Establecimiento WHERE Usuario = _Usuario;
END
