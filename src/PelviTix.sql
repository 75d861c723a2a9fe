-- Schema of PelviTix: the database, the app's user, the tables of branch 001 and the field table
-- ScriptaVelden that LaadStamgegevens / SaveStamgegevens2014Async use. Can be loaded again.
-- The user may use pelvitix_test too: test.sh loads this file there for the tests.
CREATE DATABASE IF NOT EXISTS pelvitix;
CREATE USER IF NOT EXISTS 'pelvitix'@'localhost' IDENTIFIED BY 'pelvitix';
CREATE USER IF NOT EXISTS 'pelvitix'@'127.0.0.1' IDENTIFIED BY 'pelvitix';
GRANT ALL PRIVILEGES ON `pelvitix%`.* TO 'pelvitix'@'localhost';
GRANT ALL PRIVILEGES ON `pelvitix%`.* TO 'pelvitix'@'127.0.0.1';
USE pelvitix;

CREATE TABLE IF NOT EXISTS JALNOVAN001JALNOVANAdministraties (
  JALNOVANAdministratieNummmer INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  JALNOVANAdministratieCode VARCHAR(20),
  JALNOVANAdministratieSorteerCode VARCHAR(10),
  JALNOVANAdministratieDirectory VARCHAR(500),
  JALNOVANAdministratieAantekening TEXT,
  JALNOVANAdministratieActief TINYINT NOT NULL DEFAULT 1,
  JALNOVANAdministratieCrediteurenRekening VARCHAR(20),
  JALNOVANAdministratieInvoerDatum DATE,
  JALNOVANAdministratieInvoerGebruiker VARCHAR(50),
  JALNOVANAdministratieInvoerComputer VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS JALNOVAN001PelviTix (
  JALNOVANFactuurNummmer INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  JALNOVANAdministratie VARCHAR(20),
  JALNOVANDagboek VARCHAR(20),
  JALNOVANDagboekBladzijde VARCHAR(20),
  JALNOVANGrootboek VARCHAR(20),
  JALNOVANProject VARCHAR(50),
  JALNOVANAantekening TEXT,
  JALNOVANAantekeningHistorie TEXT,
  JALNOVANBestandsnaam VARCHAR(500),
  JALNOVANFactuurActief TINYINT NOT NULL DEFAULT 1,
  JALNOVANGoedgekeurd TINYINT NOT NULL DEFAULT 0,
  JALNOVANGoedgekeurdDatum DATE,
  JALNOVANGoedgekeurdComputer VARCHAR(50),
  JALNOVANGoedgekeurdGebruiker VARCHAR(50),
  JALNOVANInvoerDatum DATE,
  JALNOVANInvoerComputer VARCHAR(50),
  JALNOVANInvoerGebruiker VARCHAR(50),
  JALNOVANSubNr VARCHAR(20),
  JALNOVANAmount DECIMAL(15,2),
  JALNOVANFactuurDatum DATE,
  JALNOVANFactuurNummerCrediteur VARCHAR(50),
  JALNOVANBetaalDatum DATE
);

-- Formulier, control, tabel zonder prefix en vestiging, kolom, sleutel
CREATE TABLE IF NOT EXISTS ScriptaVelden (
  VeldFormulier VARCHAR(100) NOT NULL,
  VeldControl VARCHAR(100) NOT NULL,
  VeldTabel VARCHAR(100) NOT NULL,
  VeldKolom VARCHAR(100) NOT NULL,
  VeldSleutel TINYINT NOT NULL DEFAULT 0,
  PRIMARY KEY (VeldFormulier, VeldControl)
);

REPLACE INTO ScriptaVelden VALUES
  ('FrmJALNOVANAdministratiesMaint', 'tbKeyveld', 'JALNOVANAdministraties', 'JALNOVANAdministratieNummmer', 1),
  ('FrmJALNOVANAdministratiesMaint', 'tbAdministratieCode', 'JALNOVANAdministraties', 'JALNOVANAdministratieCode', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbSorteer', 'JALNOVANAdministraties', 'JALNOVANAdministratieSorteerCode', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbAdministratieDirectory', 'JALNOVANAdministraties', 'JALNOVANAdministratieDirectory', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbAdministratieAantekening', 'JALNOVANAdministraties', 'JALNOVANAdministratieAantekening', 0),
  ('FrmJALNOVANAdministratiesMaint', 'cbJALNOVANAdministratieActief', 'JALNOVANAdministraties', 'JALNOVANAdministratieActief', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbVerzamelCrediteuren', 'JALNOVANAdministraties', 'JALNOVANAdministratieCrediteurenRekening', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbScriptaDatum', 'JALNOVANAdministraties', 'JALNOVANAdministratieInvoerDatum', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbScriptaGebruiker', 'JALNOVANAdministraties', 'JALNOVANAdministratieInvoerGebruiker', 0),
  ('FrmJALNOVANAdministratiesMaint', 'tbScriptaComputer', 'JALNOVANAdministraties', 'JALNOVANAdministratieInvoerComputer', 0),
  ('FrmPelviTix', 'tbFactuurNummer', 'PelviTix', 'JALNOVANFactuurNummmer', 1),
  ('FrmPelviTix', 'tbAdminCode', 'PelviTix', 'JALNOVANAdministratie', 0),
  ('FrmPelviTix', 'tbDagboekCode', 'PelviTix', 'JALNOVANDagboek', 0),
  ('FrmPelviTix', 'tbBladzijde', 'PelviTix', 'JALNOVANDagboekBladzijde', 0),
  ('FrmPelviTix', 'tbGrootboekNummer', 'PelviTix', 'JALNOVANGrootboek', 0),
  ('FrmPelviTix', 'tbProject', 'PelviTix', 'JALNOVANProject', 0),
  ('FrmPelviTix', 'tbAantekening', 'PelviTix', 'JALNOVANAantekening', 0),
  ('FrmPelviTix', 'tbFactuurBestand', 'PelviTix', 'JALNOVANBestandsnaam', 0),
  ('FrmPelviTix', 'cbGoedgekeurd', 'PelviTix', 'JALNOVANGoedgekeurd', 0),
  ('FrmPelviTix', 'tbGoedgekeurdDatum', 'PelviTix', 'JALNOVANGoedgekeurdDatum', 0),
  ('FrmPelviTix', 'tbGoedgekeurdComputer', 'PelviTix', 'JALNOVANGoedgekeurdComputer', 0),
  ('FrmPelviTix', 'tbGoedgekeurdGebruiker', 'PelviTix', 'JALNOVANGoedgekeurdGebruiker', 0),
  ('FrmPelviTix', 'tbIngevoerdDatum', 'PelviTix', 'JALNOVANInvoerDatum', 0),
  ('FrmPelviTix', 'tbIngevoerdComputer', 'PelviTix', 'JALNOVANInvoerComputer', 0),
  ('FrmPelviTix', 'tbIngevoerdGebruiker', 'PelviTix', 'JALNOVANInvoerGebruiker', 0);
