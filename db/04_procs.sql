-- Stored procedures the code calls through DbSession.FromProc (parameter names as the callers give them, without '@').
SET sql_mode = 'MSSQL';
DELIMITER //
-- PageView (AdminTools.GetBatch, mysql branch): page PageCurrentIndex (from 1) of PageSize rows of
-- SELECT SelectFields FROM tbname WHERE SQLWhere ORDER BY FieldOrder; PageCount gets the number of rows matching
-- SQLWhere, which GetBatch hands on as the record count. A SQLWhere that begins with "and" (as BasePage builds it)
-- has that word dropped.
CREATE OR REPLACE PROCEDURE PageView(tbname varchar(255), SelectFields longtext, SQLWhere longtext, FieldOrder longtext,
  PageSize int, PageCurrentIndex int, OUT PageCount int)
BEGIN
  DECLARE w longtext DEFAULT IF(TRIM(IFNULL(SQLWhere, '')) = '', '', CONCAT(' WHERE ', REGEXP_REPLACE(SQLWhere, '(?i)^[[:space:]]*and[[:space:]]', '')));
  SET @pv_sql = CONCAT('SELECT COUNT(*) INTO @pv_count FROM ', tbname, w);
  PREPARE pv FROM @pv_sql; EXECUTE pv; DEALLOCATE PREPARE pv;
  SET PageCount = @pv_count;
  SET @pv_sql = CONCAT('SELECT ', SelectFields, ' FROM ', tbname, w,
    IF(TRIM(IFNULL(FieldOrder, '')) = '', '', CONCAT(' ORDER BY ', FieldOrder)),
    ' LIMIT ', (GREATEST(PageCurrentIndex, 1) - 1) * PageSize, ', ', PageSize);
  PREPARE pv FROM @pv_sql; EXECUTE pv; DEALLOCATE PREPARE pv;
END //
-- sp_GetDocID: the next number of the counter PreName in tbDocID (1 for a new one), returned after the prefix,
-- e.g. GUEST1, GUEST2.
CREATE OR REPLACE PROCEDURE sp_GetDocID(PreName varchar(50))
BEGIN
  INSERT INTO tbDocID (PreName, ID) VALUES (PreName, LAST_INSERT_ID(1))
    ON DUPLICATE KEY UPDATE ID = LAST_INSERT_ID(tbDocID.ID + 1);
  SELECT CONCAT(PreName, LAST_INSERT_ID()) AS DocID;
END //
-- pr_CreateCardSn: a card serial not yet in tbCard: the card type prefix, the value prefix and 8 random digits.
CREATE OR REPLACE PROCEDURE pr_CreateCardSn(CardPreID varchar(50), CardValuePreID varchar(50))
BEGIN
  DECLARE v_sn varchar(120);
  REPEAT SET v_sn = CONCAT(CardPreID, CardValuePreID, LPAD(FLOOR(RAND() * 100000000), 8, '0'));
  UNTIL NOT EXISTS (SELECT 1 FROM tbCard c WHERE c.SN = v_sn) END REPEAT;
  SELECT v_sn AS SN;
END //
-- pr_CreateSingleChitCard: issues one card of type CardColumnID with a new serial (as pr_CreateCardSn) and an
-- 8-digit password, and logs the issue with AdminRemark in tbCardPostingLog.
CREATE OR REPLACE PROCEDURE pr_CreateSingleChitCard(CardPrefix varchar(50), CardValuePrefix varchar(50), CardColumnID int,
  Owner varchar(255), Locked bool, AdminRemark text)
BEGIN
  DECLARE v_sn varchar(120);
  REPEAT SET v_sn = CONCAT(CardPrefix, CardValuePrefix, LPAD(FLOOR(RAND() * 100000000), 8, '0'));
  UNTIL NOT EXISTS (SELECT 1 FROM tbCard c WHERE c.SN = v_sn) END REPEAT;
  INSERT INTO tbCard (SN, ColumnID, Password, OrderNo, Owner, UserName, MPhone, `Lock`, OrderID, Enable, InputTime)
    VALUES (v_sn, CardColumnID, LPAD(FLOOR(RAND() * 100000000), 8, '0'), '', Owner, '', '', Locked, 0, 1, NOW());
  INSERT INTO tbCardPostingLog (CardNo, UserName, AdminRemark, OrderID, Enable, InputTime)
    VALUES (v_sn, Owner, AdminRemark, 0, 1, NOW());
END //
DELIMITER ;
