-- The tables of a Money S3 agenda (<Ext>.db) that LCS3View reads, as the data library stand-in serves them.
-- Declared types give the column types: INTEGER, BIGINT, DECIMAL, BOOLEAN, DATE, TIME, DATETIME, GUID, VARCHAR(n).
CREATE TABLE Years (Year INTEGER, DateFrom DATE, DateTo DATE, Rights INTEGER, Ext VARCHAR(3));
CREATE TABLE win_api_settings (application VARCHAR(50), "key" VARCHAR(50), value VARCHAR(255), id_win_api_register INTEGER);
