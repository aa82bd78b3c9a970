-- Tables: one per tb* entity of 004_IXTEZOEntities, columns in the entity's field order.
-- tbOrderDetail also has DownloadID and ProjectID, which BLL/Download.cs and BLL/Project.cs.cs query.

CREATE TABLE IF NOT EXISTS `tbAd` (
  `ID` int NOT NULL AUTO_INCREMENT, `KeyName` varchar(255), `Title` varchar(255), `ColumnID` int, `Photo` int,
  `PhotoName` varchar(255), `PhotoPath` text, `Width` int, `Height` int, `URL` text, `JS` longtext, `shortDesc` text,
  `Hits` int, `StartDate` datetime, `EndDate` datetime, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAdColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAdmin` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` varchar(255), `UserPassword` varchar(255), `Question` varchar(255),
  `Answer` text, `UserEmail` varchar(255), `ChnName` varchar(255), `ShortDesc` text, `UserLogins` int,
  `LastLogin` datetime, `LastIP` varchar(255), `Authority` varchar(255), `isSystem` tinyint(1), `Enable` tinyint(1),
  `InputTime` datetime, `MPhone` varchar(255), `Department` varchar(255), `ModelAuth` text, `CurrentAuth` int,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgent` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Authord` varchar(255),
  `Editor` varchar(255), `Reffer` varchar(255), `URL` text, `OpenMethod` varchar(255), `Tag` text, `Delay` int,
  `Hits` int, `CmdNum` int, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text, `FirstPage` text, `OtherPages` longtext,
  `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int, `ShortDesc` text, `Content` longtext,
  `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1), `Stars` int, `Authority` varchar(255),
  `Enable` tinyint(1), `ShowTime` datetime, `InputTime` datetime, `OrderID` int, `MTitle` varchar(255),
  `MobilePath` text, `MobilePage` text, `MContent` longtext, `PageModel` text, `ShortTitle` varchar(255),
  `AuthorURL` text, `EditorURL` text, `RefferURL` text, `DetaiPageType` int, `DetaiPageURL` text,
  `isToMobile` tinyint(1), `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `MsgProductIDs` text, `MsgNewsIDs` text, `ModelType` int, `isDelete` tinyint(1),
  `CustomFields01` text, `CustomFields02` text, `DeleteTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgentApply` (
  `ID` int NOT NULL AUTO_INCREMENT, `CompName` varchar(255), `SubSite` text, `Username` varchar(255),
  `ChnName` varchar(255), `UserSex` int, `IMQQ` varchar(255), `IMMsn` varchar(255), `Phone` varchar(255),
  `MPhone` varchar(255), `Fax` varchar(255), `Province` varchar(255), `City` varchar(255), `Address` text,
  `Email` varchar(255), `IndustryID` int, `ColumnID` int, `Survery` text, `ShortDesc` text, `UserIP` varchar(255),
  `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgentApplyColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgentColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text, `TitleKeyword` text, `DefaultTag` text,
  `PhotoName` varchar(255), `PhotoPath` text, `ShowDetail` int, `ShortDesc` text, `URL` text, `OrderID` int,
  `Enable` tinyint(1), `IsOpen` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `isFullScreen` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Authority` varchar(255), `Icon` varchar(255), `isShowIntroduction` tinyint(1), `ShowType` int,
  `TempPath` text, `ModelType` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgentOrder` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `ProductList` text, `Title` varchar(255), `Name` varchar(255),
  `Phone` varchar(255), `Email` varchar(255), `Address` text, `EndDate` datetime, `Content` longtext,
  `FeedBack` text, `PostState` int, `ReceiveState` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAgentSurvery` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` varchar(255), `AgentID` int, `AgentComplete` tinyint(1),
  `AgentSome` tinyint(1), `AgentLess` tinyint(1), `UserIP` varchar(255), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbAnnouncement` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, `Title` varchar(255),
  `Content` longtext, `ShowTime` datetime, `EndTime` datetime, `Authority` varchar(255), `Url` text,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbApply` (
  `ID` int NOT NULL AUTO_INCREMENT, `Url` text, `Name` varchar(255), `Type` int, `PhotoPath` text,
  `Content` longtext, `UserName` varchar(255), `Phone` varchar(255), `Email` varchar(255), `State` int,
  `QQ` varchar(255), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbBugReport` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `BugReportWebsiteURL` text,
  `BugReportColumnName` varchar(255), `BugReportCompName` varchar(255), `BugReportContact` text,
  `BugReportUserEmail` varchar(255), `BugReportPhone` varchar(255), `BugReportMphone` text, `BugReportQQ` text,
  `BugReportMSN` text, `BugReportURL` text, `BugReportShortDesc` text, `BugReportDill` tinyint(1),
  `BugReportDillRemark` text, `BugReportDillName` varchar(255), `IP` varchar(255), `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCard` (
  `ID` int NOT NULL AUTO_INCREMENT, `SN` varchar(255), `ColumnID` int, `Password` varchar(255),
  `OrderNo` varchar(255), `Owner` text, `UserName` varchar(255), `MPhone` varchar(255), `Lock` tinyint(1),
  `ActiveTime` datetime, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCardColunm` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `Prefix` varchar(255),
  `CardValue` decimal(18,2), `OrderID` int, `FromDate` datetime, `ToDate` datetime, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCardLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderNo` varchar(255), `CardNo` varchar(255), `UserName` varchar(255),
  `Mphone` varchar(255), `AdminRemark` text, `Flag` tinyint(1), `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCardPostingLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `CardNo` varchar(255), `UserName` varchar(255), `AdminRemark` text,
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCardValue` (
  `ID` int NOT NULL AUTO_INCREMENT, `Prefix` varchar(255), `CardValue` decimal(18,2), `ShortDesc` text,
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCart` (
  `ID` int NOT NULL AUTO_INCREMENT, `SessionID` varchar(100), `UserID` int, `ProductID` int, `Quantity` int,
  `Attributes` varchar(100), `Others` varchar(500), `ShortDesc` varchar(500), `InputTime` datetime, `OrderID` int,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbComment` (
  `ID` int NOT NULL AUTO_INCREMENT, `SubjectID` int, `ColumnID` int, `UserName` varchar(255), `UserID` int,
  `Integral` int, `Title` varchar(255), `Content` longtext, `LastIP` varchar(255), `isCommend` tinyint(1),
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, `PointPosted` tinyint(1), `FeedBack` text,
  `IsMobile` tinyint(1), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCommentColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ObjTableName` varchar(255),
  `ShortDesc` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbConfig` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `Badwords` longtext, `rBadword` longtext,
  `Copyright` longtext, `Maxonline` int, `MaxonlineDate` datetime, `OnlineUser` int, `LockIP` text,
  `CacheTimeLimit` int, `TitleKeyword` text, `MetaTitle` text, `MetaKeyword` text, `MetaDescription` text,
  `MailServer` text, `CompName` varchar(255), `OwnerEmail` varchar(255), `Bank` text, `Alipy` text, `OtherBank` text,
  `UserPower` int, `UserEP` int, `UserCP` int, `UserPowerStep` int, `UserEPStep` int, `UserCPStep` int,
  `OrderID` int, `ShortDesc` text, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbCss` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `PageURL` text, `Content` longtext,
  `Flag` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDeliveryMethod` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `Price` decimal(18,2), `PhotoName` varchar(255),
  `PhotoPath` text, `ShortDesc` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDeliveryState` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDocID` (
  `PreName` varchar(50) NOT NULL, `ID` int, PRIMARY KEY (`PreName`)
);
CREATE TABLE IF NOT EXISTS `tbDownload` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `OtherColumns` text, `Tag` text,
  `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text,
  `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int, `PhotoName` varchar(255), `PhotoPath` text,
  `VideoKey` text, `OtherPhotos` longtext, `DownloadURL` text, `URL` text, `FirstPage` text, `Price` decimal(18,2),
  `UserPrice` decimal(18,2), `AgencyPrice` decimal(18,2), `OtherPrice` text, `Discount` double, `Point` int,
  `ReturnPoint` int, `Attribute` text, `ShortDesc` text, `Content` longtext, `CmdNum` int, `Hits` int,
  `isCommend` tinyint(1), `isBest` tinyint(1), `isHot` tinyint(1), `isTop` tinyint(1), `Stars` int, `Ranking` int,
  `RankTimes` int, `CustomerFields` longtext, `Authority` varchar(255), `OrderID` int, `Delay` int,
  `Enable` tinyint(1), `InputTime` datetime, `ShowTime` datetime, `DetaiPageType` int, `DetaiPageURL` text,
  `isToMobile` tinyint(1), `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `MsgProductIDs` text, `MsgNewsIDs` text, `ModelType` int, `isDelete` tinyint(1),
  `DeleteTime` datetime, `CustomFields01` text, `CustomFields02` text, `MobilePage` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadAttribute` (
  `ID` int NOT NULL AUTO_INCREMENT, `DownloadID` int, `KeyNameID` int, `KeyValue` text, `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadAttributeColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text,
  `ControlType` varchar(255), `ValueList` longtext, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  `isTop` tinyint(1), `isCommend` tinyint(1), `ShowMode` int, `ShowHelp` tinyint(1), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadAttributeValue` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `SmallPhotoPath` text,
  `SmallPhotoName` varchar(255), `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `TitleKeyword` text,
  `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text,
  `DefaultTag` text, `URL` text, `ShortDesc` text, `Attribute` text, `Icon` varchar(255), `ExtendTag` text,
  `isShowSubFolder` tinyint(1), `isShowMsg` tinyint(1), `MsgTags` text, `MsgNewsIDs` text, `isShowAD` tinyint(1),
  `ADKeyword` text, `isShowCommend` tinyint(1), `OrderID` int, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `isHot` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, `ParsePage` text,
  `MParsePage` text, `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `PageSize` int, `MsgProductIDs` text, `isShowDesc` tinyint(1), `Authority` varchar(255),
  `CustomFields01` text, `CustomFields02` text, `ShowDetail` int, `Directory` varchar(255), `Height` int,
  `Width` int, `MShowDetail` int, `isShowIntroduction` tinyint(1), `ShowType` int, `TempPath` text, `ModelType` int,
  `ExpandURL` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadDetailExtend` (
  `ID` int NOT NULL AUTO_INCREMENT, `DownloadID` int, `Title` varchar(255), `Content` longtext, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `DownloadID` int, `DownloadURL` text, `Enable` tinyint(1),
  `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadSpreadLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime,
  `Username` varchar(255), `DownloadID` int, `UserEmail` varchar(255), `isActive` tinyint(1), `ActiveTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbDownloadViewedHistory` (
  `ID` int NOT NULL AUTO_INCREMENT, `DownloadID` int, `UserID` varchar(255), `Hits` int, `LastIP` varchar(255),
  `LastTime` datetime, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbEdu` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbEmailTraffic` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `Title` varchar(255), `HrefURL` text, `Hits` int,
  `ShortDesc` text, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbEmailTrafficColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `ShortDesc` text, `Traffic` int,
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbEndingColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbExpandURL` (
  `ID` int NOT NULL AUTO_INCREMENT, `SID` text, `ExpandURL` text, `ColumnName` varchar(255), `UrlType` varchar(255),
  `InputTime` datetime, `ColumnID` int, `ParsePage` text, `MParsePage` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFeedback` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `SubSite` text, `Username` varchar(255), `UserID` int,
  `ChnName` varchar(255), `Phone` varchar(255), `MPhone` varchar(255), `Email` varchar(255), `ShortDesc` text,
  `Answer` text, `AnswerTime` datetime, `IP` varchar(255), `InputTime` datetime, `OrderID` int, `Enable` tinyint(1),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFiles` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Path` text, `SrcFilename` varchar(255),
  `Ext` varchar(255), `ContentSize` int, `Revision` int, `InputTime` datetime, `Enable` tinyint(1), `OrderID` int,
  `IsThumb` tinyint(1), `Description` longtext, `FileName` varchar(255), `UpdateTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFilesColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Path` text, `InputTime` datetime,
  `Enable` tinyint(1), `OrderID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFriend` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` varchar(255), `Friend` text, `AddTime` datetime, `UserID` int,
  `FolderID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFriendFolder` (
  `ID` int NOT NULL AUTO_INCREMENT, `FolderID` int, `UserName` varchar(255), `FolderName` varchar(255),
  `FriendNum` int, `OrderID` int, `isSystem` tinyint(1), `Flag` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFriendLink` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `UserID` int, `QQ` varchar(255), `MSN` varchar(255),
  `Email` varchar(255), `ChnName` varchar(255), `Title` varchar(255), `URL` text, `PhotoName` varchar(255),
  `PhotoPath` text, `Remark` text, `DelS` tinyint(1), `DelR` tinyint(1), `Flag` tinyint(1), `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbFriendLinkColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbGetPwsTip` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbHelp` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Authord` varchar(255),
  `Editor` varchar(255), `Reffer` varchar(255), `URL` text, `OpenMethod` varchar(255), `Tag` text, `Delay` int,
  `Hits` int, `CmdNum` int, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text, `FirstPage` text, `OtherPages` longtext,
  `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int, `ShortDesc` text, `Content` longtext,
  `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1), `Stars` int, `Authority` varchar(255),
  `Enable` tinyint(1), `ShowTime` datetime, `InputTime` datetime, `OrderID` int, `MTitle` varchar(255),
  `MobilePath` text, `MobilePage` text, `MContent` longtext, `PageModel` text, `ShortTitle` varchar(255),
  `AuthorURL` text, `EditorURL` text, `RefferURL` text, `DetaiPageType` int, `DetaiPageURL` text,
  `isToMobile` tinyint(1), `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `MsgProductIDs` text, `MsgNewsIDs` text, `ModelType` int, `isDelete` tinyint(1),
  `CustomFields01` text, `CustomFields02` text, `DeleteTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbHelpColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text, `TitleKeyword` text, `DefaultTag` text,
  `PhotoName` varchar(255), `PhotoPath` text, `ShowDetail` int, `ShortDesc` text, `URL` text, `OrderID` int,
  `Enable` tinyint(1), `IsOpen` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `isFullScreen` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Authority` varchar(255), `Icon` varchar(255), `isShowIntroduction` tinyint(1), `ShowType` int,
  `TempPath` text, `ModelType` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbHelpSurvery` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` varchar(255), `HelpID` int, `HelpComplete` tinyint(1),
  `HelpSome` tinyint(1), `HelpLess` tinyint(1), `UserIP` varchar(255), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbIMGroup` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, `Name` varchar(255),
  `Site` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbImports` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `SrcFilename` varchar(255), `ContentSize` int,
  `Revision` int, `InputTime` datetime, `Enable` tinyint(1), `OrderID` int, `Description` longtext,
  `FileName` varchar(255), `UpdateTime` datetime, `TbName` varchar(255), `Josn` longtext, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbIMService` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, `Account` text,
  `DisplayName` varchar(255), `Gid` int, `Title` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbIndustry` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbInviteLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `Username` varchar(255), `UserEmail` varchar(255), `UserIP` varchar(255),
  `Domain` varchar(255), `InvitedUsername` varchar(255), `InvitedUserEmail` varchar(255),
  `RegisterUserEmail` varchar(255), `isClose` tinyint(1), `isActive` tinyint(1), `ActiveTime` datetime,
  `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbJob` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `JobDescription` longtext, `Needs` text,
  `Gender` varchar(255), `Educational` varchar(255), `Area` varchar(255), `Salary` varchar(255),
  `Requirements` longtext, `EndingTime` datetime, `CustomeFields` longtext, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbJobColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text, `ShowDetail` tinyint(1), `ShortDesc` text,
  `URL` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbKeyword` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Mode` int, `ShortDesc` text, `URL` text,
  `Len` int, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbKeywordColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbLeaveword` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `Contact` text, `IP` varchar(255), `Email` varchar(255),
  `TelNo` text, `MobileNo` text, `Category` text, `Content` longtext, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMailSubscriptionLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `InputTime` datetime, `Username` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMArticle` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Authord` varchar(255),
  `Editor` varchar(255), `Reffer` varchar(255), `URL` text, `OpenMethod` varchar(255), `Tag` text, `Delay` int,
  `Hits` int, `CmdNum` int, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text, `FirstPage` text, `OtherPages` longtext,
  `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int, `ShortDesc` text, `Content` longtext,
  `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1), `Stars` int, `Authority` varchar(255),
  `Enable` tinyint(1), `ShowTime` datetime, `InputTime` datetime, `OrderID` int, `MTitle` varchar(255),
  `MobilePath` text, `MobilePage` text, `MContent` longtext, `PageModel` text, `ShortTitle` varchar(255),
  `AuthorURL` text, `EditorURL` text, `RefferURL` text, `DetaiPageType` int, `DetaiPageURL` text,
  `isToMobile` tinyint(1), `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `MsgProductIDs` text, `MsgNewsIDs` text, `ModelType` int, `isDelete` tinyint(1),
  `CustomFields01` text, `CustomFields02` text, `DeleteTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMArticleColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text, `TitleKeyword` text, `DefaultTag` text,
  `PhotoName` varchar(255), `PhotoPath` text, `ShowDetail` int, `ShortDesc` text, `URL` text, `OrderID` int,
  `Enable` tinyint(1), `IsOpen` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `isFullScreen` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Authority` varchar(255), `Icon` varchar(255), `isShowIntroduction` tinyint(1), `ShowType` int,
  `TempPath` text, `ModelType` int, `ExpandName` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMessage` (
  `id` int NOT NULL AUTO_INCREMENT, `sender` varchar(255), `incept` varchar(255), `title` varchar(255),
  `content` longtext, `flag` int, `delR` int, `delS` int, `sizes` int, `sendtime` datetime, PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `tbMessageLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `Title` varchar(255), `NumOk` int, `NumErr` int,
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMProduct` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `OtherColumns` text,
  `BrandKeyName` varchar(255), `Tag` text, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int,
  `PhotoName` varchar(255), `PhotoPath` text, `VideoKey` text, `OtherPhotos` longtext, `URL` text, `FirstPage` text,
  `Price` decimal(18,2), `UserPrice` decimal(18,2), `AgencyPrice` decimal(18,2), `OtherPrice` text,
  `Discount` double, `Point` int, `ReturnPoint` int, `Attribute` text, `Inventory` int, `ShortDesc` text,
  `Content` longtext, `CmdNum` int, `Hits` int, `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1),
  `Stars` int, `Ranking` int, `RankTimes` int, `CustomerFields` longtext, `Authority` varchar(255), `OrderID` int,
  `Delay` int, `Enable` tinyint(1), `InputTime` datetime, `ShowTime` datetime, `weight` int, `OtherPages` longtext,
  `MTitle` varchar(255), `MobilePath` text, `MobilePage` text, `PageModel` text, `MContent` longtext,
  `ShortTitle` varchar(255), `DetaiPageType` int, `DetaiPageURL` text, `isToMobile` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `isFullScreen` tinyint(1), `CustomFields02` text, `CustomFields01` text,
  `MsgProductIDs` text, `MsgNewsIDs` text, `BannerHeight` int, `ExtendName` varchar(255), `ModelType` int,
  `isDelete` tinyint(1), `DeleteTime` datetime, `ShopUrl` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMProductColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text,
  `PhotoName` varchar(255), `PhotoPath` text, `DefaultTag` text, `URL` text, `ShortDesc` text, `Attribute` text,
  `BrankName` varchar(255), `Icon` varchar(255), `ExtendTag` text, `isShowSubFolder` tinyint(1),
  `isShowMsg` tinyint(1), `MsgTags` text, `MsgNewsIDs` text, `isShowAD` tinyint(1), `ADKeyword` text,
  `isShowCommend` tinyint(1), `Discount` decimal(18,2), `OrderID` int, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `Authority` varchar(255), `isFullScreen` tinyint(1),
  `BannerPath` text, `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `TempPath` text, `ModelType` int,
  `ExpandName` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMyfavorite` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `ColumnID` int, `Title` varchar(255), `PhotoPath` text, `URL` text,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMyFavoritesColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `FolderID` int, `UserName` varchar(255), `FolderName` varchar(255),
  `FriendNum` int, `OrderID` int, `isSystem` tinyint(1), `Flag` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbMyWish` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `ProductID` int, `Title` varchar(255), `PhotoPath` text,
  `Url` text, `Attr` text, `Num` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbNews` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Authord` varchar(255),
  `Editor` varchar(255), `Reffer` varchar(255), `URL` text, `OpenMethod` varchar(255), `Tag` text, `Delay` int,
  `Hits` int, `CmdNum` int, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `PhotoName` varchar(255), `PhotoPath` text, `FirstPage` text, `OtherPages` longtext,
  `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int, `ShortDesc` text, `Content` longtext,
  `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1), `Stars` int, `Authority` varchar(255),
  `Enable` tinyint(1), `ShowTime` datetime, `InputTime` datetime, `OrderID` int, `MTitle` varchar(255),
  `MobilePath` text, `MobilePage` text, `MContent` longtext, `PageModel` text, `ShortTitle` varchar(255),
  `AuthorURL` text, `EditorURL` text, `RefferURL` text, `DetaiPageType` int, `DetaiPageURL` text,
  `isToMobile` tinyint(1), `isFullScreen` tinyint(1), `BannerPath` text, `BannerAlt` text, `BannerURL` text,
  `BannerHeight` int, `MsgProductIDs` text, `MsgNewsIDs` text, `ModelType` int, `isDelete` tinyint(1),
  `CustomFields01` text, `CustomFields02` text, `DeleteTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbNewsColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text, `TitleKeyword` text, `DefaultTag` text,
  `PhotoName` varchar(255), `PhotoPath` text, `ShowDetail` int, `ShortDesc` text, `URL` text, `OrderID` int,
  `Enable` tinyint(1), `IsOpen` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `isFullScreen` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Authority` varchar(255), `Icon` varchar(255), `isShowIntroduction` tinyint(1), `ShowType` int,
  `TempPath` text, `ModelType` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbNVControls` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `Mark` text, `PhotoPath` text, `ShortDesc` text,
  `Content` longtext, `Enable` tinyint(1), `InputTime` datetime, `SQL` text, `OrderID` int, `TemplateType` int,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbOrder` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderNo` varchar(255), `UserName` varchar(255), `DomainName` varchar(255),
  `ESN` varchar(255), `EUN` varchar(255), `EKN` varchar(255), `GoodsAccount` decimal(18,2),
  `DeliveryFee` decimal(18,2), `TaxAccount` decimal(18,2), `OrderAccount` decimal(18,2), `OrderState` int,
  `PayState` int, `DeliveryState` int, `PayMethod` int, `ActGoodsAccount` decimal(18,2),
  `ActDeliveryFee` decimal(18,2), `ActOrderAccount` decimal(18,2), `ActTaxAccount` decimal(18,2), `ActPayMethod` int,
  `ActDeliveryMethod` int, `ChnName` varchar(255), `Province` varchar(255), `City` varchar(255), `Address` text,
  `ZipCode` varchar(255), `MPhone` varchar(255), `Phone` varchar(255), `Email` varchar(255), `UserRemark` text,
  `AdminRemark` text, `NeedInvoice` tinyint(1), `InvoiceTitle` text, `CardNo` varchar(255), `ConsumePoint` int,
  `ReturnPoint` int, `ActConsumePoint` int, `ActReturnPoint` int, `EndingColumn` int, `EndingRemark` text,
  `isLock` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbOrderDetail` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderID` varchar(255), `ProductID` int, `ProductName` varchar(255),
  `ProductPrice` decimal(18,2), `UserPrice` decimal(18,2), `Num` int, `PriceSum` decimal(18,2), `ShortDesc` text,
  `PackageIDs` text, `PackagePrices` text, `Enable` tinyint(1), `InputTime` datetime, `DownloadID` int,
  `ProjectID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbOrderDirect` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderNo` varchar(255), `UserName` varchar(255), `DomainName` varchar(255),
  `ESN` varchar(255), `EUN` varchar(255), `EKN` varchar(255), `TaxAccount` decimal(18,2),
  `OrderAccount` decimal(18,2), `OrderState` int, `PayState` int, `PayMethod` int, `ActOrderAccount` decimal(18,2),
  `ActTaxAccount` decimal(18,2), `ActPayMethod` int, `Email` varchar(255), `ChnName` varchar(255),
  `ReceiptName` varchar(255), `MPhone` varchar(255), `Phone` varchar(255), `UserRemark` text, `AdminRemark` text,
  `NeedInvoice` tinyint(1), `InvoiceTitle` text, `Use` varchar(255), `isLock` tinyint(1), `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbOrderState` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPayMethod` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `PhotoName` varchar(255), `PhotoPath` text,
  `ShortDesc` text, `Flag` varchar(255), `Account` text, `PayKey` text, `PayID` varchar(255), `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPayState` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPermission` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `shortDesc` text, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPicture` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `Path` text, `SrcFilename` varchar(255),
  `Ext` varchar(255), `ContentSize` int, `Revision` int, `IsThumb` tinyint(1), `InputTime` datetime,
  `Enable` tinyint(1), `OrderID` int, `UpdateTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPictureColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Path` text, `InputTime` datetime,
  `Enable` tinyint(1), `OrderID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbPosition` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProduct` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `OtherColumns` text,
  `BrandKeyName` varchar(255), `Tag` text, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int,
  `PhotoName` varchar(255), `PhotoPath` text, `VideoKey` text, `OtherPhotos` longtext, `URL` text, `FirstPage` text,
  `Price` decimal(18,2), `UserPrice` decimal(18,2), `AgencyPrice` decimal(18,2), `OtherPrice` text,
  `Discount` double, `Point` int, `ReturnPoint` int, `Attribute` text, `Inventory` int, `ShortDesc` text,
  `Content` longtext, `CmdNum` int, `Hits` int, `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1),
  `Stars` int, `Ranking` int, `RankTimes` int, `CustomerFields` longtext, `Authority` varchar(255), `OrderID` int,
  `Delay` int, `Enable` tinyint(1), `InputTime` datetime, `ShowTime` datetime, `weight` int, `OtherPages` longtext,
  `MTitle` varchar(255), `MobilePath` text, `MobilePage` text, `PageModel` text, `MContent` longtext,
  `ShortTitle` varchar(255), `DetaiPageType` int, `DetaiPageURL` text, `isToMobile` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `isFullScreen` tinyint(1), `CustomFields02` text, `CustomFields01` text,
  `MsgProductIDs` text, `MsgNewsIDs` text, `BannerHeight` int, `ExtendName` varchar(255), `ModelType` int,
  `isDelete` tinyint(1), `DeleteTime` datetime, `ShopUrl` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductAttribute` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `KeyNameID` int, `KeyValue` text, `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductAttributeColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text,
  `ControlType` varchar(255), `ValueList` longtext, `TxtValues` longtext, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, `isTop` tinyint(1), `isCommend` tinyint(1), `ShowMode` int, `ShowHelp` tinyint(1),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductAttributeValue` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `SmallPhotoPath` text,
  `SmallPhotoName` varchar(255), `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductBooking` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `UserEmail` varchar(255), `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `State` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductBrand` (
  `ID` int NOT NULL AUTO_INCREMENT, `KeyName` varchar(255), `Title` varchar(255), `PhotoName` varchar(255),
  `PhotoPath` text, `ShortDesc` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text,
  `PhotoName` varchar(255), `PhotoPath` text, `DefaultTag` text, `URL` text, `ShortDesc` text, `Attribute` text,
  `BrankName` varchar(255), `Icon` varchar(255), `ExtendTag` text, `isShowSubFolder` tinyint(1),
  `isShowMsg` tinyint(1), `MsgTags` text, `MsgNewsIDs` text, `isShowAD` tinyint(1), `ADKeyword` text,
  `isShowCommend` tinyint(1), `Discount` decimal(18,2), `OrderID` int, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `Authority` varchar(255), `isFullScreen` tinyint(1),
  `BannerPath` text, `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `TempPath` text, `ModelType` int,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductDetailExtend` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `Title` varchar(255), `Content` longtext, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductExtendAttribute` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `AttributeValueID` int, `PhotoPath` text, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductLimitBuying` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `Price` decimal(18,2), `FromTime` datetime, `ToTime` datetime,
  `Stock` int, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductMobileDetailExtend` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `Title` varchar(255), `Content` longtext, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductModel` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `Enable` tinyint(1), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductSpreadLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime,
  `Username` varchar(255), `ProductID` int, `UserEmail` varchar(255), `isActive` tinyint(1), `ActiveTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProductViewedHistory` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `UserID` varchar(255), `Hits` int, `LastIP` varchar(255),
  `LastTime` datetime, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProject` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `OtherColumns` text,
  `BrandKeyName` varchar(255), `Tag` text, `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `KeywordContain` tinyint(1), `KeywordRepeat` int, `KeywordMax` int,
  `PhotoName` varchar(255), `PhotoPath` text, `VideoKey` text, `OtherPhotos` longtext, `URL` text, `FirstPage` text,
  `Price` decimal(18,2), `UserPrice` decimal(18,2), `AgencyPrice` decimal(18,2), `OtherPrice` text,
  `Discount` double, `Point` int, `ReturnPoint` int, `Attribute` text, `Inventory` int, `ShortDesc` text,
  `Content` longtext, `CmdNum` int, `Hits` int, `isCommend` tinyint(1), `isBest` tinyint(1), `isTop` tinyint(1),
  `Stars` int, `Ranking` int, `RankTimes` int, `CustomerFields` longtext, `Authority` varchar(255), `OrderID` int,
  `Delay` int, `Enable` tinyint(1), `InputTime` datetime, `ShowTime` datetime, `weight` int, `OtherPages` longtext,
  `MTitle` varchar(255), `MobilePath` text, `MobilePage` text, `PageModel` text, `MContent` longtext,
  `ShortTitle` varchar(255), `DetaiPageType` int, `DetaiPageURL` text, `isToMobile` tinyint(1), `BannerPath` text,
  `BannerAlt` text, `BannerURL` text, `isFullScreen` tinyint(1), `CustomFields02` text, `CustomFields01` text,
  `MsgProductIDs` text, `MsgNewsIDs` text, `BannerHeight` int, `ExtendName` varchar(255), `ModelType` int,
  `isDelete` tinyint(1), `DeleteTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectAttribute` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `KeyNameID` int, `KeyValue` text, `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectAttributeColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text,
  `ControlType` varchar(255), `ValueList` longtext, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  `isTop` tinyint(1), `isCommend` tinyint(1), `ShowMode` int, `ShowHelp` tinyint(1), `TxtValues` longtext,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectAttributeValue` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `SmallPhotoPath` text,
  `SmallPhotoName` varchar(255), `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `Directory` varchar(255),
  `TitleKeyword` text, `PageTitle` varchar(255), `MetaKeyword` text, `MetaDescription` text,
  `PhotoName` varchar(255), `PhotoPath` text, `DefaultTag` text, `URL` text, `ShortDesc` text, `Attribute` text,
  `BrankName` varchar(255), `Icon` varchar(255), `ExtendTag` text, `isShowSubFolder` tinyint(1),
  `isShowMsg` tinyint(1), `MsgTags` text, `MsgNewsIDs` text, `isShowAD` tinyint(1), `ADKeyword` text,
  `isShowCommend` tinyint(1), `Discount` decimal(18,2), `OrderID` int, `isCommend` tinyint(1), `isBest` tinyint(1),
  `isTop` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, `ExpandURL` text, `Height` int, `Width` int,
  `MShowDetail` int, `ParsePage` text, `MParsePage` text, `Authority` varchar(255), `isFullScreen` tinyint(1),
  `BannerPath` text, `BannerAlt` text, `BannerURL` text, `BannerHeight` int, `PageSize` int, `MsgProductIDs` text,
  `isShowDesc` tinyint(1), `CustomFields01` text, `CustomFields02` text, `TempPath` text, `ModelType` int,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectDetailExtend` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProjectID` int, `Title` varchar(255), `Content` longtext, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectMobileDetailExtend` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProductID` int, `Title` varchar(255), `Content` longtext, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbProjectViewedHistory` (
  `ID` int NOT NULL AUTO_INCREMENT, `ProjectID` int, `UserID` varchar(255), `Hits` int, `LastIP` varchar(255),
  `LastTime` datetime, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSiteAnalysize` (
  `ID` int NOT NULL AUTO_INCREMENT, `InputTime` datetime, `FromUsername` varchar(255), `FromSiteName` varchar(255),
  `FromUrl` text, `FromTitle` text, `FromKeyName` varchar(255), `ShortDesc` text, `CompName` varchar(255),
  `Contact` text, `Email` varchar(255), `Phone` varchar(255), `MPhone` varchar(255), `QQ` varchar(255),
  `MSN` varchar(255), `IP` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSiteMap` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `Title` varchar(255), `PhotoName` varchar(255), `PhotoPath` text,
  `URL` text, `MURL` text, `ChangeFreq` varchar(255), `Priority` varchar(255), `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSiteMapColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `URL` text, `ShortDesc` text,
  `PhotoName` varchar(255), `PhotoPath` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSitePage` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `Title` varchar(255), `PageTitle` varchar(255),
  `PageKeyword` text, `PageDescription` text, `HeadTemplate` longtext, `MainMenuTemplate` longtext,
  `SearchEngenTemplate` longtext, `ChildMenuTemplate` longtext, `TailTemplate` longtext, `PageURL` text,
  `ShortDesc` text, `Flag` tinyint(1), `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSitePageColumns` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSubsiteInfo` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, `Domain` varchar(255),
  `Title` varchar(255), `ShortDesc` text, `ContactInfo` text, `FormTime` datetime, `ToTime` datetime,
  `ChnName` varchar(255), `CompName` varchar(255), `MPhone` varchar(255), `Phone` varchar(255), `Fax` varchar(255),
  `Email` varchar(255), `Address` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSurveryLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `InputTime` datetime, `SubjectID` int, `VoteDetails` longtext, `UID` int,
  `IP` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSurvey` (
  `ID` int NOT NULL AUTO_INCREMENT, `InputTime` datetime, `OrderID` int, `Enable` tinyint(1), `Title` varchar(255),
  `SelectionMode` int, `ShortDesc` text, `ShowTime` datetime, `EndTime` datetime, `Authority` varchar(255),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSurveyDetail` (
  `ID` int NOT NULL AUTO_INCREMENT, `InputTime` datetime, `OrderID` int, `Enable` tinyint(1), `SubjectID` int,
  `Title` varchar(255), `ShortDesc` text, `Vote` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSystemLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnName` varchar(255), `UserName` varchar(255), `ShortDesc` text,
  `Enable` tinyint(1), `LastIP` varchar(255), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbSystemMenu` (
  `ID` int NOT NULL AUTO_INCREMENT, `ParentID` int, `Title` varchar(255), `URL` text, `ShortDesc` text,
  `AuthorityID` int, `PhotoName` varchar(255), `PhotoPath` text, `OpenMethod` varchar(255), `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, `Permission` int, `InsertPermission` int, `UpdatePermission` int,
  `DelPermission` int, `ModelType` varchar(255), `CssClass` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbTag` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ColumnID` int, `ShortDesc` text, `URL` text, `Hits` int,
  `Len` int, `isTop` tinyint(1), `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbTagColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbTemplate` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `PhotoName` varchar(255), `PhotoPath` text, `ShowMode` int,
  `FullPage` tinyint(1), `ShortDesc` text, `PageURL` text, `Content` longtext, `Flag` tinyint(1),
  `Enable` tinyint(1), `InputTime` datetime, `ColumnID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbTemplateColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `PhotoName` varchar(255), `PhotoPath` text,
  `ShortDesc` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, `ParentID` int,
  `isDynamicTemplate` tinyint(1), `ColumnType` varchar(255), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUser` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` varchar(255), `CUserName` varchar(255), `ChnName` varchar(255),
  `UserPassword` varchar(255), `Question` varchar(255), `Answer` text, `UserSex` int, `UserBirthday` varchar(255),
  `CompName` varchar(255), `IndustryID` int, `JobID` int, `EduID` int, `UserEmail` varchar(255), `IMQQ` varchar(255),
  `IMMsn` varchar(255), `Phone` varchar(255), `MPhone` varchar(255), `Fax` varchar(255), `ZipCode` varchar(255),
  `Province` varchar(255), `City` varchar(255), `Address` text, `UserGroupID` int, `UserGroup` varchar(255),
  `HomeName` varchar(255), `UserFace` text, `shortDesc` text, `UserLogins` int, `LastLogin` datetime,
  `LastIP` varchar(255), `UserMsg` longtext, `UserPower` int, `UserWealth` int, `UserEP` int, `UserCP` int,
  `DomainName` varchar(255), `EUN` varchar(255), `EKN` varchar(255), `ESN` varchar(255), `Hobby` text,
  `Lock` tinyint(1), `Active` tinyint(1), `ActiveDate` datetime, `CustomeFields` longtext, `Enable` tinyint(1),
  `OrderID` int, `InputTime` datetime, `CumulativePoint` int, `PointLoginIncreasingTime` datetime, PRIMARY KEY (`ID`),
  UNIQUE KEY `UserName` (`UserName`)
);
CREATE TABLE IF NOT EXISTS `tbUserAddress` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `ChnName` varchar(255), `MPhone` varchar(255),
  `Phone` varchar(255), `ZipCode` varchar(255), `Province` varchar(255), `City` varchar(255), `Address` text,
  `Email` varchar(255), `OrderID` int, `Flag` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserEmail` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `ParentID` int, `UserID` int, `UserName` varchar(255),
  `UserEmail` varchar(255), `UserIP` varchar(255), `DomainName` varchar(255), `ESN` varchar(255), `EUN` varchar(255),
  `EKN` varchar(255), `DisOrderTime` datetime, `DisOrderReason` text, `isClose` tinyint(1), `isActive` tinyint(1),
  `ActiveTime` datetime, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserEmailColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `Extend` text,
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserEmailUnBookColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ShortDesc` text, `OrderID` int, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserGroup` (
  `ID` int NOT NULL AUTO_INCREMENT, `KeyName` varchar(255), `Title` varchar(255), `PhotoName` varchar(255),
  `Discount` decimal(18,2), `PhotoPath` text, `ShortDesc` text, `Authority` varchar(255), `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserOrders` (
  `ID` int NOT NULL AUTO_INCREMENT, `OrderDate` varchar(255), `OrderTime` varchar(255), `UserName` varchar(255),
  `OrderCode` varchar(255), `UProductName` varchar(255), `CProductName` varchar(255), `UserProductCode` text,
  `Num` varchar(255), `Unit` varchar(255), `UserHopeDate` text, `FeedBackDate` text, `HalfFeedBackDate` text,
  `HalfSchedule` text, `RealDate` text, `PostCode` text, `PostAskDate` text, `PostUserAttitude` text, `UserID` int,
  `OrderID` int, `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserPermission` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `Enable` tinyint(1),
  `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserProfilePointLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime,
  `Username` varchar(255), `Rate` double, `ItemCount` int, `Score` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserWealthColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime, `Title` varchar(255),
  `ShortDesc` text, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbUserWealthLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime,
  `Username` varchar(255), `Point` int, `UserWealthForm` int, `UserWealthTo` int, `ColumnID` int, `Remark` text,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbVideo` (
  `ID` int NOT NULL AUTO_INCREMENT, `ColumnID` int, `KeyName` varchar(255), `Title` varchar(255), `ShowMode` int,
  `PhotoName` varchar(255), `PhotoPath` text, `Width` int, `Height` int, `VideoURL` text, `VideoCode` longtext,
  `ShortDesc` text, `URL` text, `Hits` int, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbVideoColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbViewedHistory` (
  `ID` int NOT NULL AUTO_INCREMENT, `ObjectID` int, `ColumnID` int, `UserName` varchar(255), `Hits` int,
  `LastIP` varchar(255), `Enable` tinyint(1), `LastTime` datetime, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbViewedHistoryColumn` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `ParentID` int, `ShortDesc` text, `OrderID` int,
  `Enable` tinyint(1), `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWebServer` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserID` int, `Title` varchar(255), `HostCenter` text, `MacCode` text,
  `MainBoardCode` text, `Address` text, `ShortDesc` text, `OrderID` int, `Enable` tinyint(1), `InputTime` datetime,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiPage` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `URL` text, `ShortDesc` text, `AddHead` tinyint(1),
  `AddFooter` tinyint(1), `Content` longtext, `Hits` int, `PageTitle` varchar(255), `MetaKeyword` text,
  `MetaDescription` text, `QrCode` text, `Enable` tinyint(1), `OrderID` int, `InputTime` datetime,
  `AddKefu` tinyint(1), `AddLiuYan` tinyint(1), PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinGrouplog` (
  `ID` int NOT NULL AUTO_INCREMENT, `SendGroupID` int, `SendUsers` longtext, `InputTime` datetime, `SendCount` int,
  `SuccessCount` int, `FailureCount` int, `UID` int, `Content` longtext, `Status` varchar(255), `MsgID` varchar(255),
  `TotalCount` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinKeyWord` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `Keys` text, `KeyType` tinyint(1), `IsGlobal` tinyint(1),
  `Content` longtext, `URL` text, `MTitle` varchar(255), `PhotoPath` text, `ShortDesc` text, `Hits` int,
  `OrderID` int, `InputTime` datetime, `Enable` tinyint(1), `UID` int, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinLog` (
  `ID` int NOT NULL AUTO_INCREMENT, `UserName` int, `Message` longtext, `MsgType` varchar(255), `InputTime` datetime,
  `FormUser` text, `MsgId` varchar(255), `UID` int, `Form` tinyint(1), `RMsgType` varchar(255), `RMessage` longtext,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinNews` (
  `ID` int NOT NULL AUTO_INCREMENT, `PID` varchar(255), `Title` varchar(255), `Author` text, `PhotoPath` text,
  `PhotoMediaID` varchar(255), `ShortDesc` text, `Content` longtext, `IsCoverPic` tinyint(1), `BaseURL` text,
  `UID` int, `InputTime` datetime, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinSource` (
  `ID` int NOT NULL AUTO_INCREMENT, `Title` varchar(255), `MediaType` varchar(255), `InputTime` datetime,
  `OverdueTime` datetime, `MediaID` varchar(255), `UID` int, `Content` longtext, PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `tbWeiXinUsers` (
  `ID` int NOT NULL AUTO_INCREMENT, `Name` varchar(255), `Token` varchar(255), `Appid` varchar(255),
  `AppSecret` varchar(255), `Content` longtext, `InputTime` datetime, `Enable` tinyint(1), `guid` varchar(255),
  `baseID` varchar(255), `TPToken` varchar(255), `TPURL` text, PRIMARY KEY (`ID`)
);
