CREATE PROCEDURE `spMenusAgregar`(IN _ModuloId INT, IN _MenuPadreId INT, IN _PermisoId INT, IN _Nombre VARCHAR(250), IN _Descripcion TEXT, IN _Nivel INT, IN _Orden INT, IN _IndiceImagen INT, IN _IndiceImagenSeleccionada INT, IN _Formulario VARCHAR(250), IN _NombreArchivo VARCHAR(250), IN _Webform VARCHAR(250), IN _Link VARCHAR(250), IN _Acoplable INT, IN _TipoFormulario VARCHAR(250), IN _Url VARCHAR(250), IN _Parametros VARCHAR(250), IN _Activo VARCHAR(1))
BEGIN
    INSERT INTO Menu (ModuloId, MenuPadreId, PermisoId, Nombre, Descripcion, Nivel, Orden, IndiceImagen, IndiceImagenSeleccionada, Formulario, NombreArchivo, Webform, Link, Acoplable, TipoFormulario, Url, Parametros, Activo)
    VALUES (_ModuloId, _MenuPadreId, _PermisoId, IFNULL(_Nombre, ''), _Descripcion, _Nivel, _Orden, _IndiceImagen, _IndiceImagenSeleccionada, IFNULL(_Formulario, ''), IFNULL(_NombreArchivo, ''), IFNULL(_Webform, ''), IFNULL(_Link, ''), _Acoplable, IFNULL(_TipoFormulario, ''), IFNULL(_Url, ''), IFNULL(_Parametros, ''), IFNULL(_Activo, 'N'));
    SELECT LAST_INSERT_ID();
END
