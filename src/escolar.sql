-- The escolar database, with the tables that the adapters of escolarDataSet read.
CREATE TABLE carrera (
    clave_carrera text PRIMARY KEY,
    nombre text NOT NULL,
    titulo_masculino text NOT NULL,
    titulo_femenino text NOT NULL
);

CREATE TABLE alumno (
    clave_unica numeric NOT NULL,
    generacion numeric NOT NULL,
    clave_carrera text NOT NULL,
    clave_plan_estudios numeric NOT NULL,
    nombre_alumno text NOT NULL,
    curp text,
    sexo text,
    preparatoria text,
    plantel_campus text,
    prepa_ciclo_inicio text,
    prepa_ciclo_final text,
    estado_prepa text,
    fecha_examen_profesional date,
    PRIMARY KEY (clave_unica, generacion, clave_carrera, clave_plan_estudios)
);

CREATE TABLE ciclo_alumno (
    clave_unica numeric NOT NULL,
    generacion numeric NOT NULL,
    clave_carrera text NOT NULL,
    clave_plan_estudios numeric NOT NULL,
    clave_ciclo_escolar text NOT NULL
);

CREATE TABLE facultad (
    nombre text NOT NULL
);

CREATE TABLE autoridad (
    id_autoridad_cargo integer NOT NULL,
    nombre_autoridad text NOT NULL,
    fecha_inicio date NOT NULL,
    fecha_fin date
);
