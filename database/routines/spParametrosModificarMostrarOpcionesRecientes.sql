CREATE PROCEDURE `spParametrosModificarMostrarOpcionesRecientes`(IN _EstablecimientoId INT, IN _Mostrar_Opciones_Recientes_Menu_Principal VARCHAR(250))
BEGIN
    UPDATE Parametro SET Mostrar_Opciones_Recientes_Menu_Principal = _Mostrar_Opciones_Recientes_Menu_Principal WHERE EstablecimientoId = _EstablecimientoId;
END
