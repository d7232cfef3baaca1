-- Schema of the program's database. Every place value is kept per municipality; the program sums
-- the municipalities of a microrregião, mesorregião, estado or região when it reads them.

create table municipio (
    geocodigo              integer primary key,
    nome                   text    not null,
    geocodigo_microrregiao integer not null,
    nome_microrregiao      text    not null,
    geocodigo_mesorregiao  integer not null,
    nome_mesorregiao       text    not null,
    geocodigo_estado       integer not null,
    nome_estado            text    not null,
    sigla_estado           char(2) not null,
    geocodigo_regiao       integer not null,
    nome_regiao            text    not null
);

-- Accumulated deforested area (hectare) up to the year.
create table desmatamento (
    geocodigo      integer not null references municipio,
    ano            integer not null,
    area_desmatada numeric,
    primary key (geocodigo, ano)
);

-- Cattle herd (head).
create table pecuaria (
    geocodigo      integer not null references municipio,
    ano            integer not null,
    efetivo_bovino numeric,
    primary key (geocodigo, ano)
);

-- tipo follows Utilitarios.Util.TipoCultura: 0 temporária, 1 permanente.
create table cultura_agricola (
    id   uuid     primary key,
    nome text     not null unique,
    tipo smallint not null check (tipo in (0, 1))
);

-- Areas in hectare, production in tonne, value in R$ 1,000.
create table producao_agricola (
    geocodigo               integer not null references municipio,
    id_cultura              uuid    not null references cultura_agricola,
    ano                     integer not null,
    area_destinada_colheita numeric,
    area_colhida            numeric,
    producao                numeric,
    valor_monetario         numeric,
    primary key (geocodigo, id_cultura, ano)
);

-- Social vulnerability index (0 to 1).
create table ivs (
    geocodigo integer not null references municipio,
    ano       integer not null,
    ivs       numeric,
    primary key (geocodigo, ano)
);

-- cad: available water capacity of the soil (mm).
create table estacao_meteorologica (
    id        uuid    primary key,
    nome      text    not null,
    altitude  integer not null,
    geocodigo integer not null references municipio,
    tipo_solo text,
    cad       numeric
);

-- Monthly climatological water balance (mm; temp in °C): alt is the change of the stored water.
create table balanco_hidrico (
    id_estacao uuid    not null references estacao_meteorologica,
    mes        integer not null check (mes between 1 and 12),
    temp       numeric,
    prec       numeric,
    etp        numeric,
    etr        numeric,
    arm        numeric,
    def        numeric,
    exc        numeric,
    alt        numeric,
    primary key (id_estacao, mes)
);
