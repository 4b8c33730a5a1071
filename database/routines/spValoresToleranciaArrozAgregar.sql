CREATE PROCEDURE `spValoresToleranciaArrozAgregar`(IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Humedad DECIMAL(18,8), IN _Impurezas DECIMAL(18,8), IN _GranosRojos DECIMAL(18,8), IN _GranosVerdes DECIMAL(18,8), IN _Hongos DECIMAL(18,8), IN _DeterioroCalor DECIMAL(18,8), IN _GranosQuebrados DECIMAL(18,8), IN _GranosYesosos DECIMAL(18,8), IN _LibrasBulto DECIMAL(18,8), IN _Factor DECIMAL(18,8))
BEGIN
    INSERT INTO ValorToleranciaArroz (Codigo, Nombre, Humedad, Impurezas, GranosRojos, GranosVerdes, Hongos, DeterioroCalor, GranosQuebrados, GranosYesosos, LibrasBulto, Factor)
    VALUES (_Codigo, _Nombre, _Humedad, _Impurezas, _GranosRojos, _GranosVerdes, _Hongos, _DeterioroCalor, _GranosQuebrados, _GranosYesosos, _LibrasBulto, _Factor);
    SELECT LAST_INSERT_ID();
END
