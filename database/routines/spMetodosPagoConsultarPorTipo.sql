CREATE PROCEDURE `spMetodosPagoConsultarPorTipo`(IN _Tipo VARCHAR(250))
BEGIN
    SELECT * FROM MetodoPago WHERE Tipo = _Tipo;
END
