-- The site's tables and views, as SQL Server takes them. The SQL Server stand-in
-- (stubs/SqlServer) makes a fresh database from this file at every start.
-- Columns that pages read by position keep their order: 项目 1-4 (disp_tzs), 协议内容 1-7
-- (disp_xynr), collection 1-2 (editshowcoll); guest's insert gives its 11 values in order.

CREATE TABLE admin (id int IDENTITY(1,1) PRIMARY KEY, username nvarchar(20), userpass nvarchar(50));

CREATE TABLE 省份 (id int IDENTITY(1,1) PRIMARY KEY, 名称 nvarchar(20));

CREATE TABLE tblUser (UserID int IDENTITY(1,1) PRIMARY KEY, UserName nvarchar(20), Psw nvarchar(50),
  体重 nvarchar(10), 性别 nvarchar(2), 省份 nvarchar(20), 年龄 nvarchar(10), 身高 nvarchar(10), 备注 ntext,
  权限 int DEFAULT 0, isapply int DEFAULT 0);

CREATE TABLE 项目类型 (id int IDENTITY(1,1) PRIMARY KEY, 名称 nvarchar(50));

CREATE TABLE 项目 (id int IDENTITY(1,1) PRIMARY KEY, 项目名称 nvarchar(100), 项目举行地点 nvarchar(100),
  所属大类 nvarchar(50), 项目情况简介 ntext, 项目举行时间 nvarchar(50), 项目类型 nvarchar(50),
  项目责任人姓名 nvarchar(50), 项目责任人联系方式 nvarchar(50));

CREATE TABLE tblDeail (id int IDENTITY(1,1) PRIMARY KEY, SubjectID int, UserID int, Fen int);

CREATE TABLE guest (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50), face nvarchar(50), oicq nvarchar(20),
  email nvarchar(50), url nvarchar(100), ly ntext, re ntext, rtime datetime, title nvarchar(100),
  [user] nvarchar(20), toUser nvarchar(20));

CREATE TABLE news (id int IDENTITY(1,1) PRIMARY KEY, title nvarchar(100), zw nvarchar(50), kind int,
  isState int DEFAULT 1, t1 nvarchar(20), newtime datetime DEFAULT CURRENT_TIMESTAMP, loguser nvarchar(20),
  标准 nvarchar(50), 类型 nvarchar(50), 省份 nvarchar(20), 人员 nvarchar(200), islog int DEFAULT 0);

CREATE TABLE tblLeaveWord (id int IDENTITY(1,1) PRIMARY KEY, isId int, isNote ntext, isUser nvarchar(20));

CREATE TABLE collection (c_id int IDENTITY(1,1) PRIMARY KEY, c_title nvarchar(200), c_content ntext,
  c_time datetime DEFAULT CURRENT_TIMESTAMP);

CREATE TABLE 职务 (id int IDENTITY(1,1) PRIMARY KEY, 名称 nvarchar(50), 权限 nvarchar(50));

CREATE TABLE 协议内容 (id int IDENTITY(1,1) PRIMARY KEY, 协议名称 nvarchar(100), 协议类别 nvarchar(50),
  协议签定项目 nvarchar(100), 签定客户经理 nvarchar(50), 分成归属项目 nvarchar(100), 项目 nvarchar(100), 协议内容 ntext);

CREATE VIEW VIEW1 AS
  SELECT n.id, n.title, n.标准, n.类型, n.isState AS 处于状态, n.省份, n.人员, n.islog,
    d.SubjectID AS subjectid, d.Fen AS fen, u.UserID, u.UserName
  FROM news n LEFT JOIN tblDeail d ON d.id = n.id LEFT JOIN tblUser u ON u.UserID = d.UserID;

CREATE VIEW view_gysgl AS
  SELECT id, 项目名称, 项目责任人姓名, 所属大类 FROM 项目;

CREATE VIEW gys AS
  SELECT id, 项目名称 AS projectName, 所属大类 FROM 项目;

CREATE VIEW 年度统计_按派出所 AS
  SELECT UserID AS ID, UserID AS Userid, UserName AS userName, 省份 FROM tblUser;

INSERT INTO 省份 (名称) VALUES ('北京');
INSERT INTO 省份 (名称) VALUES ('上海');
INSERT INTO 省份 (名称) VALUES ('广东');
INSERT INTO 省份 (名称) VALUES ('江苏');
INSERT INTO 省份 (名称) VALUES ('浙江');
INSERT INTO 省份 (名称) VALUES ('四川');

INSERT INTO 项目类型 (名称) VALUES ('厂商');
INSERT INTO 项目类型 (名称) VALUES ('分销商');
INSERT INTO 项目类型 (名称) VALUES ('代理商');
