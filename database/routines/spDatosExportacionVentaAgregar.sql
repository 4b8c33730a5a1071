CREATE PROCEDURE `spDatosExportacionVentaAgregar`(IN _VentaId INT, IN _TipoExportacionId INT, IN _RegimenExportacionId INT, IN _IncoTermId INT, IN _LugarIncoTermId INT, IN _PaisOrigenId INT, IN _PaisDestinoId INT, IN _PaisAdquisicionId INT, IN _PuertoEmbarqueId INT, IN _PuertoDestinoId INT, IN _NombreVapor VARCHAR(250), IN _NombreNaviera VARCHAR(250), IN _NormaAndina VARCHAR(250), IN _CredencialAduana VARCHAR(250), IN _SeguroInternacional VARCHAR(250), IN _PesoBruto VARCHAR(250), IN _PesoNeto VARCHAR(250), IN _Marcas VARCHAR(250), IN _NumeroLote VARCHAR(250), IN _NumeroFlete VARCHAR(250), IN _InformacionAdicional VARCHAR(250))
BEGIN
    INSERT INTO DatoExportacionVenta (VentaId, TipoExportacionId, RegimenExportacionId, IncoTermId, LugarIncoTermId, PaisOrigenId, PaisDestinoId, PaisAdquisicionId,
        PuertoEmbarqueId, PuertoDestinoId, NombreVapor, NombreNaviera, NormaAndina, CredencialAduana, SeguroInternacional, PesoBruto, PesoNeto, Marcas, NumeroLote,
        NumeroFlete, InformacionAdicional)
    VALUES (_VentaId, _TipoExportacionId, _RegimenExportacionId, _IncoTermId, _LugarIncoTermId, _PaisOrigenId, _PaisDestinoId, _PaisAdquisicionId,
        _PuertoEmbarqueId, _PuertoDestinoId, IFNULL(_NombreVapor, ''), IFNULL(_NombreNaviera, ''), IFNULL(_NormaAndina, ''), IFNULL(_CredencialAduana, ''),
        IFNULL(_SeguroInternacional, ''), IFNULL(_PesoBruto, ''), IFNULL(_PesoNeto, ''), IFNULL(_Marcas, ''), IFNULL(_NumeroLote, ''), IFNULL(_NumeroFlete, ''),
        IFNULL(_InformacionAdicional, ''));
    SELECT LAST_INSERT_ID();
END
