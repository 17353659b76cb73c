-- ActionLog.mdb (Passing.DBActionLog): what was changed, by whom; all text
CREATE TABLE Prueflinge (ID INTEGER PRIMARY KEY AUTOINCREMENT, Aktion TEXT, Wer TEXT, SNAktuell TEXT, Bezeichnung TEXT,
  Seriennummer TEXT, Lehre TEXT, Nennmass TEXT, Status TEXT, [FälligAm] TEXT, Lagerort TEXT, VerliehenAn TEXT,
  MitnahmeAm TEXT, [RückgabeAm] TEXT, Notiz TEXT);
CREATE TABLE Spezialwerkzeuge (ID INTEGER PRIMARY KEY AUTOINCREMENT, Aktion TEXT, Wer TEXT, SNAktuell TEXT,
  Werkzeugnummer TEXT, Bezeichnung TEXT, Baureihe TEXT, Bestand TEXT, Lagerort TEXT, Geaendert TEXT, Notiz TEXT, SPB TEXT);
CREATE TABLE Versandanweisung (ID INTEGER PRIMARY KEY AUTOINCREMENT, Aktion TEXT, Wer TEXT, VA TEXT, Nachname TEXT, Auftrag TEXT);
CREATE TABLE Benutzer (ID INTEGER PRIMARY KEY AUTOINCREMENT, Aktion TEXT, Wer TEXT, Current_User TEXT, Personalnr_User TEXT,
  Mandant_User TEXT, Schuessel_User TEXT);
CREATE TABLE Dokumente (ID INTEGER PRIMARY KEY AUTOINCREMENT, Aktion TEXT, Wer TEXT, SN_Doku TEXT, Description_Doku TEXT,
  FileName_Doku TEXT);
