-- The program's tables of a Money S3 data path (Mon3.db), as the data library stand-in reads them.
-- Users.Application names the application (LoadDLL's AppName) that logs in as that user;
-- Password holds the stored form that PTranslatePassword makes ('' for no password).
CREATE TABLE Users (GUID TEXT, ID INTEGER, Name TEXT, ConfigName TEXT, Note TEXT, Password TEXT, Application TEXT);
CREATE TABLE UserRights (UserID INTEGER, RightName TEXT, RightValue TEXT);
CREATE TABLE Agendas (Ext TEXT, Name TEXT);
