-- The library database: members (personas), material, their reservations and loans.
DROP DATABASE IF EXISTS biblioteca;
CREATE DATABASE biblioteca;
USE biblioteca;

CREATE TABLE personas (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  DNI VARCHAR(9) NOT NULL,
  Usuario VARCHAR(20) NOT NULL,
  Nombre VARCHAR(40) NOT NULL,
  1_Apellido VARCHAR(40) NOT NULL,
  Fecha_Nacimiento DATE NOT NULL
);

CREATE TABLE material (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ISBN VARCHAR(13) NOT NULL,
  Titulo VARCHAR(80) NOT NULL
);

CREATE TABLE reservas (
  id_usuario INT NOT NULL,
  id_material INT NOT NULL,
  PRIMARY KEY (id_usuario, id_material)
);

-- One loan of a material to a member: lending the same pair twice fails.
CREATE TABLE prestamos (
  id_usuario INT NOT NULL,
  id_material INT NOT NULL,
  PRIMARY KEY (id_usuario, id_material)
);

INSERT INTO personas (DNI, Usuario, Nombre, 1_Apellido, Fecha_Nacimiento) VALUES
  ('11111111A', 'agarcia', 'Anna', 'Garcia', '1990-03-14'),
  ('22222222B', 'pmarti', 'Pere', 'Marti', '1985-11-02'),
  ('33333333C', 'mpuig', 'Marta', 'Puig', '2001-07-25'),
  ('44444444D', 'jsoler', 'Joan', 'Soler', '1978-01-30');

INSERT INTO material (ISBN, Titulo) VALUES
  ('8420471836', 'Cien anys de solitud'),
  ('8497592204', 'La plaça del Diamant'),
  ('8433920650', 'El nom de la rosa'),
  ('8408043641', 'Mirall trencat');

INSERT INTO reservas (id_usuario, id_material) VALUES
  (1, 1), (1, 2), (2, 3), (3, 1), (3, 4);

INSERT INTO prestamos (id_usuario, id_material) VALUES
  (3, 4);
