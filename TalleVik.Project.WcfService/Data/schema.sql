CREATE TABLE USERS (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    User_Name TEXT,
    User_Surname TEXT,
    TeamID INTEGER,
    RoleType INTEGER,
    DomainName TEXT,
    SalesOrRetantion INTEGER
);

CREATE TABLE CUSTOMERS (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AgentID INTEGER,
    CustomerName TEXT,
    CustomerSurname TEXT,
    LoginNo INTEGER,
    AccountOpenDate TEXT,
    FirstFundDate TEXT,
    FirstFundAmount CURRENCY,
    CurrencyCode TEXT,
    PopupShown INTEGER
);

CREATE TABLE Fundings (
    ID INTEGER,
    DomainName TEXT,
    FundAmount TEXT,
    FundDate INTEGER,
    FundMonth INTEGER,
    FundYear INTEGER,
    Shown INTEGER
);

CREATE TABLE Goals (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AgentID INTEGER,
    FundGoal INTEGER,
    AccountGoal INTEGER,
    Currency TEXT
);

CREATE TABLE Announcements (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AdminID INTEGER,
    AnnouncementID TEXT,
    AnnouncementTitle TEXT,
    Announcement TEXT,
    CreateDate TEXT,
    IsDeleted INTEGER,
    RoleType INTEGER
);

CREATE TABLE Watchmen (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID INTEGER,
    AdminID INTEGER,
    WatchmanName TEXT,
    WatchmanSurname TEXT,
    WatchmanDate TEXT
);

CREATE TABLE FundLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID TEXT,
    FundAmount TEXT,
    IsFundOut INTEGER,
    FundDate TEXT,
    FundTime TEXT,
    IsPopUpShown INTEGER
);
