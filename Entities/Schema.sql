-- The tables of the entities beside this file, named by each configuration's mappingName, with
-- the columns of GetPropertyValues in their order and typed by sqlType.
CREATE TABLE [User] ([ID] int PRIMARY KEY, [UserName] nvarchar(50), [Password] nvarchar(50), [College] nvarchar(50), [dorm] nvarchar(50), [Credit] int, [HeadPic] nvarchar(255));
CREATE TABLE [AdminUser] ([ID] int PRIMARY KEY, [Name] nvarchar(50), [Password] nvarchar(50), [Level] nvarchar(50));
CREATE TABLE [Goods] ([ID] int PRIMARY KEY);
CREATE TABLE [UserGoods] ([UserID] int, [GoodsID] int, PRIMARY KEY ([UserID], [GoodsID]));
CREATE TABLE [SellRecord] ([ID] int PRIMARY KEY, [Reciever] nvarchar(50), [RecieveLou] nvarchar(50), [RecieveFang] nvarchar(50), [Phone] nvarchar(50), [CreateTime] datetime, [BuyerSay] nvarchar(150), [OtherInfo] nvarchar(300), [State] nvarchar(50), [Owner_ID] int, [Products_ID] int);
CREATE TABLE [Message] ([ID] int, [Content] ntext, [LastUpdate] datetime, [GoodsID_ID] int, [UserID_ID] int);
CREATE TABLE [Setting] ([ID] int PRIMARY KEY, [Bulletin] ntext, [SiteName] nvarchar(50), [AdminName] nvarchar(50), [AdminHeadPic] nvarchar(50));
