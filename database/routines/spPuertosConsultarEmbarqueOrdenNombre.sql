CREATE PROCEDURE `spPuertosConsultarEmbarqueOrdenNombre`()
BEGIN
    -- A port's Tipo says whether goods leave (EMBARQUE) or arrive (DESTINO) there.
    SELECT * FROM Puerto WHERE Tipo = 'EMBARQUE' ORDER BY Nombre;
END
