CREATE PROCEDURE `spOrdenesCompraModificar`(IN _OrdenCompraId INT, IN _TerceroId INT, IN _FormaPagoId INT, IN _EstadoDocumentoId INT, IN _Gasto VARCHAR(250), IN _FechaEmision DATETIME, IN _Concepto TEXT, IN _Notas TEXT, IN _FechaVencimiento DATETIME, IN _Gravados DECIMAL(20,8), IN _NoGravados DECIMAL(20,8), IN _Excentos DECIMAL(20,8), IN _Subtotales DECIMAL(20,8), IN _DescuentoGravados DECIMAL(20,8), IN _DescuentoNoGravados DECIMAL(20,8), IN _DescuentoExcentos DECIMAL(20,8), IN _Descuento DECIMAL(20,8), IN _SubtotalNoGravados DECIMAL(20,8), IN _SubtotalGravados DECIMAL(20,8), IN _SubtotalExcentos DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _Miscelaneos DECIMAL(20,8), IN _IVA DECIMAL(20,8), IN _ImpuestoBienes DECIMAL(20,8), IN _ImpuestoServicios DECIMAL(20,8), IN _Bienes DECIMAL(20,8), IN _Servicios DECIMAL(20,8), IN _SubtotalServicios DECIMAL(20,8), IN _SubtotalBienes DECIMAL(20,8), IN _DescuentoServicios DECIMAL(20,8), IN _DescuentoBienes DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    UPDATE `OrdenCompra` SET `TerceroId` = _TerceroId, `FormaPagoId` = _FormaPagoId, `EstadoDocumentoId` = _EstadoDocumentoId, `Gasto` = _Gasto, `Fechaemision` = _FechaEmision,
        `Concepto` = _Concepto, `Notas` = _Notas, `FechaVencimiento` = _FechaVencimiento, `Gravados` = _Gravados, `NoGravados` = _NoGravados, `Excentos` = _Excentos,
        `SubTotales` = _Subtotales, `DescuentoGravados` = _DescuentoGravados, `DescuentoNoGravados` = _DescuentoNoGravados, `DescuentoExcentos` = _DescuentoExcentos,
        `ValorDescuento` = _Descuento, `SubtotalNoGravados` = _SubtotalNoGravados, `SubtotalGravados` = _SubtotalGravados, `SubtotalExcentos` = _SubtotalExcentos,
        `Subtotal` = _Subtotal, `PorcentajeImpuesto` = _PorcentajeIVA, `Miscelaneos` = _Miscelaneos, `Impuesto` = _IVA, `ImpuestoBienes` = _ImpuestoBienes,
        `ImpuestoServicios` = _ImpuestoServicios, `Bienes` = _Bienes, `Servicios` = _Servicios, `SubtotalServicicos` = _SubtotalServicios, `SubtotalBienes` = _SubtotalBienes,
        `DescuentoServivcios` = _DescuentoServicios, `DescuentoBienes` = _DescuentoBienes, `Total` = _Total
    WHERE `OrdenCompraId` = _OrdenCompraId;
END
