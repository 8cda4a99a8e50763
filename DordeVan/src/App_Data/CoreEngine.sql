-- Content tables of the CoreEngine model (SQLite); CoreEngine.ssdl describes the same tables.
CREATE TABLE evledex_BuildingBlock (
    BuildingBlockID INTEGER PRIMARY KEY,
    BuildingBlockFriendlyName nvarchar,
    BuildingBlockFileName nvarchar,
    BuildingBloackDescription nvarchar,
    BuildingBlockEditorFileName nvarchar,
    BuildingBlockCategory nvarchar,
    Active bit NOT NULL
);
CREATE TABLE evledex_BuildingBlockInstance (
    BuildingBlockInstanceID INTEGER PRIMARY KEY,
    PageID int,
    BuildingBlockInstanceFriendlyName nvarchar,
    BuildingBlockID int NOT NULL,
    BuildingBlockInstanceDescription nvarchar,
    ContentPlaceHolderName nvarchar,
    Active bit NOT NULL,
    SortOrder int
);
CREATE TABLE evledex_BuildingBlockInstance2BuildingBlockParameter (
    BuildingBlockInstanceID int NOT NULL,
    BuildingBlockParameterID int NOT NULL,
    BuildingBlockParameterValue nvarchar,
    PRIMARY KEY (BuildingBlockInstanceID, BuildingBlockParameterID)
);
CREATE TABLE evledex_BuildingBlockParameter (
    BuildingBlockParameterID INTEGER PRIMARY KEY,
    BuildingBlockParameterName nvarchar NOT NULL,
    Active bit NOT NULL
);
CREATE TABLE evledex_BuildingBlockZone (
    BuildingBlockZoneID INTEGER PRIMARY KEY,
    MasterPageID int NOT NULL,
    BuildingBlockName nvarchar NOT NULL,
    Active bit NOT NULL
);
CREATE TABLE evledex_EditableHTMLContent (
    HTMLContentID INTEGER PRIMARY KEY,
    HTMLContent nvarchar,
    HTMLContentFriendlyName nvarchar,
    BuildingBlockInstanceID int,
    CssClass nvarchar,
    Active bit
);
CREATE TABLE evledex_MasterPage (
    MasterPageID INTEGER PRIMARY KEY,
    MasterPageFile nvarchar NOT NULL,
    MasterPageFriendlyName nvarchar,
    MasterPageDescription nvarchar,
    SortOrder int,
    Active bit NOT NULL
);
CREATE TABLE evledex_Page (
    PageID INTEGER PRIMARY KEY,
    ParentPageID int,
    VirtualHandleName nvarchar,
    PageTitle nvarchar,
    PageDescription nvarchar,
    PageNavigationText nvarchar NOT NULL,
    MasterPageID int,
    InternalRedirectionURL nvarchar,
    ExternalRedirectionURL nvarchar,
    PageMetaDescription nvarchar,
    PageMetaKeywords nvarchar,
    CreatedBy nvarchar,
    CreatedDate datetime,
    LastRevisionUserName nvarchar,
    LastRevisonDate datetime,
    Approved bit NOT NULL,
    ApprovedBy nvarchar,
    ApprovedDate datetime,
    PublishDate datetime,
    ExpireDate datetime,
    SortOrder int,
    CssClass nvarchar,
    Visible bit NOT NULL,
    Active bit NOT NULL,
    HomePage bit
);
CREATE TABLE evledex_PageHistory (
    PageHistoryID INTEGER PRIMARY KEY,
    PageID int NOT NULL,
    PageTitle nvarchar,
    Event nvarchar,
    EventDescription nvarchar,
    EventDate datetime,
    EventBy nvarchar,
    Active bit NOT NULL
);

-- What a fresh site needs: the site master page with its zones, the HTML content block type and a home page.
INSERT INTO evledex_MasterPage (MasterPageID, MasterPageFile, MasterPageFriendlyName, MasterPageDescription, SortOrder, Active)
VALUES (1, '~/MasterPages/Site.master', 'Site', 'Menu on top, a main zone and a side zone', 1, 1);
INSERT INTO evledex_BuildingBlockZone (BuildingBlockZoneID, MasterPageID, BuildingBlockName, Active) VALUES (1, 1, 'MainZone', 1);
INSERT INTO evledex_BuildingBlockZone (BuildingBlockZoneID, MasterPageID, BuildingBlockName, Active) VALUES (2, 1, 'SideZone', 1);
INSERT INTO evledex_BuildingBlock (BuildingBlockID, BuildingBlockFriendlyName, BuildingBlockFileName, BuildingBloackDescription, BuildingBlockEditorFileName, BuildingBlockCategory, Active)
VALUES (1, 'HTML Content', '~/BuildingBlocks/ContentEdit/ContentEditBuildingBlock.ascx', 'A block of editable HTML', '~/BuildingBlocks/ContentEdit/ContentManagerUCs.ascx', 'Content', 1);
INSERT INTO evledex_Page (PageID, ParentPageID, VirtualHandleName, PageTitle, PageNavigationText, MasterPageID, Approved, SortOrder, Visible, Active, HomePage)
VALUES (1, NULL, '~/page_home.aspx', 'Home', 'Home', 1, 1, 1, 1, 1, 1);
