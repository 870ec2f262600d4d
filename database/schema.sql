-- Database of the setup module in PostgreSQL's dialect.
-- Each T-SQL stored procedure that the screens call is a function of the same name in lower case,
-- with one argument per @parameter; an integer result is the procedure's return status
-- (0 done, 1 duplicate on ADD, 2 update of a missing row, 3 delete of a missing row) and a
-- table result is the procedure's result set.
-- The file can be loaded again into the same database: it only adds what is missing.

set client_min_messages = warning;

-- ============================================================
-- T-SQL forms that PostgreSQL takes through the schema
-- ============================================================

-- String concatenation with + (NULL on either side gives NULL, as in T-SQL).
create or replace function tsql_concatenar(text, text) returns text
    language sql immutable as 'select $1 || $2';
create or replace function tsql_concatenar(text, numeric) returns text
    language sql immutable as 'select $1 || $2::text';
create or replace function tsql_concatenar(numeric, text) returns text
    language sql immutable as 'select $1::text || $2';

drop operator if exists + (text, text);
drop operator if exists + (text, numeric);
drop operator if exists + (numeric, text);
create operator + (leftarg = text, rightarg = text, function = tsql_concatenar);
create operator + (leftarg = text, rightarg = numeric, function = tsql_concatenar);
create operator + (leftarg = numeric, rightarg = text, function = tsql_concatenar);

create or replace function getdate() returns timestamp
    language sql stable as 'select localtimestamp';

create or replace function len(text) returns integer
    language sql immutable as 'select length(rtrim($1))';

-- ============================================================
-- Tables
-- ============================================================

create table if not exists DIVISION (
    codigo_division numeric(18,0) primary key,
    descripcion varchar(100) not null
);

create table if not exists MONEDA (
    codigo_moneda numeric(18,0) primary key,
    descripcion varchar(100) not null,
    unidad numeric(18,2),
    codigo_moneda_electronica varchar(3),
    codigo_moneda_entrada varchar(3)
);

create table if not exists CUENTABANCO (
    numero_cuenta varchar(15) primary key,
    descripcion varchar(100) not null,
    oficial varchar(100),
    fax varchar(20),
    referencia_1 varchar(100),
    referencia_2 varchar(100),
    formato_banco_nuevo varchar(1) default 'N'
);

create table if not exists HEADER (
    header varchar(5) primary key,
    descripcion varchar(100) not null,
    numero_cuenta varchar(15),
    codigo_moneda numeric(18,0),
    formato_banco integer default 0
);

create table if not exists TIPOPAGO (
    tipo_pago varchar(3) primary key,
    codigo_tipo_pago varchar(3),
    descripcion varchar(100) not null,
    cantidad_nominas integer,
    periodo_abrev varchar(4),
    prioridad integer,
    tipo_nomina varchar(1) default 'N',
    impuesto_isr varchar(1) default 'N',
    seguro_social varchar(1) default 'N',
    afp varchar(1) default 'N',
    ars varchar(1) default 'N',
    aplicar_per_capita varchar(1) default 'N',
    prestamo_nomina varchar(1) default 'N',
    descuento_asignacion_fija varchar(1) default 'N',
    ahorros varchar(1) default 'N',
    prestamo_cooperativa varchar(1) default 'N',
    afp_proporcional_sueldo varchar(1) default 'N',
    aplicar_diferencia_isr varchar(1) default 'N',
    dias_vacaciones_calculados varchar(1) default 'N',
    incluir_en_afp varchar(1) default 'N',
    incluir_en_prestaciones varchar(1) default 'N',
    isr_proporcional_sueldo varchar(1) default 'N',
    pagar_propina varchar(1) default 'N',
    ingreso_asignacion_fija varchar(1) default 'N'
);

-- The reports of each option: REPORTES names the report file (in the report folder) and
-- CARTAS lists the option's entries in order of priority.
create table if not exists REPORTES (
    opcion varchar(60) primary key,
    reporte varchar(100) not null,
    descripcion varchar(100)
);

create table if not exists CARTAS (
    opcion varchar(60) not null,
    prioridad integer not null,
    descripcion varchar(100),
    primary key (opcion, prioridad)
);

create table if not exists PAIS (
    codigo_pais varchar(10) primary key,
    descripcion varchar(100) not null
);

create table if not exists PROVINCIA (
    codigo_pais varchar(10) not null,
    codigo_provincia varchar(10) not null,
    descripcion varchar(100) not null,
    primary key (codigo_pais, codigo_provincia)
);

create table if not exists EMPRESA (
    codigo_empresa varchar(10) primary key,
    descripcion varchar(100) not null,
    razon_social varchar(100),
    patrono varchar(100),
    representante_legal varchar(100),
    tipo_empresa varchar(60),
    direccion varchar(200),
    numero_casa varchar(10),
    domicilio varchar(100),
    codigo_pais varchar(10),
    codigo_provincia varchar(10),
    municipio varchar(100),
    sector varchar(100),
    telefono varchar(20),
    fax varchar(20),
    e_mail varchar(100),
    parque varchar(100),
    ano_inicio_operaciones varchar(4),
    rnc varchar(11),
    rnl varchar(14),
    numero_registro varchar(20),
    numero_inscripcion varchar(20),
    sdss numeric(18,0) default 0,
    numero_isr varchar(20),
    capital_social numeric(18,2),
    porciento_categoria numeric(18,2),
    poliza_accidente varchar(30),
    zonafrancano varchar(1) default 'N',
    sucursal varchar(1) default 'N',
    logo bytea
);

create table if not exists PLANTA (
    codigo_empresa varchar(10) not null,
    codigo_planta varchar(10) not null,
    descripcion varchar(100) not null,
    primary key (codigo_empresa, codigo_planta)
);

create table if not exists HEADER_EMPRESA (
    codigo_empresa varchar(10) not null,
    tipo_pago varchar(3) not null,
    header varchar(5) not null,
    primary key (codigo_empresa, tipo_pago)
);

create table if not exists HEADER_PLANTA (
    codigo_empresa varchar(10) not null,
    codigo_planta varchar(10) not null,
    tipo_pago varchar(3) not null,
    header varchar(5) not null,
    primary key (codigo_empresa, codigo_planta, tipo_pago)
);

create table if not exists USUARIO (
    codigo_usuario varchar(20) primary key,
    nombre_usuario varchar(100)
);

create table if not exists TURNO (
    codigo_turno varchar(10) primary key,
    descripcion varchar(100),
    inactivar varchar(1) default 'N'
);

create sequence if not exists departamento_codigo_registro_seq;

create table if not exists DEPARTAMENTO (
    codigo_registro numeric(18,0) primary key default nextval('departamento_codigo_registro_seq'),
    codigo_empresa varchar(10) not null,
    codigo_planta varchar(10) not null,
    codigo_departamento varchar(10) not null,
    codigo_linea varchar(10) not null,
    descripcion varchar(100),
    unique (codigo_empresa, codigo_planta, codigo_departamento, codigo_linea)
);

create table if not exists USUARIO_ACCESO_DEPARTAMENTO (
    id_usuario_departamento integer generated by default as identity primary key,
    codigo_usuario varchar(20) not null,
    codigo_empresa varchar(10) not null,
    codigo_planta varchar(10) not null,
    codigo_departamento varchar(10) not null,
    codigo_linea varchar(10) not null,
    id_registro_departamento numeric(18,0)
);

create table if not exists USUARIO_ACCESO_HORARIO (
    id_usuario_turno integer generated by default as identity primary key,
    codigo_usuario varchar(20) not null,
    codigo_turno varchar(10) not null
);

-- The program's menu: systems, their main menus, and the options of each menu with their
-- access flags (S/N).
create table if not exists SISTEMAS (
    codigo_sistema varchar(20) primary key,
    descripcion varchar(100) not null,
    orden integer default 0
);

create table if not exists MENUPRINCIPAL (
    codigo_menu_principal varchar(60) primary key,
    codigo_sistema varchar(20) not null,
    descripcion varchar(100) not null,
    orden integer default 0
);

create table if not exists MENUOPCIONES (
    codigo_opcion varchar(60) primary key,
    codigo_menu_principal varchar(60) not null,
    descripcion varchar(100) not null,
    lectura varchar(1) default 'S',
    escritura varchar(1) default 'S',
    visible varchar(1) default 'S',
    orden integer default 0
);

-- ============================================================
-- Procedures
-- ============================================================

create or replace function sp_mantenimientodivision(
    modo varchar default null,
    codigo_division numeric default null,
    descripcion varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if coalesce(codigo_division, 0) = 0 then
            select coalesce(max(d.codigo_division), 0) + 1 into codigo_division from DIVISION d;
        elsif exists (select 1 from DIVISION d where d.codigo_division = codigo_division) then
            return 1;
        end if;
        insert into DIVISION (codigo_division, descripcion) values (codigo_division, descripcion);
    elsif modo = 'UPD' then
        update DIVISION d set descripcion = descripcion where d.codigo_division = codigo_division;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from DIVISION d where d.codigo_division = codigo_division;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientomoneda(
    modo varchar default null,
    codigo_moneda numeric default null,
    descripcion varchar default null,
    unidad numeric default null,
    codigo_moneda_electronica varchar default null,
    codigo_moneda_entrada varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from MONEDA m where m.codigo_moneda = codigo_moneda) then
            return 1;
        end if;
        insert into MONEDA (codigo_moneda, descripcion, unidad, codigo_moneda_electronica, codigo_moneda_entrada)
        values (codigo_moneda, descripcion, unidad, codigo_moneda_electronica, codigo_moneda_entrada);
    elsif modo = 'UPD' then
        update MONEDA m set descripcion = descripcion, unidad = unidad,
               codigo_moneda_electronica = codigo_moneda_electronica,
               codigo_moneda_entrada = codigo_moneda_entrada
         where m.codigo_moneda = codigo_moneda;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from MONEDA m where m.codigo_moneda = codigo_moneda;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientocuentabanco(
    modo varchar default null,
    numero_cuenta varchar default null,
    descripcion varchar default null,
    oficial varchar default null,
    fax varchar default null,
    referencia_1 varchar default null,
    referencia_2 varchar default null,
    formato_banco_nuevo varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from CUENTABANCO c where c.numero_cuenta = numero_cuenta) then
            return 1;
        end if;
        insert into CUENTABANCO (numero_cuenta, descripcion, oficial, fax, referencia_1, referencia_2, formato_banco_nuevo)
        values (numero_cuenta, descripcion, oficial, fax, referencia_1, referencia_2, formato_banco_nuevo);
    elsif modo = 'UPD' then
        update CUENTABANCO c set descripcion = descripcion, oficial = oficial, fax = fax,
               referencia_1 = referencia_1, referencia_2 = referencia_2,
               formato_banco_nuevo = formato_banco_nuevo
         where c.numero_cuenta = numero_cuenta;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from CUENTABANCO c where c.numero_cuenta = numero_cuenta;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientoheader(
    modo varchar default null,
    header varchar default null,
    numero_cuenta varchar default null,
    descripcion varchar default null,
    codigo_moneda numeric default null,
    formato_banco integer default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from HEADER h where h.header = header) then
            return 1;
        end if;
        insert into HEADER (header, descripcion, numero_cuenta, codigo_moneda, formato_banco)
        values (header, descripcion, numero_cuenta, codigo_moneda, coalesce(formato_banco, 0));
    elsif modo = 'UPD' then
        update HEADER h set descripcion = descripcion, numero_cuenta = numero_cuenta,
               codigo_moneda = codigo_moneda, formato_banco = coalesce(formato_banco, 0)
         where h.header = header;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from HEADER h where h.header = header;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientotipopago(
    modo varchar default null,
    tipo_pago varchar default null,
    codigo_tipo_pago varchar default null,
    descripcion varchar default null,
    cantidad_nominas integer default null,
    periodo_abrev varchar default null,
    prioridad integer default null,
    tipo_nomina varchar default null,
    impuesto_isr varchar default null,
    seguro_social varchar default null,
    afp varchar default null,
    ars varchar default null,
    aplicar_per_capita varchar default null,
    prestamos_nomina varchar default null,
    descuento_asignacion_fija varchar default null,
    ahorros varchar default null,
    prestamos_coop varchar default null,
    afp_proporcional_sueldo varchar default null,
    aplicar_diferencia_isr varchar default null,
    dias_vacaciones_calculados varchar default null,
    incluir_en_afp varchar default null,
    incluir_en_prestaciones varchar default null,
    isr_proporcional_sueldo varchar default null,
    pagar_propina varchar default null,
    ingreso_asignacion_fija varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from TIPOPAGO t where t.tipo_pago = tipo_pago) then
            return 1;
        end if;
        insert into TIPOPAGO (tipo_pago, codigo_tipo_pago, descripcion, cantidad_nominas, periodo_abrev,
               prioridad, tipo_nomina, impuesto_isr, seguro_social, afp, ars, aplicar_per_capita,
               prestamo_nomina, descuento_asignacion_fija, ahorros, prestamo_cooperativa,
               afp_proporcional_sueldo, aplicar_diferencia_isr, dias_vacaciones_calculados,
               incluir_en_afp, incluir_en_prestaciones, isr_proporcional_sueldo, pagar_propina,
               ingreso_asignacion_fija)
        values (tipo_pago, codigo_tipo_pago, descripcion, cantidad_nominas, periodo_abrev,
               prioridad, tipo_nomina, impuesto_isr, seguro_social, afp, ars, aplicar_per_capita,
               prestamos_nomina, descuento_asignacion_fija, ahorros, prestamos_coop,
               afp_proporcional_sueldo, aplicar_diferencia_isr, dias_vacaciones_calculados,
               incluir_en_afp, incluir_en_prestaciones, isr_proporcional_sueldo, pagar_propina,
               ingreso_asignacion_fija);
    elsif modo = 'UPD' then
        update TIPOPAGO t set codigo_tipo_pago = codigo_tipo_pago, descripcion = descripcion,
               cantidad_nominas = cantidad_nominas, periodo_abrev = periodo_abrev,
               prioridad = prioridad, tipo_nomina = tipo_nomina, impuesto_isr = impuesto_isr,
               seguro_social = seguro_social, afp = afp, ars = ars,
               aplicar_per_capita = aplicar_per_capita, prestamo_nomina = prestamos_nomina,
               descuento_asignacion_fija = descuento_asignacion_fija, ahorros = ahorros,
               prestamo_cooperativa = prestamos_coop,
               afp_proporcional_sueldo = afp_proporcional_sueldo,
               aplicar_diferencia_isr = aplicar_diferencia_isr,
               dias_vacaciones_calculados = dias_vacaciones_calculados,
               incluir_en_afp = incluir_en_afp, incluir_en_prestaciones = incluir_en_prestaciones,
               isr_proporcional_sueldo = isr_proporcional_sueldo, pagar_propina = pagar_propina,
               ingreso_asignacion_fija = ingreso_asignacion_fija
         where t.tipo_pago = tipo_pago;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from TIPOPAGO t where t.tipo_pago = tipo_pago;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientoheaderempresa(
    modo varchar default null,
    tipo_pago varchar default null,
    codigo_empresa varchar default null,
    header varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from HEADER_EMPRESA h
                    where h.codigo_empresa = codigo_empresa and h.tipo_pago = tipo_pago) then
            return 1;
        end if;
        insert into HEADER_EMPRESA (codigo_empresa, tipo_pago, header)
        values (codigo_empresa, tipo_pago, header);
    elsif modo = 'UPD' then
        update HEADER_EMPRESA h set header = header
         where h.codigo_empresa = codigo_empresa and h.tipo_pago = tipo_pago;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from HEADER_EMPRESA h
         where h.codigo_empresa = codigo_empresa and h.tipo_pago = tipo_pago;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientoheaderplanta(
    modo varchar default null,
    tipo_pago varchar default null,
    codigo_planta varchar default null,
    codigo_empresa varchar default null,
    header varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from HEADER_PLANTA h
                    where h.codigo_empresa = codigo_empresa and h.codigo_planta = codigo_planta
                      and h.tipo_pago = tipo_pago) then
            return 1;
        end if;
        insert into HEADER_PLANTA (codigo_empresa, codigo_planta, tipo_pago, header)
        values (codigo_empresa, codigo_planta, tipo_pago, header);
    elsif modo = 'UPD' then
        update HEADER_PLANTA h set header = header
         where h.codigo_empresa = codigo_empresa and h.codigo_planta = codigo_planta
           and h.tipo_pago = tipo_pago;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from HEADER_PLANTA h
         where h.codigo_empresa = codigo_empresa and h.codigo_planta = codigo_planta
           and h.tipo_pago = tipo_pago;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

-- Amounts arrive as the editors hold them, possibly an empty string: they are taken as text
-- and a blank one is stored as NULL.
create or replace function sp_mantenimientoempresa(
    modo varchar default null,
    codigo_empresa varchar default null,
    codigo_pais varchar default null,
    descripcion varchar default null,
    tipo_empresa varchar default null,
    rnc varchar default null,
    telefono varchar default null,
    fax varchar default null,
    numero_registro varchar default null,
    representante_legal varchar default null,
    numero_isr varchar default null,
    capital_social varchar default null,
    e_mail varchar default null,
    direccion varchar default null,
    patrono varchar default null,
    numero_inscripcion varchar default null,
    rnl varchar default null,
    municipio varchar default null,
    domicilio varchar default null,
    sector varchar default null,
    numero_casa varchar default null,
    porciento_categoria varchar default null,
    ano_inicio_operaciones varchar default null,
    poliza_accidente varchar default null,
    razon_social varchar default null,
    zonafrancano varchar default null,
    sucursal varchar default null,
    parque varchar default null,
    codigo_provincia varchar default null,
    sdss varchar default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
declare
    v_capital numeric := nullif(trim(capital_social), '')::numeric;
    v_porciento numeric := nullif(trim(porciento_categoria), '')::numeric;
    v_sdss numeric := nullif(trim(sdss), '')::numeric;
begin
    if modo = 'ADD' then
        if exists (select 1 from EMPRESA e where e.codigo_empresa = codigo_empresa) then
            return 1;
        end if;
        insert into EMPRESA (codigo_empresa, codigo_pais, descripcion, tipo_empresa, rnc, telefono,
               fax, numero_registro, representante_legal, numero_isr, capital_social, e_mail,
               direccion, patrono, numero_inscripcion, rnl, municipio, domicilio, sector,
               numero_casa, porciento_categoria, ano_inicio_operaciones, poliza_accidente,
               razon_social, zonafrancano, sucursal, parque, codigo_provincia, sdss)
        values (codigo_empresa, codigo_pais, descripcion, tipo_empresa, rnc, telefono,
               fax, numero_registro, representante_legal, numero_isr, v_capital, e_mail,
               direccion, patrono, numero_inscripcion, rnl, municipio, domicilio, sector,
               numero_casa, v_porciento, ano_inicio_operaciones, poliza_accidente,
               razon_social, coalesce(zonafrancano, 'N'), coalesce(sucursal, 'N'), parque,
               codigo_provincia, v_sdss);
    elsif modo = 'UPD' then
        update EMPRESA e set codigo_pais = codigo_pais, descripcion = descripcion,
               tipo_empresa = tipo_empresa, rnc = rnc, telefono = telefono, fax = fax,
               numero_registro = numero_registro, representante_legal = representante_legal,
               numero_isr = numero_isr, capital_social = v_capital, e_mail = e_mail,
               direccion = direccion, patrono = patrono, numero_inscripcion = numero_inscripcion,
               rnl = rnl, municipio = municipio, domicilio = domicilio, sector = sector,
               numero_casa = numero_casa, porciento_categoria = v_porciento,
               ano_inicio_operaciones = ano_inicio_operaciones,
               poliza_accidente = poliza_accidente, razon_social = razon_social,
               zonafrancano = coalesce(zonafrancano, 'N'), sucursal = coalesce(sucursal, 'N'),
               parque = parque, codigo_provincia = codigo_provincia, sdss = v_sdss
         where e.codigo_empresa = codigo_empresa;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from EMPRESA e where e.codigo_empresa = codigo_empresa;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

-- ADD and UPD/DEL of one granted department; UPD and DEL find the row by its id.
create or replace function sp_mantenimientousuarioaccesodepartamento(
    modo varchar default null,
    codigo_departamento varchar default null,
    codigo_empresa varchar default null,
    codigo_planta varchar default null,
    codigo_linea varchar default null,
    codigo_usuario varchar default null,
    id_usuario_departamento numeric default null,
    id_registro_departamento numeric default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if id_registro_departamento is null then
        select d.codigo_registro into id_registro_departamento from DEPARTAMENTO d
         where d.codigo_empresa = codigo_empresa and d.codigo_planta = codigo_planta
           and d.codigo_departamento = codigo_departamento and d.codigo_linea = codigo_linea;
    end if;
    if modo = 'ADD' then
        if exists (select 1 from USUARIO_ACCESO_DEPARTAMENTO u
                    where u.codigo_usuario = codigo_usuario and u.codigo_empresa = codigo_empresa
                      and u.codigo_planta = codigo_planta and u.codigo_departamento = codigo_departamento
                      and u.codigo_linea = codigo_linea) then
            return 1;
        end if;
        insert into USUARIO_ACCESO_DEPARTAMENTO (codigo_usuario, codigo_empresa, codigo_planta,
               codigo_departamento, codigo_linea, id_registro_departamento)
        values (codigo_usuario, codigo_empresa, codigo_planta, codigo_departamento, codigo_linea,
               id_registro_departamento);
    elsif modo = 'UPD' then
        update USUARIO_ACCESO_DEPARTAMENTO u set codigo_usuario = codigo_usuario,
               codigo_empresa = codigo_empresa, codigo_planta = codigo_planta,
               codigo_departamento = codigo_departamento, codigo_linea = codigo_linea,
               id_registro_departamento = id_registro_departamento
         where u.id_usuario_departamento = id_usuario_departamento;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from USUARIO_ACCESO_DEPARTAMENTO u
         where u.id_usuario_departamento = id_usuario_departamento;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

create or replace function sp_mantenimientousuarioaccesohorario(
    modo varchar default null,
    codigo_turno varchar default null,
    codigo_usuario varchar default null,
    id_usuario_turno numeric default null)
returns integer language plpgsql as $$
#variable_conflict use_variable
begin
    if modo = 'ADD' then
        if exists (select 1 from USUARIO_ACCESO_HORARIO u
                    where u.codigo_usuario = codigo_usuario and u.codigo_turno = codigo_turno) then
            return 1;
        end if;
        insert into USUARIO_ACCESO_HORARIO (codigo_usuario, codigo_turno)
        values (codigo_usuario, codigo_turno);
    elsif modo = 'UPD' then
        update USUARIO_ACCESO_HORARIO u set codigo_usuario = codigo_usuario, codigo_turno = codigo_turno
         where u.id_usuario_turno = id_usuario_turno;
        if not found then return 2; end if;
    elsif modo = 'DEL' then
        delete from USUARIO_ACCESO_HORARIO u where u.id_usuario_turno = id_usuario_turno;
        if not found then return 3; end if;
    end if;
    return 0;
end $$;

-- The menu tree of the menu-options screen: systems, their menus, and the menus' options.
create or replace function sp_configuracionsistemas()
returns table (codigo_sistema varchar, descripcion varchar)
language sql stable as $$
    select s.codigo_sistema, s.descripcion from SISTEMAS s order by s.orden, s.codigo_sistema
$$;

create or replace function sp_configuracionmenuprincipal()
returns table (codigo_sistema varchar, codigo_menu_principal varchar, descripcion varchar)
language sql stable as $$
    select m.codigo_sistema, m.codigo_menu_principal, m.descripcion from MENUPRINCIPAL m
     order by m.codigo_sistema, m.orden, m.codigo_menu_principal
$$;

create or replace function sp_configuracionmenuopciones()
returns table (codigo_menu_principal varchar, codigo_opcion varchar, descripcion varchar, visible varchar)
language sql stable as $$
    select o.codigo_menu_principal, o.codigo_opcion, o.descripcion, o.visible from MENUOPCIONES o
     order by o.codigo_menu_principal, o.orden, o.codigo_opcion
$$;

-- ============================================================
-- Rows that the program needs
-- ============================================================

insert into SISTEMAS (codigo_sistema, descripcion, orden) values
    ('SE', 'SETUP', 1)
on conflict do nothing;

insert into MENUPRINCIPAL (codigo_menu_principal, codigo_sistema, descripcion, orden) values
    ('SE_MnuMantenimientos', 'SE', 'MANTENIMIENTOS', 1)
on conflict do nothing;

insert into MENUOPCIONES (codigo_opcion, codigo_menu_principal, descripcion, lectura, escritura, visible, orden) values
    ('SE_MnuMantenimientosDivision', 'SE_MnuMantenimientos', 'Divisiones', 'S', 'S', 'S', 1),
    ('SE_MnuMantenimientosMoneda', 'SE_MnuMantenimientos', 'Monedas', 'S', 'S', 'S', 2),
    ('SE_MnuMantenimientosCuentaBancaria', 'SE_MnuMantenimientos', 'Cuentas Bancarias', 'S', 'S', 'S', 3),
    ('SE_MnuMantenimientosHeader', 'SE_MnuMantenimientos', 'Header', 'S', 'S', 'S', 4),
    ('SE_MnuMantenimientosTipoPago', 'SE_MnuMantenimientos', 'Tipos de Pago', 'S', 'S', 'S', 5),
    ('SE_MnuMantenimientosAsignarHeader', 'SE_MnuMantenimientos', 'Asignar Header', 'S', 'S', 'S', 6),
    ('SE_MnuMantenimientosEmpresa', 'SE_MnuMantenimientos', 'Empresas', 'S', 'S', 'S', 7),
    ('SE_MnuMantenimientosPlanta', 'SE_MnuMantenimientos', 'Plantas', 'S', 'S', 'S', 8),
    ('SE_MnuMantenimientosPais', 'SE_MnuMantenimientos', 'Países', 'S', 'S', 'S', 9),
    ('SE_MnuMantenimientosProvincia', 'SE_MnuMantenimientos', 'Provincias', 'S', 'S', 'S', 10),
    ('SE_MnuMantenimientosUsuariosLimitados', 'SE_MnuMantenimientos', 'Usuarios Limitados', 'S', 'S', 'S', 11),
    ('SE_MnuMantenimientosOpcionesMenu', 'SE_MnuMantenimientos', 'Opciones del Menú', 'S', 'S', 'S', 12)
on conflict do nothing;

-- The Tipo de Pago screen's report: the file in the report folder and its entry.
insert into REPORTES (opcion, reporte, descripcion) values
    ('Tipo Pago', 'TipoPago.rpt', 'Informe Tipos de Pago')
on conflict do nothing;

insert into CARTAS (opcion, prioridad, descripcion) values
    ('Tipo Pago', 1, 'Informe Tipos de Pago')
on conflict do nothing;
