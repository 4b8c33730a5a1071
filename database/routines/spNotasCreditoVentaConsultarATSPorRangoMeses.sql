CREATE PROCEDURE `spNotasCreditoVentaConsultarATSPorRangoMeses`(IN _Orden INT, IN _Ano INT, IN _MesInicio INT, IN _MesFin INT)
BEGIN
    -- _Orden 1: the credit notes of local sales issued in the months, not voided, summed per customer and kind
    -- of emission; _Orden 2: those of export sales, one row each; _Orden 3: the voided credit notes.
    IF _Orden = 1 THEN
        SELECT ti.CodigoVentaATS AS tpIdCliente, t.Identificacion AS idCliente, IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRel,
            IF(ti.CodigoVentaATS = '06', IF(tp.Codigo = 'J', '02', '01'), '') AS tipoCliente, IF(ti.CodigoVentaATS = '06', t.Nombre, '') AS denoCli,
            '04' AS tipoComprobante, IF(e.ComprobantesElectronicos = 'S' AND pe.ComprobantesElectronicos = 'S', 'E', 'F') AS tipoEmision,
            COUNT(*) AS numeroComprobantes, ROUND(SUM(n.NoObjeto), 2) AS baseNoGraIva,
            ROUND(SUM(n.SubtotalNoGravados + n.SubtotalExcentos), 2) AS baseImponible, ROUND(SUM(n.SubtotalGravados), 2) AS baseImpGrav,
            ROUND(SUM(n.IVA), 2) AS montoIva, ROUND(SUM(n.ICE), 2) AS montoIce, 0.00 AS valorRetIva, 0.00 AS valorRetRenta
        FROM NotaCreditoVenta n
        INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
        LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
        LEFT JOIN TipoPersona tp ON tp.TipoPersonaId = t.TipoPersonaId
        LEFT JOIN PuntoEmision pe ON pe.PuntoEmisionId = n.PuntoEmisionId
        LEFT JOIN Establecimiento e ON e.EstablecimientoId = pe.EstablecimientoId
        WHERE n.EstadoDocumentoId <> 3 AND YEAR(n.FechaEmision) = _Ano AND MONTH(n.FechaEmision) BETWEEN _MesInicio AND _MesFin
            AND NOT EXISTS (SELECT 1 FROM NotaCreditoVenta_Venta nv INNER JOIN Venta v ON v.VentaId = nv.VentaId
                WHERE nv.NotaCreditoVentaId = n.NotaCreditoVentaId AND v.Exportacion = 'S')
        GROUP BY tpIdCliente, idCliente, parteRel, tipoCliente, denoCli, tipoEmision
        ORDER BY idCliente, tipoEmision;
    ELSEIF _Orden = 2 THEN
        SELECT ti.CodigoVentaATS AS tpIdClienteEx, t.Identificacion AS idClienteEx, IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRelExp,
            IF(tp.Codigo = 'J', '02', '01') AS tipoCli, t.Nombre AS denoExpCli, IF(p.ParaisoFiscal = 'S', '02', '01') AS tipoRegi,
            p.CodigoSRI AS paisEfecPagoGen, p.CodigoSRI AS paisEfecExp, IF(p.ParaisoFiscal = 'S', 'SI', 'NO') AS pagoRegFis,
            te.Codigo AS exportacionDe, '04' AS tipoComprobante,
            SUBSTRING_INDEX(d.DeclaracionAduaneraExportacion, '-', 1) AS distAduanero, YEAR(n.FechaEmision) AS anio, re.Codigo AS regimen,
            d.NumeroCorrelativo AS correlativo, d.GuiaEmbarque AS docTransp, DATE_FORMAT(d.FechaEmbarque, '%d/%m/%Y') AS fechaEmbarque,
            ROUND(n.Total, 2) AS valorFOB, ROUND(n.Total, 2) AS valorFOBComprobante, SUBSTRING(n.Serie, 1, 3) AS establecimiento,
            SUBSTRING(n.Serie, 4, 3) AS puntoEmision, LPAD(n.Numero, 9, '0') AS secuencial, n.Autorizacion AS autorizacion,
            DATE_FORMAT(n.FechaEmision, '%d/%m/%Y') AS fechaEmision
        FROM NotaCreditoVenta n
        INNER JOIN NotaCreditoVenta_Venta nv ON nv.NotaCreditoVentaId = n.NotaCreditoVentaId
        INNER JOIN Venta v ON v.VentaId = nv.VentaId AND v.Exportacion = 'S'
        INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
        LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
        LEFT JOIN TipoPersona tp ON tp.TipoPersonaId = t.TipoPersonaId
        LEFT JOIN DatoExportacionVenta d ON d.VentaId = v.VentaId
        LEFT JOIN Pais p ON p.PaisId = d.PaisDestinoId
        LEFT JOIN TipoExportacion te ON te.TipoExportacionId = d.TipoExportacionId
        LEFT JOIN RegimenExportacion re ON re.RegimenExportacionId = d.RegimenExportacionId
        WHERE n.EstadoDocumentoId <> 3 AND YEAR(n.FechaEmision) = _Ano AND MONTH(n.FechaEmision) BETWEEN _MesInicio AND _MesFin
        ORDER BY n.FechaEmision, n.NotaCreditoVentaId;
    ELSE
        SELECT '04' AS tipoComprobante, SUBSTRING(n.Serie, 4, 3) AS puntoEmision,
            LPAD(n.Numero, 9, '0') AS secuencialInicio, LPAD(n.Numero, 9, '0') AS SecuencialFin, n.Autorizacion AS autorizacion
        FROM NotaCreditoVenta n
        WHERE n.EstadoDocumentoId = 3 AND YEAR(n.FechaEmision) = _Ano AND MONTH(n.FechaEmision) BETWEEN _MesInicio AND _MesFin
        ORDER BY n.Numero;
    END IF;
END
