-- The tests' own rows: 1 has full data, 2 a feminine title, a prepa cycle without a dash and an
-- exam in September, 3 no exam date, 4 a single cycle.
INSERT INTO carrera VALUES ('021', 'Licenciatura en Física', 'Licenciado en Física', 'Licenciada en Física');

INSERT INTO alumno VALUES
    (1, 2009, '021', 2006, 'Juan Pérez Ruiz', 'peru900101hslrzn01', 'M', 'Preparatoria Central', 'Campus Norte', '2003-2004', '2005-2006', 'Zacatecas', '2010-06-15'),
    (2, 2009, '021', 2006, 'Ana Gómez Luna', 'GOLA900101MSLMNN02', 'F', 'Prepa Sur', 'Campus Sur', '2003-2004', '2006', 'Jalisco', '2011-09-20'),
    (3, 2009, '021', 2006, 'Luis Mora Díaz', 'MODL900101HSLRZS03', 'M', 'Prepa Sur', 'Campus Sur', '2003-2004', '2005-2006', 'Jalisco', NULL),
    (4, 2009, '021', 2006, 'Eva Ríos Soto', 'RISE900101MSLSTV04', 'F', 'Prepa Sur', 'Campus Sur', '2003-2004', '2005-2006', 'Jalisco', '2010-06-15');

INSERT INTO ciclo_alumno VALUES
    (1, 2009, '021', 2006, '2011-2012'),
    (1, 2009, '021', 2006, '2009-2010'),
    (1, 2009, '021', 2006, '2012-2013'),
    (1, 2009, '021', 2006, '2010-2011'),
    (2, 2009, '021', 2006, '2009-2010'),
    (2, 2009, '021', 2006, '2010-2011'),
    (3, 2009, '021', 2006, '2009-2010'),
    (3, 2009, '021', 2006, '2010-2011'),
    (4, 2009, '021', 2006, '2009-2010');

INSERT INTO facultad VALUES ('Facultad de Ciencias');

INSERT INTO autoridad VALUES
    (5, 'Pedro Ortiz Vega', current_date - 3000, current_date - 1),
    (5, 'Rosa Núñez Paz', current_date, NULL),
    (2, 'Hugo Lara Cruz', current_date - 500, current_date + 500);
