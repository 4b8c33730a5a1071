CREATE PROCEDURE `spVentasConsultarATSPorRangoMeses`(IN _Orden INT, IN _Ano INT, IN _MesInicio INT, IN _MesFin INT)
BEGIN
    -- _Orden 1: the local sales issued in the months, not voided, summed per customer and kind of emission;
    -- _Orden 2: the export sales and the sales abroad, one row each; _Orden 3: the voided sales.
    IF _Orden = 1 THEN
        SELECT ti.CodigoVentaATS AS tpIdCliente, t.Identificacion AS idCliente, IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRel,
            IF(ti.CodigoVentaATS = '06', IF(tp.Codigo = 'J', '02', '01'), '') AS tipoCliente, IF(ti.CodigoVentaATS = '06', t.Nombre, '') AS denoCli,
            '18' AS tipoComprobante, IF(e.ComprobantesElectronicos = 'S' AND pe.ComprobantesElectronicos = 'S', 'E', 'F') AS tipoEmision,
            COUNT(*) AS numeroComprobantes, ROUND(SUM(v.NoObjeto), 2) AS baseNoGraIva,
            ROUND(SUM(v.SubtotalNoGravados + v.SubtotalExcentos), 2) AS baseImponible, ROUND(SUM(v.SubtotalGravados), 2) AS baseImpGrav,
            ROUND(SUM(v.IVA), 2) AS montoIva, ROUND(SUM(v.ICE), 2) AS montoIce, 0.00 AS valorRetIva, 0.00 AS valorRetRenta
        FROM Venta v
        INNER JOIN Tercero t ON t.TerceroId = v.TerceroId
        LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
        LEFT JOIN TipoPersona tp ON tp.TipoPersonaId = t.TipoPersonaId
        LEFT JOIN PuntoEmision pe ON pe.PuntoEmisionId = v.PuntoEmisionId
        LEFT JOIN Establecimiento e ON e.EstablecimientoId = pe.EstablecimientoId
        WHERE v.Exportacion <> 'S' AND v.Exterior <> 'S' AND v.EstadoDocumentoId <> 3 AND YEAR(v.FechaEmision) = _Ano AND MONTH(v.FechaEmision) BETWEEN _MesInicio AND _MesFin
        GROUP BY tpIdCliente, idCliente, parteRel, tipoCliente, denoCli, tipoEmision
        ORDER BY idCliente, tipoEmision;
    ELSEIF _Orden = 2 THEN
        SELECT ti.CodigoVentaATS AS tpIdClienteEx, t.Identificacion AS idClienteEx, IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRelExp,
            IF(tp.Codigo = 'J', '02', '01') AS tipoCli, t.Nombre AS denoExpCli, IF(p.ParaisoFiscal = 'S', '02', '01') AS tipoRegi,
            p.CodigoSRI AS paisEfecPagoGen, p.CodigoSRI AS paisEfecExp, IF(p.ParaisoFiscal = 'S', 'SI', 'NO') AS pagoRegFis,
            te.Codigo AS exportacionDe, tie.Codigo AS tipIngExt, d.IngresoExteriorGravadoRenta AS ingExtGravOtroPais, '01' AS tipoComprobante,
            SUBSTRING_INDEX(d.DeclaracionAduaneraExportacion, '-', 1) AS distAduanero, YEAR(v.FechaEmision) AS anio, re.Codigo AS regimen,
            d.NumeroCorrelativo AS correlativo, d.GuiaEmbarque AS docTransp, DATE_FORMAT(d.FechaEmbarque, '%d/%m/%Y') AS fechaEmbarque,
            ROUND(v.Total, 2) AS valorFOB, ROUND(v.Total, 2) AS valorFOBComprobante, SUBSTRING(v.Serie, 1, 3) AS establecimiento,
            SUBSTRING(v.Serie, 4, 3) AS puntoEmision, LPAD(v.Numero, 9, '0') AS secuencial, v.Autorizacion AS autorizacion,
            DATE_FORMAT(v.FechaEmision, '%d/%m/%Y') AS fechaEmision, v.Exterior
        FROM Venta v
        INNER JOIN Tercero t ON t.TerceroId = v.TerceroId
        LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
        LEFT JOIN TipoPersona tp ON tp.TipoPersonaId = t.TipoPersonaId
        LEFT JOIN DatoExportacionVenta d ON d.VentaId = v.VentaId
        LEFT JOIN Pais p ON p.PaisId = d.PaisDestinoId
        LEFT JOIN TipoExportacion te ON te.TipoExportacionId = d.TipoExportacionId
        LEFT JOIN TipoIngresoExterior tie ON tie.TipoIngresoExteriorId = d.TipoIngresoExteriorId
        LEFT JOIN RegimenExportacion re ON re.RegimenExportacionId = d.RegimenExportacionId
        WHERE (v.Exportacion = 'S' OR v.Exterior = 'S') AND v.EstadoDocumentoId <> 3 AND YEAR(v.FechaEmision) = _Ano AND MONTH(v.FechaEmision) BETWEEN _MesInicio AND _MesFin
        ORDER BY v.FechaEmision, v.VentaId;
    ELSE
        SELECT IF(v.DocumentoId = 5, '02', '01') AS tipoComprobante, SUBSTRING(v.Serie, 4, 3) AS puntoEmision,
            LPAD(v.Numero, 9, '0') AS secuencialInicio, LPAD(v.Numero, 9, '0') AS SecuencialFin, v.Autorizacion AS autorizacion
        FROM Venta v
        WHERE v.EstadoDocumentoId = 3 AND YEAR(v.FechaEmision) = _Ano AND MONTH(v.FechaEmision) BETWEEN _MesInicio AND _MesFin
        ORDER BY v.Numero;
    END IF;
END
