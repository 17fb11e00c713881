-- The sample data path of the README's start: run in the Data folder against Mon3.db.
INSERT INTO Users VALUES ('{6F1C2A4E-5B7D-4C1A-9E3F-2D8B7A6C5E41}', 1, 'Jana Novakova', 'Default', 'Sample user',
    '41242b9fae56fad4e6e77dfe33cb18d1c3fc583f988cf25ef9f2d9be0d440bbb', 'LCS3View');
INSERT INTO UserRights VALUES (1, 'Agendas', 'Read');
INSERT INTO Agendas VALUES ('S3A', 'Sample Trading s.r.o.');
ATTACH 'S3A.db' AS agenda;
INSERT INTO agenda.Years VALUES (2025, '2025-01-01', '2025-12-31', 2, '025'), (2026, '2026-01-01', '2026-12-31', 2, '026');
