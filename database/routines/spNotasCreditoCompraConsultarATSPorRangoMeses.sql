CREATE PROCEDURE `spNotasCreditoCompraConsultarATSPorRangoMeses`(IN _Orden INT, IN _Ano INT, IN _MesInicio INT, IN _MesFin INT)
BEGIN
    -- The suppliers' credit notes registered in the months, not voided, with the purchase each modifies.
    SELECT n.NotaCreditoCompraId, st.Codigo AS codSustento, ti.CodigoCompraATS AS tpIdProv, t.Identificacion AS idProv,
        '04' AS tipoComprobante, IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRel, DATE_FORMAT(n.Fecha, '%d/%m/%Y') AS fechaRegistro,
        SUBSTRING(n.SerieReferencia, 1, 3) AS establecimiento, SUBSTRING(n.SerieReferencia, 4, 3) AS puntoEmision,
        LPAD(n.NumeroReferencia, 9, '0') AS secuencial, DATE_FORMAT(n.FechaEmision, '%d/%m/%Y') AS fechaEmision,
        n.AutorizacionReferencia AS autorizacion,
        ROUND(n.NoObjeto, 2) AS baseNoGraIva, ROUND(n.SubtotalNoGravados, 2) AS baseImponible, ROUND(n.SubtotalGravados, 2) AS baseImpGrav,
        ROUND(n.SubtotalExcentos, 2) AS baseImpExe, ROUND(n.ICE, 2) AS montoIce, ROUND(n.IVA, 2) AS montoIva,
        0.00 AS valRetBien10, 0.00 AS valRetServ20, 0.00 AS valorRetBienes, 0.00 AS valRetServ50, 0.00 AS valorRetServicios,
        0.00 AS valRetServ100, 0.00 AS totbasesImpReemb,
        tc.Codigo AS docModificado, SUBSTRING(c.SerieReferencia, 1, 3) AS estabModificado, SUBSTRING(c.SerieReferencia, 4, 3) AS ptoEmiModificado,
        LPAD(c.NumeroReferencia, 9, '0') AS secModificado, c.AutorizacionReferencia AS autModificado
    FROM NotaCreditoCompra n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
    LEFT JOIN Compra c ON c.CompraId = (SELECT MAX(nc.CompraId) FROM NotaCreditoCompra_Compra nc WHERE nc.NotaCreditoCompraId = n.NotaCreditoCompraId)
    LEFT JOIN TipoComprobante tc ON tc.TipoComprobanteId = c.TipoComprobanteId
    LEFT JOIN SustentoTributario st ON st.SustentoTributarioId = c.SustentoTributarioId
    WHERE _Orden = 1 AND n.EstadoDocumentoId <> 3 AND YEAR(n.Fecha) = _Ano AND MONTH(n.Fecha) BETWEEN _MesInicio AND _MesFin
    ORDER BY n.Fecha, n.NotaCreditoCompraId;
END
