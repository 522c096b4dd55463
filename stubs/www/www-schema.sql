-- Stand-in for the web site's database of the bookings portal (MySQL on the site's server), which
-- ustawieniaWwwSynchronizacja.cs fills: the database, user and password its connection string names, and the two
-- tables with the columns it writes (bookings: rezerwacje(); published vehicles: pojazdy()). Idempotent.
CREATE DATABASE IF NOT EXISTS `DATABASE_NAME` CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
CREATE USER IF NOT EXISTS 'DB_USER'@'%' IDENTIFIED BY 'DB_PASSWORD';
GRANT SELECT, INSERT, UPDATE, DELETE ON `DATABASE_NAME`.* TO 'DB_USER'@'%';
USE `DATABASE_NAME`;

-- one row a booking (and its additional bookings, rez_idOjca), keyed by rez_id and the office's site id rez_nipId
CREATE TABLE IF NOT EXISTS `zl_pojazdyRezerwacja` (
  `rez_id` bigint NOT NULL,
  `rez_idOjca` bigint NULL,
  `rez_nipId` varchar(50) NOT NULL,
  `rez_oddzial` varchar(100) NULL,
  `rez_przeznaczenie` varchar(100) NULL,
  `rez_pojid` bigint NULL,
  `rez_start` bigint NULL,
  `rez_stop` bigint NULL,
  PRIMARY KEY (`rez_id`, `rez_nipId`)
);

-- one row a vehicle published on the site, keyed by poj_id and the office's site id poj_nipId
CREATE TABLE IF NOT EXISTS `zl_pojazdy` (
  `poj_id` bigint NOT NULL,
  `poj_symbol` varchar(255) NULL,
  `poj_nipId` varchar(50) NOT NULL,
  `poj_oddzial` varchar(100) NULL,
  `poj_przeznaczenie` varchar(100) NULL,
  `poj_nrrej` varchar(255) NULL,
  `poj_marka` varchar(255) NULL,
  `poj_model` varchar(255) NULL,
  `poj_paliwo` varchar(255) NULL,
  `poj_dtprodukcja` varchar(255) NULL,
  `poj_pojemnosc` varchar(255) NULL,
  `poj_moc` varchar(255) NULL,
  `poj_osob` varchar(255) NULL,
  `poj_rodzaj` varchar(255) NULL,
  `poj_nadwozie` varchar(255) NULL,
  `poj_OpisWWW` text NULL,
  `poj_w1` text NULL,
  `poj_w2` text NULL,
  `poj_w3` text NULL,
  `poj_w4` text NULL,
  `poj_cenaBrutto` decimal(18,4) NULL,
  `poj_cenaBruttoGodz` decimal(18,4) NULL,
  `poj_email` varchar(255) NULL,
  PRIMARY KEY (`poj_id`, `poj_nipId`)
);
