-- Benutzer2014A.mdb (Passing.DBPfadMandant): users and the login log
CREATE TABLE Users (ID INTEGER PRIMARY KEY AUTOINCREMENT, Benutzer TEXT, Schluessel INTEGER);
CREATE TABLE LogFile (ID INTEGER PRIMARY KEY AUTOINCREMENT, Nutzer TEXT, Aktion TEXT, Datum TEXT, Zeit TEXT);
