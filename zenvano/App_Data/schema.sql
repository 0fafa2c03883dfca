CREATE TABLE Blog (BID INTEGER PRIMARY KEY AUTOINCREMENT, Btitle TEXT, Bauthor TEXT, Bconter TEXT, Burl TEXT, Bimage TEXT, TID INTEGER);
CREATE TABLE Message (MID INTEGER PRIMARY KEY AUTOINCREMENT, MName TEXT, MConter TEXT, MEmail TEXT, RConter TEXT);
CREATE TABLE Users (UID INTEGER PRIMARY KEY AUTOINCREMENT, UNID TEXT, UName TEXT, UPass TEXT, USex TEXT, UEmail TEXT, UQQ TEXT, UMsn TEXT, UUrl TEXT, UHobby TEXT, URemark TEXT, UImage TEXT);
CREATE TABLE Indexs (Id INTEGER PRIMARY KEY AUTOINCREMENT, Title TEXT, Url TEXT, BGImage TEXT, BGMusic TEXT, BGTop TEXT, Icp TEXT, Keys TEXT, Remark TEXT, Ico TEXT, Visble TEXT, Cause TEXT);
CREATE TABLE DaoHang (ID INTEGER PRIMARY KEY AUTOINCREMENT, DName TEXT, DUrl TEXT);
INSERT INTO Indexs (Title, Url, BGImage, BGMusic, BGTop, Icp, Keys, Remark, Ico, Visble, Cause)
VALUES ('我的个人网站', 'http://127.0.0.1:8080/', 'images/bg.jpg', 'images/music.mp3', 'images/top.jpg', '', '个人,博客', '个人网站', 'images/favicon.ico', '1', '网站维护中,请稍后访问');
INSERT INTO Users (UNID, UName, UPass, USex, UEmail, UQQ, UMsn, UUrl, UHobby, URemark, UImage)
VALUES ('admin', '站长', 'admin', '男', 'admin@example.com', '123456', 'admin@example.com', 'http://127.0.0.1:8080/', '读书', '欢迎来到我的网站', 'images/tx.jpg');
