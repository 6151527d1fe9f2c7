-- A handful of rows for the example page.
INSERT INTO [User] ([ID], [UserName], [College], [dorm], [Credit]) VALUES (1, 'alice', 'Physics', 'East 3', 10);
INSERT INTO [User] ([ID], [UserName], [College], [dorm], [Credit]) VALUES (2, 'bob', 'Law', 'West 1', 4);
INSERT INTO [User] ([ID], [UserName], [College], [dorm], [Credit]) VALUES (3, 'carol', 'Chemistry', 'East 5', 7);
INSERT INTO [User] ([ID], [UserName], [College], [dorm], [Credit]) VALUES (4, 'dave', 'History', 'North 2', 2);
INSERT INTO [User] ([ID], [UserName], [College], [dorm], [Credit]) VALUES (5, 'erin', 'Music', 'West 4', 9);
INSERT INTO [Goods] ([ID]) VALUES (10);
INSERT INTO [Goods] ([ID]) VALUES (11);
INSERT INTO [Goods] ([ID]) VALUES (12);
INSERT INTO [Goods] ([ID]) VALUES (13);
INSERT INTO [UserGoods] ([UserID], [GoodsID]) VALUES (3, 10);
INSERT INTO [UserGoods] ([UserID], [GoodsID]) VALUES (4, 11);
INSERT INTO [UserGoods] ([UserID], [GoodsID]) VALUES (1, 12);
INSERT INTO [SellRecord] ([ID], [Reciever], [CreateTime], [State], [Owner_ID], [Products_ID]) VALUES (100, 'carol', '2024-05-01 10:00:00', 'sold', 1, 10);
INSERT INTO [SellRecord] ([ID], [Reciever], [CreateTime], [State], [Owner_ID], [Products_ID]) VALUES (101, 'dave', '2024-05-02 11:30:00', 'sold', 3, 11);
INSERT INTO [SellRecord] ([ID], [Reciever], [CreateTime], [State], [Owner_ID], [Products_ID]) VALUES (102, 'alice', '2024-05-03 09:15:00', 'sold', 4, 12);
INSERT INTO [SellRecord] ([ID], [CreateTime], [State], [Owner_ID], [Products_ID]) VALUES (103, '2024-05-04 16:45:00', 'open', 3, 13);
INSERT INTO [Message] ([ID], [Content], [LastUpdate], [GoodsID_ID], [UserID_ID]) VALUES (1000, 'Is it still for sale?', '2024-04-30 08:00:00', 10, 3);
INSERT INTO [Message] ([ID], [Content], [LastUpdate], [GoodsID_ID], [UserID_ID]) VALUES (1001, 'Can you bring it to East 5?', '2024-05-01 09:00:00', 13, 4);
