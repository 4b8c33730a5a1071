CREATE PROCEDURE `spBaseDatosSeleccionadaConsultar`(IN _Usuario VARCHAR(250))
BEGIN
    SELECT * FROM BaseDatosSeleccionada WHERE Usuario = _Usuario;
END
