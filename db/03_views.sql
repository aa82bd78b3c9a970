-- Views: one per VW_* entity; columns are exactly the entity's fields, in its order.
-- sid is the tree path of a row: the IDs from the root down, each padded to 4 digits, joined by ','.
-- ReName is the title indented by tree level; PageURL/MPageURL is URL when set, else FirstPage/MobilePage.

CREATE OR REPLACE VIEW `VW_AdColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbAdColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbAdColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbAdColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbAdColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Ad` AS
SELECT
  a.`ID`, a.`KeyName`, a.`Title`, a.`ColumnID`, a.`Photo`, a.`PhotoName`, a.`PhotoPath`, a.`Width`, a.`Height`,
  a.`URL`, a.`JS`, a.`shortDesc`, a.`Hits`, a.`StartDate`, a.`EndDate`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`, c.ReName AS `ReName`, c.sid AS `SID`,
  CASE WHEN a.StartDate < NOW() AND a.EndDate > NOW() THEN 1 ELSE 0 END AS `isShow`,
  CASE WHEN a.EndDate < NOW() THEN 1 ELSE 0 END AS `Alert`
FROM `tbAd` a JOIN `VW_AdColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_AgentColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbAgentColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbAgentColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbAgentColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`TitleKeyword`, a.`DefaultTag`, a.`PhotoName`, a.`PhotoPath`, a.`ShowDetail`, a.`ShortDesc`, a.`URL`,
  a.`OrderID`, a.`Enable`, a.`IsOpen`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`,
  a.`MParsePage`, a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`,
  a.`MsgProductIDs`, a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Authority`, a.`Icon`, a.`isShowIntroduction`, a.`ShowType`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbAgent` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbAgentColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbAgentColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Agent` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Authord`, a.`Editor`, a.`Reffer`, a.`URL`, a.`OpenMethod`, a.`Tag`, a.`Delay`,
  a.`Hits`, a.`CmdNum`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`, a.`PhotoName`,
  a.`PhotoPath`, a.`FirstPage`, a.`OtherPages`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`ShortDesc`,
  a.`Content`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Authority`, a.`Enable`, a.`ShowTime`,
  a.`InputTime`, a.`OrderID`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`MContent`, a.`PageModel`,
  a.`ShortTitle`, a.`AuthorURL`, a.`EditorURL`, a.`RefferURL`, a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`MsgProductIDs`,
  a.`MsgNewsIDs`, a.`ModelType`, a.`isDelete`, a.`CustomFields01`, a.`CustomFields02`, a.`DeleteTime`,
  c.Title AS `ColumnName`, c.ReName AS `ColumnReName`, c.sid AS `sid`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbAgent` a JOIN `VW_AgentColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_Card` AS
SELECT
  a.`ID`, a.`SN`, a.`ColumnID`, a.`Password`, a.`OrderNo`, a.`Owner`, a.`UserName`, a.`MPhone`, a.`Lock`,
  a.`ActiveTime`, a.`OrderID`, a.`Enable`, a.`InputTime`, c.Title AS `ColumnName`, c.FromDate AS `FromDate`,
  c.ToDate AS `ToDate`, c.Enable AS `CEnable`, c.CardValue AS `CardValue`
FROM `tbCard` a JOIN `tbCardColunm` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_DownloadColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbDownloadColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbDownloadColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbDownloadColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`TitleKeyword`, a.`DefaultTag`, a.`PhotoName`, a.`PhotoPath`, a.`ShowDetail`, a.`ShortDesc`, a.`URL`,
  a.`OrderID`, a.`Enable`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`, a.`MParsePage`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`, a.`MsgNewsIDs`,
  a.`MsgProductIDs`, a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Authority`, a.`Icon`, a.`isShowIntroduction`, a.`ShowType`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbDownload` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, '' AS `ParentName`
FROM `tbDownloadColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Download` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`,
  a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`, a.`PhotoPath`,
  a.`VideoKey`, a.`OtherPhotos`, a.`DownloadURL`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`ShortDesc`, a.`Content`, a.`CmdNum`,
  a.`Hits`, a.`isCommend`, a.`isBest`, a.`isHot`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`,
  a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`, a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`,
  a.`BannerURL`, a.`BannerHeight`, a.`MsgProductIDs`, a.`MsgNewsIDs`, a.`ModelType`, a.`isDelete`, a.`DeleteTime`,
  a.`CustomFields01`, a.`CustomFields02`, a.`MobilePage`, c.Title AS `ColumnName`, c.ReName AS `ColumnReName`,
  c.sid AS `sid`, CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbDownload` a JOIN `VW_DownloadColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_DownloadAttributeColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbDownloadAttributeColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbDownloadAttributeColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbDownloadAttributeColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`ControlType`, a.`ValueList`, a.`OrderID`, a.`Enable`,
  a.`InputTime`, a.`isTop`, a.`isCommend`, a.`ShowMode`, a.`ShowHelp`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbDownloadAttributeColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_DownloadAttributeValue` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbDownloadAttributeValue` r WHERE NOT EXISTS (SELECT 1 FROM `tbDownloadAttributeValue` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbDownloadAttributeValue` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`SmallPhotoPath`, a.`SmallPhotoName`, a.`OrderID`, a.`Enable`,
  a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbDownloadAttributeValue` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_DownloadLog` AS
SELECT
  a.`ID`, a.`UserID`, a.`DownloadID`, a.`DownloadURL`, a.`Enable`, a.`OrderID`, a.`InputTime`,
  d.ColumnName AS `ColumnName`, d.PageURL AS `PageURL`, d.Point AS `Point`, d.ReturnPoint AS `ReturnPoint`,
  d.Title AS `Title`
FROM `tbDownloadLog` a JOIN `VW_Download` d ON d.ID = a.DownloadID;

CREATE OR REPLACE VIEW `VW_DownloadViewedHistory` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`,
  a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`, a.`PhotoPath`,
  a.`VideoKey`, a.`OtherPhotos`, a.`DownloadURL`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`ShortDesc`, a.`Content`, a.`CmdNum`,
  a.`Hits`, a.`isCommend`, a.`isBest`, a.`isHot`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`, a.`sid`,
  a.`ColumnName`, a.`PageURL`, h.UserID AS `HistoryUserID`, h.Hits AS `HistoryHits`, h.LastIP AS `HistoryLastIP`,
  h.LastTime AS `HistoryLastTime`
FROM `tbDownloadViewedHistory` h JOIN `VW_Download` a ON a.ID = h.DownloadID;

CREATE OR REPLACE VIEW `VW_EmailTrafficColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbEmailTrafficColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbEmailTrafficColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbEmailTrafficColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`ShortDesc`, a.`Traffic`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbEmailTrafficColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_EmailTraffic` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`Title`, a.`HrefURL`, a.`Hits`, a.`ShortDesc`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.sid AS `sid`
FROM `tbEmailTraffic` a JOIN `VW_EmailTrafficColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_FilesColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbFilesColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbFilesColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbFilesColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Path`, a.Path AS `Directory`, a.`InputTime`, a.`Enable`, a.`OrderID`,
  t.sid AS `sid`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`
FROM `tbFilesColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Files` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Path`, a.`SrcFilename`, a.`Ext`, a.`ContentSize`, a.`Revision`, a.`InputTime`,
  a.`Enable`, a.`OrderID`, a.`IsThumb`, a.`Description`, a.`FileName`, a.`UpdateTime`, c.Title AS `ColumnName`,
  c.ReName AS `ColumnReName`, c.sid AS `sid`
FROM `tbFiles` a JOIN `VW_FilesColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_FriendLinkColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbFriendLinkColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbFriendLinkColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbFriendLinkColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbFriendLinkColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_FriendLink` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`UserID`, a.`QQ`, a.`MSN`, a.`Email`, a.`ChnName`, a.`Title`, a.`URL`, a.`PhotoName`,
  a.`PhotoPath`, a.`Remark`, a.`DelS`, a.`DelR`, a.`Flag`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`, c.ReName AS `ReName`, c.sid AS `SID`
FROM `tbFriendLink` a JOIN `VW_FriendLinkColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_HelpColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbHelpColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbHelpColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbHelpColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`TitleKeyword`, a.`DefaultTag`, a.`PhotoName`, a.`PhotoPath`, a.`ShowDetail`, a.`ShortDesc`, a.`URL`,
  a.`OrderID`, a.`Enable`, a.`IsOpen`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`,
  a.`MParsePage`, a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`,
  a.`MsgProductIDs`, a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Authority`, a.`Icon`, a.`isShowIntroduction`, a.`ShowType`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbHelp` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbHelpColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbHelpColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Help` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Authord`, a.`Editor`, a.`Reffer`, a.`URL`, a.`OpenMethod`, a.`Tag`, a.`Delay`,
  a.`Hits`, a.`CmdNum`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`, a.`PhotoName`,
  a.`PhotoPath`, a.`FirstPage`, a.`OtherPages`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`ShortDesc`,
  a.`Content`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Authority`, a.`Enable`, a.`ShowTime`,
  a.`InputTime`, a.`OrderID`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`MContent`, a.`PageModel`,
  a.`ShortTitle`, a.`AuthorURL`, a.`EditorURL`, a.`RefferURL`, a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`MsgProductIDs`,
  a.`MsgNewsIDs`, a.`ModelType`, a.`isDelete`, a.`CustomFields01`, a.`CustomFields02`, a.`DeleteTime`,
  c.Title AS `ColumnName`, c.ReName AS `ColumnReName`, c.sid AS `sid`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbHelp` a JOIN `VW_HelpColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_Job` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`JobDescription`, a.`Needs`, a.`Gender`, a.`Educational`, a.`Area`, a.`Salary`,
  a.`Requirements`, a.`EndingTime`, a.`CustomeFields`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`
FROM `tbJob` a JOIN `tbJobColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_KeywordColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbKeywordColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbKeywordColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbKeywordColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbKeywordColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Keyword` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Mode`, a.`ShortDesc`, a.`URL`, a.`Len`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`, c.ReName AS `ReName`, c.sid AS `SID`
FROM `tbKeyword` a JOIN `VW_KeywordColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_MArticleColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbMArticleColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbMArticleColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbMArticleColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`TitleKeyword`, a.`DefaultTag`, a.`PhotoName`, a.`PhotoPath`, a.`ShowDetail`, a.`ShortDesc`, a.`URL`,
  a.`OrderID`, a.`Enable`, a.`IsOpen`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`,
  a.`MParsePage`, a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`,
  a.`MsgProductIDs`, a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Authority`, a.`Icon`, a.`isShowIntroduction`, a.`ShowType`, a.`TempPath`, a.`ModelType`, a.`ExpandName`,
  a.`ExpandURL`, (SELECT COUNT(p.ID) FROM `tbMArticle` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbMArticleColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbMArticleColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_MArticle` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Authord`, a.`Editor`, a.`Reffer`, a.`URL`, a.`OpenMethod`, a.`Tag`, a.`Delay`,
  a.`Hits`, a.`CmdNum`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`, a.`PhotoName`,
  a.`PhotoPath`, a.`FirstPage`, a.`OtherPages`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`ShortDesc`,
  a.`Content`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Authority`, a.`Enable`, a.`ShowTime`,
  a.`InputTime`, a.`OrderID`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`MContent`, a.`PageModel`,
  a.`ShortTitle`, a.`AuthorURL`, a.`EditorURL`, a.`RefferURL`, a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`MsgProductIDs`,
  a.`MsgNewsIDs`, a.`ModelType`, a.`isDelete`, a.`CustomFields01`, a.`CustomFields02`, a.`DeleteTime`,
  c.Title AS `ColumnName`, c.ReName AS `ColumnReName`, c.sid AS `sid`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbMArticle` a JOIN `VW_MArticleColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_MProductColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbMProductColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbMProductColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbMProductColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`,
  a.`MetaDescription`, a.`PhotoName`, a.`PhotoPath`, a.`DefaultTag`, a.`URL`, a.`ShortDesc`, a.`Attribute`,
  a.`BrankName`, a.`Icon`, a.`ExtendTag`, a.`isShowSubFolder`, a.`isShowMsg`, a.`MsgTags`, a.`MsgNewsIDs`,
  a.`isShowAD`, a.`ADKeyword`, a.`isShowCommend`, a.`Discount`, a.`OrderID`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Enable`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`, a.`MParsePage`, a.`Authority`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`, a.`MsgProductIDs`,
  a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`TempPath`, a.`ModelType`, a.`ExpandName`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbMProduct` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbMProductColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_MProduct` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`BrandKeyName`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`,
  a.`MetaKeyword`, a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`,
  a.`PhotoPath`, a.`VideoKey`, a.`OtherPhotos`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`Inventory`, a.`ShortDesc`, a.`Content`,
  a.`CmdNum`, a.`Hits`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`, a.`weight`,
  a.`OtherPages`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`PageModel`, a.`MContent`, a.`ShortTitle`,
  a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`,
  a.`isFullScreen`, a.`CustomFields02`, a.`CustomFields01`, a.`MsgProductIDs`, a.`MsgNewsIDs`, a.`BannerHeight`,
  a.`ExtendName`, a.`ModelType`, a.`isDelete`, a.`DeleteTime`, a.`ShopUrl`, c.sid AS `sid`, c.Title AS `ColumnName`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbMProduct` a JOIN `VW_MProductColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_MessageLog` AS
SELECT
  a.`ID`, a.`UserID`, a.`Title`, a.`NumOk`, a.`NumErr`, a.`InputTime`, u.UserName AS `UserName`
FROM `tbMessageLog` a LEFT JOIN `tbUser` u ON u.ID = a.UserID;

CREATE OR REPLACE VIEW `VW_Myfavorite` AS
SELECT
  a.`ID`, a.`UserID`, a.`ColumnID`, a.`Title`, a.`PhotoPath`, a.`URL`, a.`Enable`, a.`InputTime`,
  c.FolderName AS `FolderName`
FROM `tbMyfavorite` a LEFT JOIN `tbMyFavoritesColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_NewsColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbNewsColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbNewsColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbNewsColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`TitleKeyword`, a.`DefaultTag`, a.`PhotoName`, a.`PhotoPath`, a.`ShowDetail`, a.`ShortDesc`, a.`URL`,
  a.`OrderID`, a.`Enable`, a.`IsOpen`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`,
  a.`MParsePage`, a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`,
  a.`MsgProductIDs`, a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Authority`, a.`Icon`, a.`isShowIntroduction`, a.`ShowType`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbNews` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbNewsColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbNewsColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_News` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Authord`, a.`Editor`, a.`Reffer`, a.`URL`, a.`OpenMethod`, a.`Tag`, a.`Delay`,
  a.`Hits`, a.`CmdNum`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`, a.`PhotoName`,
  a.`PhotoPath`, a.`FirstPage`, a.`OtherPages`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`ShortDesc`,
  a.`Content`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Authority`, a.`Enable`, a.`ShowTime`,
  a.`InputTime`, a.`OrderID`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`MContent`, a.`PageModel`,
  a.`ShortTitle`, a.`AuthorURL`, a.`EditorURL`, a.`RefferURL`, a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`MsgProductIDs`,
  a.`MsgNewsIDs`, a.`ModelType`, a.`isDelete`, a.`CustomFields01`, a.`CustomFields02`, a.`DeleteTime`,
  c.Title AS `ColumnName`, c.ReName AS `ColumnReName`, c.sid AS `sid`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbNews` a JOIN `VW_NewsColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_Permission` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbPermission` r WHERE NOT EXISTS (SELECT 1 FROM `tbPermission` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbPermission` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`shortDesc`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbPermission` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_PictureColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbPictureColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbPictureColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbPictureColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Path`, a.Path AS `Directory`, a.`InputTime`, a.`Enable`, a.`OrderID`,
  t.sid AS `sid`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`
FROM `tbPictureColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Picture` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`Path`, a.`SrcFilename`, a.`Ext`, a.`ContentSize`, a.`Revision`, a.`InputTime`,
  a.`Enable`, a.`OrderID`, a.`UpdateTime`, c.Title AS `ColumnName`, c.ReName AS `ColumnReName`, c.sid AS `sid`
FROM `tbPicture` a JOIN `VW_PictureColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_ProductColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProductColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbProductColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProductColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`,
  a.`MetaDescription`, a.`PhotoName`, a.`PhotoPath`, a.`DefaultTag`, a.`URL`, a.`ShortDesc`, a.`Attribute`,
  a.`BrankName`, a.`Icon`, a.`ExtendTag`, a.`isShowSubFolder`, a.`isShowMsg`, a.`MsgTags`, a.`MsgNewsIDs`,
  a.`isShowAD`, a.`ADKeyword`, a.`isShowCommend`, a.`Discount`, a.`OrderID`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Enable`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`, a.`MParsePage`, a.`Authority`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`, a.`MsgProductIDs`,
  a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbProduct` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProductColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Product` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`BrandKeyName`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`,
  a.`MetaKeyword`, a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`,
  a.`PhotoPath`, a.`VideoKey`, a.`OtherPhotos`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`Inventory`, a.`ShortDesc`, a.`Content`,
  a.`CmdNum`, a.`Hits`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`, a.`weight`,
  a.`OtherPages`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`PageModel`, a.`MContent`, a.`ShortTitle`,
  a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`,
  a.`isFullScreen`, a.`CustomFields02`, a.`CustomFields01`, a.`MsgProductIDs`, a.`MsgNewsIDs`, a.`BannerHeight`,
  a.`ExtendName`, a.`ModelType`, a.`isDelete`, a.`DeleteTime`, c.sid AS `sid`, c.Title AS `ColumnName`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`, a.`ShopUrl`
FROM `tbProduct` a JOIN `VW_ProductColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_ProductAttributeColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProductAttributeColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbProductAttributeColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProductAttributeColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`ControlType`, a.`ValueList`, a.`OrderID`, a.`Enable`,
  a.`InputTime`, a.`isTop`, a.`isCommend`, a.`ShowMode`, a.`ShowHelp`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProductAttributeColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_ProductAttributeValue` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProductAttributeValue` r WHERE NOT EXISTS (SELECT 1 FROM `tbProductAttributeValue` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProductAttributeValue` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`SmallPhotoPath`, a.`SmallPhotoName`, a.`OrderID`, a.`Enable`,
  a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProductAttributeValue` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_ProductLimitBuying` AS
SELECT
  a.`ID`, a.`ProductID`, p.Title AS `Title`, p.ColumnName AS `ColumnName`, p.PageURL AS `PageURL`,
  p.Price AS `Price`, a.`FromTime`, a.`ToTime`, a.`Stock`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  a.Price AS `LimitPrice`, p.PhotoPath AS `PhotoPath`, p.ShortDesc AS `ShortDesc`, p.CmdNum AS `CmdNum`,
  p.sid AS `sid`
FROM `tbProductLimitBuying` a JOIN `VW_Product` p ON p.ID = a.ProductID;

CREATE OR REPLACE VIEW `VW_ProductViewedHistory` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`BrandKeyName`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`,
  a.`MetaKeyword`, a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`,
  a.`PhotoPath`, a.`VideoKey`, a.`OtherPhotos`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`Inventory`, a.`ShortDesc`, a.`Content`,
  a.`CmdNum`, a.`Hits`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`, a.`weight`,
  a.`sid`, a.`ColumnName`, a.`PageURL`, h.UserID AS `HistoryUserID`, h.Hits AS `HistoryHits`,
  h.LastIP AS `HistoryLastIP`, h.LastTime AS `HistoryLastTime`
FROM `tbProductViewedHistory` h JOIN `VW_Product` a ON a.ID = h.ProductID;

CREATE OR REPLACE VIEW `VW_ProjectColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProjectColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbProjectColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProjectColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`Directory`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`,
  a.`MetaDescription`, a.`PhotoName`, a.`PhotoPath`, a.`DefaultTag`, a.`URL`, a.`ShortDesc`, a.`Attribute`,
  a.`BrankName`, a.`Icon`, a.`ExtendTag`, a.`isShowSubFolder`, a.`isShowMsg`, a.`MsgTags`, a.`MsgNewsIDs`,
  a.`isShowAD`, a.`ADKeyword`, a.`isShowCommend`, a.`Discount`, a.`OrderID`, a.`isCommend`, a.`isBest`, a.`isTop`,
  a.`Enable`, a.`InputTime`, a.`Height`, a.`Width`, a.`MShowDetail`, a.`ParsePage`, a.`MParsePage`, a.`Authority`,
  a.`isFullScreen`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`, a.`BannerHeight`, a.`PageSize`, a.`MsgProductIDs`,
  a.`isShowDesc`, a.`CustomFields01`, a.`CustomFields02`, a.`TempPath`, a.`ModelType`, a.`ExpandURL`,
  (SELECT COUNT(p.ID) FROM `tbProject` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProjectColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Project` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`BrandKeyName`, a.`Tag`, a.`TitleKeyword`, a.`PageTitle`,
  a.`MetaKeyword`, a.`MetaDescription`, a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`,
  a.`PhotoPath`, a.`VideoKey`, a.`OtherPhotos`, a.`URL`, a.`FirstPage`, a.`Price`, a.`UserPrice`, a.`AgencyPrice`,
  a.`OtherPrice`, a.`Discount`, a.`Point`, a.`ReturnPoint`, a.`Attribute`, a.`Inventory`, a.`ShortDesc`, a.`Content`,
  a.`CmdNum`, a.`Hits`, a.`isCommend`, a.`isBest`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`,
  a.`CustomerFields`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`, a.`InputTime`, a.`ShowTime`, a.`weight`,
  a.`OtherPages`, a.`MTitle`, a.`MobilePath`, a.`MobilePage`, a.`PageModel`, a.`MContent`, a.`ShortTitle`,
  a.`DetaiPageType`, a.`DetaiPageURL`, a.`isToMobile`, a.`BannerPath`, a.`BannerAlt`, a.`BannerURL`,
  a.`isFullScreen`, a.`CustomFields02`, a.`CustomFields01`, a.`MsgProductIDs`, a.`MsgNewsIDs`, a.`BannerHeight`,
  a.`ExtendName`, a.`ModelType`, a.`isDelete`, a.`DeleteTime`, c.sid AS `sid`, c.Title AS `ColumnName`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.FirstPage END AS `PageURL`,
  CASE WHEN CHAR_LENGTH(a.URL) > 0 THEN a.URL ELSE a.MobilePage END AS `MPageURL`, c.Width AS `Width`,
  c.Height AS `Height`
FROM `tbProject` a JOIN `VW_ProjectColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_ProjectAttributeColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProjectAttributeColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbProjectAttributeColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProjectAttributeColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`ControlType`, a.`ValueList`, a.`OrderID`, a.`Enable`,
  a.`InputTime`, a.`isTop`, a.`isCommend`, a.`ShowMode`, a.`ShowHelp`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProjectAttributeColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_ProjectAttributeValue` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbProjectAttributeValue` r WHERE NOT EXISTS (SELECT 1 FROM `tbProjectAttributeValue` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbProjectAttributeValue` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`SmallPhotoPath`, a.`SmallPhotoName`, a.`OrderID`, a.`Enable`,
  a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbProjectAttributeValue` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_ProjectViewedHistory` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`OtherColumns`, a.`Tag`, a.MsgProductIDs AS `RelayProductIDs`,
  a.MsgNewsIDs AS `RelayNewsIDs`, a.`TitleKeyword`, a.`PageTitle`, a.`MetaKeyword`, a.`MetaDescription`,
  a.`KeywordContain`, a.`KeywordRepeat`, a.`KeywordMax`, a.`PhotoName`, a.`PhotoPath`, a.`VideoKey`, a.`Attribute`,
  a.`OtherPhotos`, a.`URL`, a.`FirstPage`, a.`ShortDesc`, a.`Content`, a.`CmdNum`, a.`Hits`, a.`isCommend`,
  a.`isBest`, a.`isTop`, a.`Stars`, a.`Ranking`, a.`RankTimes`, a.`Authority`, a.`OrderID`, a.`Delay`, a.`Enable`,
  a.`InputTime`, a.`ShowTime`, a.`sid`, a.`ColumnName`, a.`PageURL`, h.UserID AS `HistoryUserID`,
  h.Hits AS `HistoryHits`, h.LastIP AS `HistoryLastIP`, h.LastTime AS `HistoryLastTime`
FROM `tbProjectViewedHistory` h JOIN `VW_Project` a ON a.ID = h.ProjectID;

CREATE OR REPLACE VIEW `VW_SiteMapColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbSiteMapColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbSiteMapColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbSiteMapColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`URL`, a.`ShortDesc`, a.`PhotoName`, a.`PhotoPath`, a.`OrderID`, a.`Enable`,
  a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbSiteMapColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_SiteMap` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`Title`, a.`PhotoName`, a.`PhotoPath`, a.`URL`, a.`MURL`, a.`ChangeFreq`, a.`Priority`,
  a.`OrderID`, a.`Enable`, a.`InputTime`, c.Title AS `ColumnName`, c.sid AS `SID`
FROM `tbSiteMap` a JOIN `VW_SiteMapColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_SitePageColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbSitePageColumns` r WHERE NOT EXISTS (SELECT 1 FROM `tbSitePageColumns` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbSitePageColumns` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbSitePageColumns` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_SitePage` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`Title`, a.`PageTitle`, a.`PageKeyword`, a.`PageDescription`, a.`HeadTemplate`,
  a.`MainMenuTemplate`, a.`SearchEngenTemplate`, a.`ChildMenuTemplate`, a.`TailTemplate`, a.`PageURL`, a.`ShortDesc`,
  a.`Flag`, a.`Enable`, a.`InputTime`, c.Title AS `ColumnName`, c.sid AS `sid`
FROM `tbSitePage` a JOIN `VW_SitePageColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_Survey` AS
SELECT
  a.`ID`, a.`InputTime`, a.`OrderID`, a.`Enable`, a.`Title`, a.`SelectionMode`, a.`ShortDesc`, a.`ShowTime`,
  a.`EndTime`, a.`Authority`, (SELECT SUM(d.Vote) FROM `tbSurveyDetail` d WHERE d.SubjectID = a.ID) AS `SumVote`
FROM `tbSurvey` a;

CREATE OR REPLACE VIEW `VW_SurveyDetail` AS
SELECT
  a.`ID`, a.`InputTime`, a.`OrderID`, a.`Enable`, a.`SubjectID`, a.`Title`, a.`ShortDesc`, a.`Vote`,
  s.Title AS `SubjectTitle`
FROM `tbSurveyDetail` a JOIN `tbSurvey` s ON s.ID = a.SubjectID;

CREATE OR REPLACE VIEW `VW_SurveyLog` AS
SELECT
  a.`ID`, a.`InputTime`, a.`SubjectID`, a.`VoteDetails`, a.`UID`, a.`IP`, s.Title AS `SubjectTitle`
FROM `tbSurveryLog` a JOIN `tbSurvey` s ON s.ID = a.SubjectID;

CREATE OR REPLACE VIEW `VW_SystemMenu` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbSystemMenu` r WHERE NOT EXISTS (SELECT 1 FROM `tbSystemMenu` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbSystemMenu` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.`URL`, a.`ShortDesc`, a.`AuthorityID`, a.`PhotoName`, a.`PhotoPath`,
  a.`OpenMethod`, a.`OrderID`, a.`Enable`, a.`InputTime`, a.`Permission`, a.`InsertPermission`, a.`UpdatePermission`,
  a.`DelPermission`, a.`ModelType`, a.`CssClass`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbSystemMenu` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_TagColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbTagColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbTagColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbTagColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbTagColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Tag` AS
SELECT
  a.`ID`, a.`Title`, a.`ColumnID`, a.`ShortDesc`, a.`URL`, a.`Hits`, a.`Len`, a.`isTop`, a.`OrderID`, a.`Enable`,
  a.`InputTime`, c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`, c.ReName AS `ReName`, c.sid AS `SID`
FROM `tbTag` a JOIN `VW_TagColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_TemplateColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbTemplateColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbTemplateColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbTemplateColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`PhotoName`, a.`PhotoPath`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  a.`ParentID`, a.`isDynamicTemplate`, a.`ColumnType`,
  (SELECT COUNT(p.ID) FROM `tbTemplate` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbTemplateColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbTemplateColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Template` AS
SELECT
  a.`ID`, a.`Title`, a.`PhotoName`, a.`PhotoPath`, a.`ShowMode`, a.`FullPage`, a.`ShortDesc`, a.`PageURL`,
  a.`Content`, a.`Flag`, a.`Enable`, a.`InputTime`, a.`ColumnID`, c.Title AS `ColumnName`,
  c.ReName AS `ColumnReName`, c.sid AS `sid`
FROM `tbTemplate` a JOIN `VW_TemplateColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_UserEmailColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbUserEmailColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbUserEmailColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbUserEmailColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`Extend`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  (SELECT COUNT(p.ID) FROM `tbUserEmail` p WHERE p.ColumnID = a.ID) AS `PostSum`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`, (SELECT p.Title FROM `tbUserEmailColumn` p WHERE p.ID = a.ParentID) AS `ParentName`
FROM `tbUserEmailColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_UserEmail` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`ParentID`, a.`UserID`, a.`UserName`, a.`UserEmail`, a.`UserIP`, a.`DomainName`, a.`ESN`,
  a.`EUN`, a.`EKN`, a.`DisOrderTime`, a.`DisOrderReason`, a.`isClose`, a.`isActive`, a.`ActiveTime`, a.`Enable`,
  a.`InputTime`, c.ReName AS `ReName`, c.sid AS `sid`, c.Title AS `Title`
FROM `tbUserEmail` a JOIN `VW_UserEmailColumn` c ON c.ID = a.ColumnID;

CREATE OR REPLACE VIEW `VW_UserPermission` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbUserPermission` r WHERE NOT EXISTS (SELECT 1 FROM `tbUserPermission` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbUserPermission` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`ParentID`, a.`Title`, a.ShortDesc AS `shortDesc`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbUserPermission` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_VideoColumn` AS
WITH RECURSIVE t (id, lvl, sid) AS (
  SELECT r.ID, 0, CAST(LPAD(r.ID, GREATEST(4, CHAR_LENGTH(r.ID)), '0') AS char(1000)) FROM `tbVideoColumn` r WHERE NOT EXISTS (SELECT 1 FROM `tbVideoColumn` x WHERE x.ID = r.ParentID)
  UNION ALL SELECT c.ID, t.lvl + 1, CONCAT(t.sid, ',', LPAD(c.ID, GREATEST(4, CHAR_LENGTH(c.ID)), '0')) FROM `tbVideoColumn` c JOIN t ON c.ParentID = t.id)
SELECT
  a.`ID`, a.`Title`, a.`ParentID`, a.`ShortDesc`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  CASE WHEN t.lvl = 0 THEN a.Title WHEN t.lvl = 1 THEN CONCAT('├-', a.Title) ELSE CONCAT(REPEAT('　', t.lvl - 1), '├-', a.Title) END AS `ReName`,
  t.sid AS `sid`
FROM `tbVideoColumn` a JOIN t ON t.id = a.ID;

CREATE OR REPLACE VIEW `VW_Video` AS
SELECT
  a.`ID`, a.`ColumnID`, a.`KeyName`, a.`Title`, a.`ShowMode`, a.`PhotoName`, a.`PhotoPath`, a.`Width`, a.`Height`,
  a.`VideoURL`, a.`VideoCode`, a.`ShortDesc`, a.`URL`, a.`Hits`, a.`OrderID`, a.`Enable`, a.`InputTime`,
  c.Title AS `ColumnName`, c.Enable AS `ColumnEnable`, c.ReName AS `ReName`, c.sid AS `SID`
FROM `tbVideo` a JOIN `VW_VideoColumn` c ON c.ID = a.ColumnID;

-- VW_ALL: every published item of the main content views, for the site maps (CreateHTML).
CREATE OR REPLACE VIEW `VW_ALL` AS
SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_News`
UNION ALL SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_Product`
UNION ALL SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_Project`
UNION ALL SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_Download`
UNION ALL SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_Help`
UNION ALL SELECT `Title`, `URL`, `PageURL`, `ShowTime` FROM `VW_Agent`;
