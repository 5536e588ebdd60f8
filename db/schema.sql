-- The tables that the speeding and route checks and the infraction listing read and write.
-- db/setup.sh loads this file into a new database.

CREATE TABLE tipoinfraccao (
    tipoinfraccaoid integer PRIMARY KEY,
    designacao varchar(100) NOT NULL
);
INSERT INTO tipoinfraccao VALUES (1, 'Excesso de velocidade'), (2, 'Fora de rota');

-- The stage's main route, one row per point; consecutive posicaoids make a segment.
CREATE TABLE rota (
    provaid integer NOT NULL,
    etapaid integer NOT NULL,
    posicaoid integer NOT NULL,
    latitude double precision NOT NULL,
    longitude double precision NOT NULL,
    PRIMARY KEY (provaid, etapaid, posicaoid)
);

-- The vehicles' GPS records; velocidade in km/h.
CREATE TABLE rotagps (
    pk_id serial PRIMARY KEY,
    provaid integer NOT NULL,
    etapaid integer NOT NULL,
    veiculoid integer NOT NULL,
    latitude double precision NOT NULL,
    longitude double precision NOT NULL,
    velocidade integer NOT NULL,
    data timestamp NOT NULL
);
CREATE INDEX ON rotagps (provaid, etapaid, veiculoid, data);

-- A radar zone covers the route points posicaoinicio..posicaofim; velocidadezona in km/h.
CREATE TABLE zonaradar (
    zonaid serial PRIMARY KEY,
    provaid integer NOT NULL,
    etapaid integer NOT NULL,
    zonanome varchar(100) NOT NULL,
    posicaoinicio integer NOT NULL,
    posicaofim integer NOT NULL,
    velocidadezona integer NOT NULL
);

-- tipo 'E': an exclusion marker, whose GPS points are not checked; tipo 'C': a checkpoint that
-- the vehicle must reach. raio in metres.
CREATE TABLE marco (
    marcoid serial PRIMARY KEY,
    provaid integer NOT NULL,
    etapaid integer NOT NULL,
    tipo char(1) NOT NULL,
    latitude double precision NOT NULL,
    longitude double precision NOT NULL,
    raio integer NOT NULL
);

-- zonaid holds the route posicaoid where the infraction was found; rotaid the GPS record.
CREATE TABLE infraccao (
    infraccaoid serial PRIMARY KEY,
    provaid integer NOT NULL,
    etapaid integer NOT NULL,
    veiculoid integer NOT NULL,
    tipoinfraccao integer NOT NULL REFERENCES tipoinfraccao,
    zonaid integer NOT NULL,
    velocidade integer NOT NULL,
    rotaid integer NOT NULL,
    distancia double precision NOT NULL,
    penalizacao integer NOT NULL
);
