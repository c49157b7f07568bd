CREATE TABLE [Fan_Ym] ([id] int NOT NULL PRIMARY KEY, [Userid] nvarchar(50), [RenwuName] nvarchar(100), [2MuluLength] nvarchar(50), [2MuluType] nvarchar(50), [2MuluQian] nvarchar(50), [3MuluLength] nvarchar(50), [3MuluType] nvarchar(50), [3MuluQian] nvarchar(50), [FanNum] int, [HtmlType] nvarchar(50), [Statu] int);
CREATE TABLE [Fan_Mulu] ([id] int NOT NULL PRIMARY KEY, [Userid] nvarchar(50), [RenwuName] nvarchar(100), [2MuluLength] nvarchar(50), [2MuluType] nvarchar(50), [2MuluQian] nvarchar(50), [3MuluLength] nvarchar(50), [3MuluType] nvarchar(50), [3MuluQian] nvarchar(50), [FanNum] int, [HtmlType] nvarchar(50), [Statu] int);
CREATE TABLE [Fan_Canshu] ([id] int NOT NULL PRIMARY KEY, [Userid] nvarchar(50), [RenwuName] nvarchar(100), [GudingQian] nvarchar(100), [CanshuLength] nvarchar(50), [CanshuType] nvarchar(50), [CenterFuHao] nvarchar(50), [CanshuLengthA] nvarchar(50), [CanshuLengthAtype] nvarchar(50), [GudingHou] nvarchar(100), [FanNum] int, [Statu] int);
CREATE TABLE [Fan_YM_Domain] ([id] int NOT NULL PRIMARY KEY, [FanID] int, [FanDomain] nvarchar(200));
CREATE TABLE [Fan_Ml_Domain] ([id] int NOT NULL PRIMARY KEY, [FanID] int, [FanDomain] nvarchar(200));
CREATE TABLE [Fan_Cs_Domain] ([id] int NOT NULL PRIMARY KEY, [FanID] int, [FanDomain] nvarchar(200));
CREATE TABLE [Fan_Url] ([Userid] nvarchar(50), [MuluID] int, [MuluUrl] nvarchar(500), [Statu] int);
