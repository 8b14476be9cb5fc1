-- The school database: teachers (profes), their enrolments (matricules) and the pupils (alumnes).
DROP DATABASE IF EXISTS jalvovo;
CREATE DATABASE jalvovo;
USE jalvovo;

CREATE TABLE profes (
  nom_profe VARCHAR(40) PRIMARY KEY
);

CREATE TABLE matricules (
  nom_profe VARCHAR(40) NOT NULL
);

CREATE TABLE alumnes (
  num_matri INT AUTO_INCREMENT PRIMARY KEY,
  nom_alu VARCHAR(40) NOT NULL,
  edat INT NOT NULL,
  curs VARCHAR(20) NOT NULL
);

INSERT INTO profes (nom_profe) VALUES ('Jordi'), ('Laia'), ('Oriol');

INSERT INTO matricules (nom_profe) VALUES ('Jordi'), ('Jordi'), ('Laia'), ('Oriol');

INSERT INTO alumnes (nom_alu, edat, curs) VALUES
  ('Arnau', 17, 'DAI1'),
  ('Berta', 18, 'DAI1'),
  ('Carles', 19, 'DAI2');
