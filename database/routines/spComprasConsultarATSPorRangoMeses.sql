CREATE PROCEDURE `spComprasConsultarATSPorRangoMeses`(IN _Orden INT, IN _Ano INT, IN _MesInicio INT, IN _MesFin INT)
BEGIN
    -- _Orden 1: the purchases registered in the months, not voided, with their withholding;
    -- _Orden 2: the withholding vouchers voided in the months.
    IF _Orden = 1 THEN
        SELECT c.CompraId, c.DocumentoId, c.TipoComprobanteId, st.Codigo AS codSustento, ti.CodigoCompraATS AS tpIdProv,
            t.Identificacion AS idProv, tc.Codigo AS tipoComprobante, IF(tp.Codigo = 'J', '02', '01') AS tipoProv, t.Nombre AS denoProv,
            IF(t.ParteRelacionada = 'S', 'SI', 'NO') AS parteRel, DATE_FORMAT(c.Fecha, '%d/%m/%Y') AS fechaRegistro,
            SUBSTRING(c.SerieReferencia, 1, 3) AS establecimiento, SUBSTRING(c.SerieReferencia, 4, 3) AS puntoEmision,
            LPAD(c.NumeroReferencia, 9, '0') AS secuencial, DATE_FORMAT(c.FechaEmision, '%d/%m/%Y') AS fechaEmision,
            c.AutorizacionReferencia AS autorizacion,
            IF(EXISTS (SELECT 1 FROM DetalleReembolsoCompra d WHERE d.CompraId = c.CompraId), 'S', 'N') AS Reembolso,
            c.SujetaRetencion, c.TipoSujetaRetencion,
            ROUND(c.NoObjeto, 2) AS baseNoGraIva, ROUND(c.SubtotalNoGravados, 2) AS baseImponible, ROUND(c.SubtotalGravados, 2) AS baseImpGrav,
            ROUND(c.SubtotalExcentos, 2) AS baseImpExe, ROUND(c.ICE, 2) AS montoIce, ROUND(c.IVA, 2) AS montoIva,
            ROUND(IF(r.PorcentajeRetencionIVABienes = 10, r.ValorRetencionIVABienes, 0), 2) AS valRetBien10,
            ROUND(IF(r.PorcentajeRetencionIVAServicios = 20, r.ValorRetencionIVAServicios, 0), 2) AS valRetServ20,
            ROUND(IF(r.PorcentajeRetencionIVABienes = 30, r.ValorRetencionIVABienes, 0), 2) AS valorRetBienes,
            ROUND(IF(r.PorcentajeRetencionIVAServicios = 50, r.ValorRetencionIVAServicios, 0), 2) AS valRetServ50,
            ROUND(IF(r.PorcentajeRetencionIVAServicios = 70, r.ValorRetencionIVAServicios, 0), 2) AS valorRetServicios,
            ROUND(IF(r.PorcentajeRetencionIVABienes = 100, r.ValorRetencionIVABienes, 0) + IF(r.PorcentajeRetencionIVAServicios = 100, r.ValorRetencionIVAServicios, 0), 2) AS valRetServ100,
            0.00 AS totbasesImpReemb,
            SUBSTRING(r.Serie, 1, 3) AS estabRetencion1, SUBSTRING(r.Serie, 4, 3) AS ptoEmiRetencion1, LPAD(r.Numero, 9, '0') AS secRetencion1,
            r.Autorizacion AS autRetencion1, DATE_FORMAT(r.FechaEmision, '%d/%m/%Y') AS fechaEmiRet1
        FROM Compra c
        INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
        LEFT JOIN TipoIdentificacion ti ON ti.TipoIdentificacionId = t.TipoIdentificacionId
        LEFT JOIN TipoPersona tp ON tp.TipoPersonaId = t.TipoPersonaId
        LEFT JOIN TipoComprobante tc ON tc.TipoComprobanteId = c.TipoComprobanteId
        LEFT JOIN SustentoTributario st ON st.SustentoTributarioId = c.SustentoTributarioId
        LEFT JOIN RetencionImpuesto r ON r.EstadoDocumentoId <> 3
            AND r.RetencionImpuestoId = (SELECT MAX(rc.RetencionImpuestoId) FROM RetencionImpuesto_Compra rc WHERE rc.CompraId = c.CompraId)
        WHERE c.EstadoDocumentoId <> 3 AND YEAR(c.Fecha) = _Ano AND MONTH(c.Fecha) BETWEEN _MesInicio AND _MesFin
        ORDER BY c.Fecha, c.CompraId;
    ELSE
        SELECT '07' AS tipoComprobante, SUBSTRING(r.Serie, 4, 3) AS puntoEmision, LPAD(r.Numero, 9, '0') AS secuencialInicio,
            LPAD(r.Numero, 9, '0') AS SecuencialFin, r.Autorizacion AS autorizacion
        FROM RetencionImpuesto r
        WHERE r.EstadoDocumentoId = 3 AND YEAR(r.FechaEmision) = _Ano AND MONTH(r.FechaEmision) BETWEEN _MesInicio AND _MesFin
        ORDER BY r.Numero;
    END IF;
END
