-- Example data for the PostgreSQL database that stands in for the school's SQL Server: the
-- student that Program.cs names, one faculty, and the officials in office today and one former.
INSERT INTO carrera VALUES ('021', 'Ingeniería en Computación', 'Ingeniero en Computación', 'Ingeniera en Computación');

INSERT INTO alumno VALUES (159509, 2009, '021', 2006, 'María Fernanda López Hernández', 'LOHM910315MSPPRR04', 'F',
    'Preparatoria Núm. 1', 'Plantel Centro', '2005-2006', '2007-2008', 'San Luis Potosí', '2014-09-26');

INSERT INTO ciclo_alumno VALUES
    (159509, 2009, '021', 2006, '2009-2010'),
    (159509, 2009, '021', 2006, '2010-2011'),
    (159509, 2009, '021', 2006, '2011-2012'),
    (159509, 2009, '021', 2006, '2012-2013');

INSERT INTO facultad VALUES ('Facultad de Ingeniería');

INSERT INTO autoridad VALUES
    (5, 'Roberto Salinas Méndez', current_date - 1000, NULL),
    (2, 'Laura Ibarra Castillo', current_date - 1000, NULL),
    (5, 'Jorge Treviño Luna', current_date - 3000, current_date - 1001);
