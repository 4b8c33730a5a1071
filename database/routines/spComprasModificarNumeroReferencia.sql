CREATE PROCEDURE `spComprasModificarNumeroReferencia`(IN _CompraId INT, IN _Autorizacion VARCHAR(250), IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    UPDATE Compra SET AutorizacionReferencia = _Autorizacion, SerieReferencia = _Serie, NumeroReferencia = _Numero WHERE CompraId = _CompraId;
END
