CREATE PROCEDURE `spValorToleranciaArrozPorTerceroConsultarPorTransformacion`(IN _ValorToleranciaArrozId INT)
BEGIN
    SELECT t.TerceroId,
        t.TipoIdentificacionId,
        t.TipoPersonaId,
        t.Codigo,
        '' AS VendedorCodigo,
        '' AS RecaudadorCodigo,
        '' AS EmpleadoCodigo,
        t.Identificacion,
        t.Nombre,
        t.Direccion,
        t.NombreComercial,
        t.Telefonos,
        t.Ciudad,
        t.Contacto,
        t.Email,
        t.Activo,
        t.Cliente,
        t.Proveedor,
        t.Vendedor,
        t.Recaudador,
        t.Empleado,
        t.Transportista,
        0 AS Contador
    FROM Tercero t
    INNER JOIN ValorToleranciaArroz_Tercero l ON l.TerceroId = t.TerceroId
    WHERE l.ValorToleranciaArrozId = _ValorToleranciaArrozId;
END
