-- Stand-in data of AccountView (a host program, not to be had here) for stubs/ScriptaAV.cs:
-- AccountView's administrations, journals per administration and journal lines, in the module's
-- database. Loaded after src/PelviTix.sql; fill the tables with your AccountView data.
USE pelvitix;

CREATE TABLE IF NOT EXISTS AV_ADMINISTRATIES (
  ADM_CODE VARCHAR(20) NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS AV_DAGBOEKEN (
  ADM_CODE VARCHAR(20) NOT NULL,
  DJ_CODE VARCHAR(20) NOT NULL,
  PRIMARY KEY (ADM_CODE, DJ_CODE)
);

CREATE TABLE IF NOT EXISTS AV_JOURNAAL (
  REGEL INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ADM_CODE VARCHAR(20) NOT NULL,
  DJ_CODE VARCHAR(20) NOT NULL,
  BLADZIJDE INT NOT NULL,
  ACCT_NR VARCHAR(20),
  AMOUNT DECIMAL(15,2),
  SUB_NR VARCHAR(20),
  TRN_DATE DATE,
  INV_NR VARCHAR(50)
);
