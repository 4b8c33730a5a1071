CREATE PROCEDURE `spGastosAgregar`(IN _TipoGastoId INT, IN _PuntoEmisionId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _UsuarioId INT, IN _Fecha DATETIME, IN _FechaEmision DATETIME, IN _Numero INT, IN _Serie VARCHAR(250), IN _Concepto TEXT, IN _Notas TEXT, IN _FechaVencimiento DATETIME, IN _Descuento DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _IVA DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    INSERT INTO Gasto (TipoGastoId, PuntoEmisionId, TerceroId, EstadoDocumentoId, UsuarioId, Fecha, FechaEmision, Numero, Serie, Concepto, Notas, FechaVencimiento, Descuento, Subtotal, PorcentajeIVA, IVA, Total)
    VALUES (_TipoGastoId, _PuntoEmisionId, _TerceroId, _EstadoDocumentoId, _UsuarioId, _Fecha, _FechaEmision, _Numero, _Serie, _Concepto, _Notas, _FechaVencimiento, _Descuento, _Subtotal, _PorcentajeIVA, _IVA, _Total);
    SELECT LAST_INSERT_ID();
END
