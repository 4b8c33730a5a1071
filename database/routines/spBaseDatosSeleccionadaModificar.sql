CREATE PROCEDURE `spBaseDatosSeleccionadaModificar`(IN _Usuario VARCHAR(250), IN _BaseDatos VARCHAR(250))
BEGIN
    INSERT INTO BaseDatosSeleccionada (Usuario) SELECT _Usuario FROM DUAL
        WHERE NOT EXISTS (SELECT 1 FROM BaseDatosSeleccionada WHERE Usuario = _Usuario);
    UPDATE BaseDatosSeleccionada SET BaseDatos = _BaseDatos WHERE Usuario = _Usuario;
END
