CREATE PROCEDURE `spCupoPorTerceroProveedorConsultarPorTerceroProveedorPorFecha`(IN _EjercicioContableId INT, IN _Fecha DATETIME)
BEGIN
    SELECT c.Cupo_TerceroProveedorId, c.EjercicioContableId, c.GrupoTerceroId, c.TerceroProveedorId, c.CupoMaximoCompra, c.CupoComprado,
           c.CupoDisponible, c.FechaDesde, c.FechaHasta, c.Enero, c.Febrero, c.Marzo,
           c.Abril, c.Mayo, c.Junio, c.Julio, c.Agosto, c.Septiembre,
           c.Octubre, c.Noviembre, c.Diciembre, c.DiferenciaCupo, c._Enero, c._Febrero,
           c._Marzo, c._Abril, c._Mayo, c._Junio, c._Julio, c._Agosto,
           c._Septiembre, c._Octubre, c._Noviembre, c._Diciembre, c._DiferenciaCupo
    FROM Cupo_TerceroProveedor c
    WHERE c.EjercicioContableId = _EjercicioContableId AND _Fecha BETWEEN c.FechaDesde AND c.FechaHasta;
END
