-- DBODMFiles2016.mdb (Passing.DBDocuments): attachments of the measuring tools and the licence row (stays empty)
CREATE TABLE Documents (ID INTEGER PRIMARY KEY AUTOINCREMENT, Toolno TEXT, Description TEXT, FileName TEXT, Datei BLOB);
CREATE TABLE FaceToFace (Mail TEXT PRIMARY KEY, Fail TEXT, Velke TEXT, NoC TEXT);
