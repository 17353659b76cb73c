-- RBToolstewardV2014Deu.mdb (Passing.DBPfadTools): tools, stock, shipping instructions, withdrawals.
-- Dates are culture text; column order is read by number in the code (Spezialwerkzeuge [0] [3] [4],
-- VersandAnweisung [13], Werkzeugentnahme [0]..[10]).
CREATE TABLE [Meßwerkzeuge] (ID INTEGER PRIMARY KEY AUTOINCREMENT, Bezeichnung TEXT, Werkzeugnummer TEXT, Lehre TEXT,
  [Nennmaß] TEXT, Status TEXT, [Fällig am] TEXT, Lagerort TEXT, [Verliehen an] TEXT, Mitnahme TEXT, [Rückgabe] TEXT, Notiz TEXT);
CREATE TABLE Spezialwerkzeuge (Bezeichnung TEXT, Werkzeugnummer TEXT PRIMARY KEY, Baureihe TEXT, Bestand TEXT,
  Lagerort TEXT, Preis TEXT, Notiz TEXT, SBB TEXT);
CREATE TABLE VersandAnweisung (Werkzeugnummer TEXT, Bezeichnung TEXT, [Stückzahl] TEXT, VerfuegbareStueckzahl TEXT,
  RestBestand TEXT, Lagerort TEXT, PosTyp TEXT, Notiz TEXT, Nachname TEXT, Baustelle TEXT, Baureihe TEXT, User TEXT,
  Datum TEXT, VANummer TEXT, ID INTEGER PRIMARY KEY AUTOINCREMENT, Pos TEXT, Incoterms TEXT, Ort TEXT, Frachtbrief TEXT,
  Versandbed TEXT, Versandart TEXT, Adresse TEXT, FeldA TEXT, FeldB TEXT, Gebucht BOOLEAN);
CREATE TABLE Werkzeugentnahme (Nachname TEXT, Baustelle TEXT, Mitnahme TEXT, Bezeichnung TEXT, [Rückgabe] TEXT,
  Werkzeugnummer TEXT, Transaktion TEXT, Lagerort TEXT, [Stückzahl] TEXT, Notiz TEXT, ID TEXT PRIMARY KEY, VANummer TEXT);
CREATE TABLE Intro (ID INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE PicPfad (ID INTEGER PRIMARY KEY AUTOINCREMENT, Pfad TEXT);
