CREATE PROCEDURE `spGastosModificar`(IN _GastoId INT, IN _TipoGastoId INT, IN _PuntoEmisionId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _UsuarioId INT, IN _Fecha DATETIME, IN _FechaEmision DATETIME, IN _Numero INT, IN _Serie VARCHAR(250), IN _Concepto TEXT, IN _Notas TEXT, IN _FechaVencimiento DATETIME, IN _Descuento DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _IVA DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    UPDATE Gasto SET TipoGastoId = _TipoGastoId, PuntoEmisionId = _PuntoEmisionId, TerceroId = _TerceroId, EstadoDocumentoId = _EstadoDocumentoId, UsuarioId = _UsuarioId, Fecha = _Fecha, FechaEmision = _FechaEmision, Numero = _Numero, Serie = _Serie, Concepto = _Concepto, Notas = _Notas, FechaVencimiento = _FechaVencimiento, Descuento = _Descuento, Subtotal = _Subtotal, PorcentajeIVA = _PorcentajeIVA, IVA = _IVA, Total = _Total
    WHERE GastoId = _GastoId;
END
