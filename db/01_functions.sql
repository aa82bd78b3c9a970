-- MariaDB schema for the site (MariaDB 10.11). Load every db/*.sql in name order into one database of any name,
-- e.g. `for f in db/*.sql; do mysql ixtezo < $f; done`; loading again keeps the data (IF NOT EXISTS / OR REPLACE).
-- 01 functions for the T-SQL built-ins the code's SQL calls, 02 the tables of the tb* entities, 03 the VW_* views,
-- 04 the stored procedures the code calls. The code's SQL names tables in any letter case (vw_product, tborderdetail,
-- VW_AD, "vw_" + type), as SQL Server allows: run the server with lower_case_table_names=1 (in [mysqld], set before the
-- database is created). Routines are created under sql_mode MSSQL, the mode the data layer sets on its connections.
ALTER DATABASE CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
SET sql_mode = 'MSSQL';
DELIMITER //
-- GETDATE(): the current date and time.
CREATE OR REPLACE FUNCTION getdate() RETURNS datetime NOT DETERMINISTIC RETURN NOW() //
-- NEWID(): a new random GUID, so ORDER BY newid() gives a random order (UUID() counts up, so it is only hashed in).
CREATE OR REPLACE FUNCTION newid() RETURNS char(36) NOT DETERMINISTIC
RETURN INSERT(INSERT(INSERT(INSERT(MD5(CONCAT(UUID(), RAND())), 21, 0, '-'), 17, 0, '-'), 13, 0, '-'), 9, 0, '-') //
-- CHARINDEX(find, search, start): 1-based position of find in search at or after start (below 1 counts as 1), else 0.
-- A stored function has a fixed number of arguments: this is the 3-argument form the code uses most.
CREATE OR REPLACE FUNCTION charindex(f longtext, s longtext, st int) RETURNS int DETERMINISTIC
RETURN LOCATE(f, s, GREATEST(st, 1)) //
-- LEN(s): the number of characters, trailing spaces not counted.
CREATE OR REPLACE FUNCTION len(s longtext) RETURNS int DETERMINISTIC RETURN CHAR_LENGTH(RTRIM(s)) //
-- OBJECT_ID(name): the id of a table or view of this database, NULL if there is none; dbo.SysObjects (db/load.sh)
-- lists the same ids.
CREATE OR REPLACE FUNCTION object_id(n varchar(255)) RETURNS bigint READS SQL DATA
RETURN (SELECT CRC32(LOWER(TABLE_NAME)) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = n) //
DELIMITER ;
