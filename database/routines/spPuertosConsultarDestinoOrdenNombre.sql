CREATE PROCEDURE `spPuertosConsultarDestinoOrdenNombre`()
BEGIN
    -- A port's Tipo says whether goods leave (EMBARQUE) or arrive (DESTINO) there.
    SELECT * FROM Puerto WHERE Tipo = 'DESTINO' ORDER BY Nombre;
END
