CREATE PROCEDURE `spBaseDatosSeleccionadaModificarSeleccionada`(IN _Usuario VARCHAR(250), IN _Seleccionado INT)
BEGIN
    INSERT INTO BaseDatosSeleccionada (Usuario) SELECT _Usuario FROM DUAL
        WHERE NOT EXISTS (SELECT 1 FROM BaseDatosSeleccionada WHERE Usuario = _Usuario);
    UPDATE BaseDatosSeleccionada SET Seleccionado = _Seleccionado WHERE Usuario = _Usuario;
END
