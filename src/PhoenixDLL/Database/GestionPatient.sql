-- GestionPatient: the suite's database. The build makes GestionPatient.mdb (an SQLite file) from
-- this script beside the program when none is there.
-- Integers and dates read back as Jet gives them (Int32, DateTime); dates are stored as
-- 'yyyy-MM-dd HH:mm:ss'.

CREATE TABLE Medecin (
    ID_Medecin INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL,
    Prenom TEXT NOT NULL DEFAULT ''
);

CREATE TABLE Mutuelle (
    ID_Mutuelle INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL
);

CREATE TABLE Reputation (
    ID_Reputation INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL
);

CREATE TABLE TypeMedicament (
    ID_TypeMedicament INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL
);

CREATE TABLE Medicament (
    ID_Medicament INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL,
    ID_TypeMedicament INT NOT NULL DEFAULT 0
);

-- Sexe: 'H' (homme) or 'F' (femme). ID_Medecin, ID_Mutuelle, ID_Reputation: 0 for none.
CREATE TABLE Patient (
    ID_Patient INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom TEXT NOT NULL,
    Prenom TEXT NOT NULL DEFAULT '',
    DateNaissance DATETIME,
    Sexe TEXT NOT NULL DEFAULT 'F',
    ID_Medecin INT NOT NULL DEFAULT 0,
    ID_Mutuelle INT NOT NULL DEFAULT 0,
    ID_Reputation INT NOT NULL DEFAULT 0,
    FicheMedicale TEXT NOT NULL DEFAULT '',
    Biodynamics TEXT NOT NULL DEFAULT '',
    HE TEXT NOT NULL DEFAULT '',
    Kinergetique TEXT NOT NULL DEFAULT '',
    FICHE_SUPPL_1 TEXT NOT NULL DEFAULT '',
    FICHE_SUPPL_2 TEXT NOT NULL DEFAULT '',
    FICHE_SUPPL_3 TEXT NOT NULL DEFAULT '',
    FICHE_SUPPL_4 TEXT NOT NULL DEFAULT '',
    MAJ DATETIME
);

-- The fields of MeetingRow.
CREATE TABLE RendezVous (
    ID_RendezVous INTEGER PRIMARY KEY AUTOINCREMENT,
    Titre TEXT NOT NULL DEFAULT '',
    Message TEXT NOT NULL DEFAULT '',
    DateDebut DATETIME NOT NULL,
    DateFin DATETIME NOT NULL,
    ID_Patient INT NOT NULL DEFAULT 0,
    Honoraire INT NOT NULL DEFAULT 0
);

-- The saved queries, kept in the database as Access keeps them. ?N is the N-th parameter in the
-- order the query declares them.
CREATE TABLE SavedQuery (
    Name TEXT PRIMARY KEY,
    Query TEXT NOT NULL
);

INSERT INTO SavedQuery (Name, Query) VALUES ('UPDATE_FicheMedicale',
    'UPDATE Patient SET FicheMedicale = ?2, Biodynamics = ?3, HE = ?4, Kinergetique = ?5, FICHE_SUPPL_1 = ?6, FICHE_SUPPL_2 = ?7, FICHE_SUPPL_3 = ?8, FICHE_SUPPL_4 = ?9, MAJ = ?10 WHERE ID_Patient = ?1');
INSERT INTO SavedQuery (Name, Query) VALUES ('COUNT_FicheSupp1', 'SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_1 <> ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('COUNT_FicheSupp2', 'SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_2 <> ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('COUNT_FicheSupp3', 'SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_3 <> ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('COUNT_FicheSupp4', 'SELECT COUNT(*) FROM Patient WHERE FICHE_SUPPL_4 <> ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('CLEAR_FicheSupp1', 'UPDATE Patient SET FICHE_SUPPL_1 = ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('CLEAR_FicheSupp2', 'UPDATE Patient SET FICHE_SUPPL_2 = ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('CLEAR_FicheSupp3', 'UPDATE Patient SET FICHE_SUPPL_3 = ''''');
INSERT INTO SavedQuery (Name, Query) VALUES ('CLEAR_FicheSupp4', 'UPDATE Patient SET FICHE_SUPPL_4 = ''''');
