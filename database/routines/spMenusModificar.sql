CREATE PROCEDURE `spMenusModificar`(IN _MenuId INT, IN _ModuloId INT, IN _MenuPadreId INT, IN _PermisoId INT, IN _Nombre VARCHAR(250), IN _Descripcion TEXT, IN _Nivel INT, IN _Orden INT, IN _IndiceImagen INT, IN _IndiceImagenSeleccionada INT, IN _Formulario VARCHAR(250), IN _NombreArchivo VARCHAR(250), IN _Webform VARCHAR(250), IN _Link VARCHAR(250), IN _Acoplable INT, IN _TipoFormulario VARCHAR(250), IN _Url VARCHAR(250), IN _Parametros VARCHAR(250), IN _Activo VARCHAR(1), IN _ActivoWeb VARCHAR(1))
BEGIN
    UPDATE Menu SET ModuloId = _ModuloId, MenuPadreId = _MenuPadreId, PermisoId = _PermisoId, Nombre = IFNULL(_Nombre, ''), Descripcion = _Descripcion,
        Nivel = _Nivel, Orden = _Orden, IndiceImagen = _IndiceImagen, IndiceImagenSeleccionada = _IndiceImagenSeleccionada,
        Formulario = IFNULL(_Formulario, ''), NombreArchivo = IFNULL(_NombreArchivo, ''), Webform = IFNULL(_Webform, ''), Link = IFNULL(_Link, ''),
        Acoplable = _Acoplable, TipoFormulario = IFNULL(_TipoFormulario, ''), Url = IFNULL(_Url, ''), Parametros = IFNULL(_Parametros, ''),
        Activo = IFNULL(_Activo, 'N'), ActivoWeb = IF(_ActivoWeb = 'S', 'S', 'N')
    WHERE MenuId = _MenuId;
END
