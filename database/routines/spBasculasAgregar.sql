CREATE PROCEDURE `spBasculasAgregar`(IN _TipoBasculaId INT, IN _Codigo VARCHAR(250), IN _Nombre VARCHAR(250), IN _Puerto VARCHAR(250), IN _TasaBaudios INT, IN _Paridad VARCHAR(250), IN _BitDatos INT, IN _BitParada INT, IN _HandShaking INT, IN _TipoLectura VARCHAR(250), IN _ComandoSolicitudPeso VARCHAR(250), IN _ComandoFinRespuesta VARCHAR(250), IN _PosicionInicialPeso INT, IN _PosicionFinalPeso INT, IN _Decimales INT, IN _TipoPeso INT)
BEGIN
    INSERT INTO Bascula (TipoBasculaId, Codigo, Nombre, Puerto, TasaBaudios, Paridad, BitDatos, BitParada, HandShaking, TipoLectura, ComandoSolicitudPeso, ComandoFinRespuesta, PosicionInicialPeso, PosicionFinalPeso, Decimales, TipoPeso)
    VALUES (_TipoBasculaId, _Codigo, _Nombre, _Puerto, _TasaBaudios, _Paridad, _BitDatos, _BitParada, _HandShaking, _TipoLectura, _ComandoSolicitudPeso, _ComandoFinRespuesta, _PosicionInicialPeso, _PosicionFinalPeso, _Decimales, _TipoPeso);
    SELECT LAST_INSERT_ID();
END
