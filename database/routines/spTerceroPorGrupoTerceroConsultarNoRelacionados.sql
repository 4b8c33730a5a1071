CREATE PROCEDURE `spTerceroPorGrupoTerceroConsultarNoRelacionados`(IN _Orden INT, IN _GrupoTerceroId INT, IN _Cadena VARCHAR(250))
BEGIN
    SELECT t.TerceroId, t.TipoIdentificacionId, t.ProvinciaId, t.TipoPersonaId, t.PaisId, t.Codigo,
           t.CodigoVendedor, t.Identificacion, t.Nombre, t.Direccion, t.NombreComercial, t.Telefonos,
           t.Ciudad, t.Fax, t.Contacto, t.RegistroEmpresarial, t.Email, t.ClaseContribuyente,
           t.ActividadEconomica, t.Notas, t.Cliente, t.Proveedor, t.Vendedor, t.Empleado,
           t.Transportista, t.Recaudador, t.ParteRelacionada, t.EstadoContribuyente, t.ObligadoContabilidad, t.Activo,
           t.NumeroEstablecimiento, t.FechaInicioActividades, t.FechaSuspensionDefinitiva, t.FechaActualizacion, t.FechaReinicioActividades, t.Sexo,
           t.Instruccion, t.Discapacidad, t.FechaNacimiento, t.EstadoCivil, t.EmpresaFantasma, t.AsociacionId,
           t.MensajeriaInstantanea, 0 AS Seleccionado
    FROM Tercero t
    WHERE t.TerceroId NOT IN (SELECT tg.TerceroId FROM Tercero_GrupoTercero tg WHERE tg.GrupoTerceroId = _GrupoTerceroId) AND CASE _Orden WHEN 0 THEN t.Codigo WHEN 1 THEN t.Identificacion ELSE t.Nombre END LIKE CONCAT('%', _Cadena, '%')
    ORDER BY CASE _Orden WHEN 0 THEN t.Codigo WHEN 1 THEN t.Identificacion ELSE t.Nombre END;
END
