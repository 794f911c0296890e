-- Task_Manager: the database of TaskManagerAdmin (SQL Server T-SQL).
-- Dates of tasks are Shamsi strings yyyy/MM/dd made by dbo.MiladiTOShamsi.

-- ======================= Dates =======================
CREATE FUNCTION [dbo].[ShamsiOfYearDay](@y int, @doy int) RETURNS nvarchar(10) AS
BEGIN
    RETURN (cast(@y as varchar(4)) + '/' + right('0' + cast(CASE WHEN @doy < 186 THEN @doy / 31 + 1 ELSE (@doy - 186) / 30 + 7 END as varchar(2)), 2) + '/' + right('0' + cast(CASE WHEN @doy < 186 THEN @doy % 31 + 1 ELSE (@doy - 186) % 30 + 1 END as varchar(2)), 2))
END
GO
-- @n: days since 1341/01/01 (1962-03-21); years follow the 33-year cycle (leap when (year - 1209) % 33 % 4 = 1)
CREATE FUNCTION [dbo].[ShamsiOfDayNumber](@n int) RETURNS nvarchar(10) AS
BEGIN
    RETURN (dbo.ShamsiOfYearDay(1341 + 33 * (@n / 12053) + (4 * (@n % 12053) + 1) / 1461,
        @n % 12053 - 365 * ((4 * (@n % 12053) + 1) / 1461) - ((4 * (@n % 12053) + 1) / 1461 + 2) / 4))
END
GO
CREATE FUNCTION [dbo].[MiladiTOShamsi](@d datetime) RETURNS nvarchar(10) AS
BEGIN
    RETURN (dbo.ShamsiOfDayNumber(DATEDIFF(day, '1962-03-21', @d)))
END
GO

-- ======================= Users =======================
CREATE TABLE [dbo].[TOstan](
    [IdOs] [int] IDENTITY(1,1) PRIMARY KEY,
    [OsName] [nvarchar](50) NOT NULL
)
GO
CREATE TABLE [dbo].[TTypeUser](
    [idType] [int] IDENTITY(1,1) PRIMARY KEY,
    [TitleType] [nvarchar](50) NOT NULL
)
GO
CREATE TABLE [dbo].[TUser](
    [idd] [int] IDENTITY(1,1) PRIMARY KEY,
    [FLname] [nvarchar](100) NOT NULL,
    [UName] [nvarchar](50) NOT NULL,
    [Pass] [nvarchar](100) NOT NULL,
    [isAdmin] [bit] NOT NULL DEFAULT ((0)),
    [Flag] [bit] NOT NULL DEFAULT ((1)),
    [TitleType] [nvarchar](50) NULL,
    [IdOs] [int] NULL,
    [ftppath] [nvarchar](200) NULL,
    [LastLogin] [datetime] NULL,
    [UserLogined] [bit] NOT NULL DEFAULT ((0))
)
GO
-- users chosen in FSelectUser, one list per acting user
CREATE TABLE [dbo].[TMP_SelUSer](
    [idd] [int] IDENTITY(1,1) PRIMARY KEY,
    [ActUser] [int] NOT NULL,
    [iduser] [int] NOT NULL,
    [FLname] [nvarchar](100) NULL,
    [Sel] [bit] NOT NULL DEFAULT ((1))
)
GO
CREATE TABLE [dbo].[TWorkGroup](
    [idGroup] [int] IDENTITY(1,1) PRIMARY KEY,
    [TitleGroup] [nvarchar](100) NOT NULL
)
GO
CREATE TABLE [dbo].[TWorkGroupUser](
    [idd] [int] IDENTITY(1,1) PRIMARY KEY,
    [idGroup] [int] NOT NULL,
    [idUser] [int] NOT NULL
)
GO

-- ======================= Tasks =======================
CREATE TABLE [dbo].[TaskList](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [GrpIndex] [bigint] NOT NULL,
    [SmallDesc] [nvarchar](200) NOT NULL,
    [DescTask] [nvarchar](max) NULL,
    [TypeTask] [nvarchar](50) NULL,
    [TypeTaskIndex] [int] NOT NULL DEFAULT ((0)),
    [InternalNumber] [nvarchar](50) NULL,
    [GetUser_Id] [int] NOT NULL,
    [DREG] [nvarchar](10) NULL,
    [EndDate] [nvarchar](10) NULL,
    [Viewed_] [bit] NOT NULL DEFAULT ((0)),
    [EndAcceptUser] [bit] NOT NULL DEFAULT ((0)),
    [EndAcceptDateUser] [nvarchar](10) NULL,
    [EndAcceptDescUser] [nvarchar](1024) NULL,
    [UidAcceptSetad] [int] NULL,
    [AcceptSetad] [bit] NOT NULL DEFAULT ((0)),
    [AcceptSetadDate] [nvarchar](10) NULL,
    [CountRetry] [int] NOT NULL DEFAULT ((0)),
    [Emtiyaz] [float] NULL,
    [flag] [bit] NOT NULL DEFAULT ((1)),
    [RegUid] [int] NULL,
    [LevelTask] [int] NOT NULL DEFAULT ((1)),
    [Tags] [nvarchar](500) NULL
)
GO
-- the users of a task group (one task row per user)
CREATE TABLE [dbo].[TaskUser](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [GrpIndex] [bigint] NOT NULL,
    [idUser] [int] NOT NULL
)
GO

-- ======================= Files =======================
CREATE TABLE [dbo].[TaskFiles](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [GrpIndex] [bigint] NOT NULL,
    [TileFile] [nvarchar](200) NULL,
    [AtFileName] [nvarchar](200) NOT NULL,
    [attachUserId] [int] NOT NULL,
    [AttachBy] [nvarchar](100) NULL
)
GO
-- files attached to a task that is not saved yet
CREATE TABLE [dbo].[tmp_TaskFiles](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [TileFile] [nvarchar](200) NULL,
    [AtFileName] [nvarchar](200) NOT NULL,
    [attachUserId] [int] NOT NULL,
    [AttachBy] [nvarchar](100) NULL
)
GO

-- ======================= Chat =======================
CREATE TABLE [dbo].[TMessage](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [GrpIndex] [bigint] NOT NULL,
    [idSender] [int] NOT NULL,
    [DSend] [nvarchar](10) NULL,
    [TimeSend] [nvarchar](8) NULL,
    [txtmsg] [nvarchar](max) NOT NULL
)
GO

-- ======================= Surveys =======================
CREATE TABLE [dbo].[TNazar](
    [idnazar] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [GrpIndex] [bigint] NOT NULL,
    [TitleNazar] [nvarchar](200) NULL
)
GO
-- a question and the kinds of answer it takes
CREATE TABLE [dbo].[TNazarQuastion](
    [idq] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [idnazar] [bigint] NOT NULL,
    [QBody] [nvarchar](500) NOT NULL,
    [AnsYesNo] [bit] NOT NULL DEFAULT ((0)),
    [AnsNumVal] [bit] NOT NULL DEFAULT ((0)),
    [AnsDescript] [bit] NOT NULL DEFAULT ((0)),
    [AnsLikert] [bit] NOT NULL DEFAULT ((0))
)
GO
CREATE TABLE [dbo].[TNazarAnswer](
    [idd] [bigint] IDENTITY(1,1) PRIMARY KEY,
    [idnazar] [bigint] NOT NULL,
    [idq] [bigint] NOT NULL,
    [iduser] [int] NOT NULL,
    [Val_AnsYesNo] [bit] NULL,
    [Val_AnsNumVal] [float] NULL,
    [ValAnsLikert] [tinyint] NULL,
    [Val_AnsDescript] [nvarchar](500) NULL
)
GO

-- ======================= Procedures: users =======================
CREATE PROCEDURE [dbo].[RegLogout] @iduser int AS
BEGIN
    UPDATE TUser SET UserLogined = 0 WHERE idd = @iduser;
END
GO
-- adds the active members of the teams (ids joined by commas) to the acting user's chosen list
CREATE PROCEDURE [dbo].[SelecUserByTeam] @ActUser int, @strTeamId nvarchar(4000) AS
BEGIN
    INSERT INTO TMP_SelUSer(ActUser, iduser, FLname, Sel)
    SELECT @ActUser, U.idd, U.FLname, 1 FROM TUser U
    WHERE U.Flag = 1
      AND U.idd IN (SELECT W.idUser FROM TWorkGroupUser W WHERE ',' + @strTeamId + ',' LIKE '%,' + cast(W.idGroup as varchar(10)) + ',%')
      AND U.idd NOT IN (SELECT T.iduser FROM TMP_SelUSer T WHERE T.ActUser = @ActUser);
END
GO

-- ======================= Procedures: tasks =======================
-- @endState -1 all, 0 in progress, 1 finalized; @typeDate 1 created, 2 done by the user, 3 deadline
CREATE PROCEDURE [dbo].[GetReport] @endState int = -1, @TypeTask nvarchar(50) = N'', @getUserId int = 0, @typeDate int = 0,
    @DStart nvarchar(10) = N'', @Dend nvarchar(10) = N'', @flagState int = NULL, @CreatorUser int = 0, @LevelTask int = 0,
    @dirShodeh int = 0, @tags nvarchar(500) = N'', @Withnazar int = 0 AS
BEGIN
    SELECT T.idd, T.SmallDesc, T.DescTask, T.TypeTask, T.InternalNumber, T.GetUser_Id, U.FLname AS GetUser_FLname, T.DREG, T.EndDate,
        T.Viewed_, T.EndAcceptUser, T.EndAcceptDateUser, T.EndAcceptDescUser, T.UidAcceptSetad, T.AcceptSetad, T.AcceptSetadDate,
        T.CountRetry, T.Emtiyaz, T.flag, T.TypeTaskIndex, T.RegUid, T.GrpIndex, T.LevelTask,
        CASE T.LevelTask WHEN 1 THEN N'عادی' WHEN 2 THEN N'مهم' WHEN 3 THEN N'بسیارمهم' END AS DescLevel, T.Tags,
        (SELECT count(DISTINCT F.AtFileName) FROM TaskFiles F WHERE F.GrpIndex = T.GrpIndex) AS FileCount,
        (SELECT count(*) FROM TNazarQuastion Q INNER JOIN TNazar N ON N.idnazar = Q.idnazar WHERE N.GrpIndex = T.GrpIndex) AS NazarCount
    FROM TaskList T LEFT JOIN TUser U ON U.idd = T.GetUser_Id
    WHERE (@endState = -1 OR T.AcceptSetad = @endState)
      AND (@TypeTask = N'' OR T.TypeTask = @TypeTask)
      AND (@getUserId = 0 OR T.GetUser_Id = @getUserId)
      AND (@typeDate <> 1 OR ((@DStart = N'' OR T.DREG >= @DStart) AND (@Dend = N'' OR T.DREG <= @Dend)))
      AND (@typeDate <> 2 OR ((@DStart = N'' OR T.EndAcceptDateUser >= @DStart) AND (@Dend = N'' OR T.EndAcceptDateUser <= @Dend)))
      AND (@typeDate <> 3 OR ((@DStart = N'' OR T.EndDate >= @DStart) AND (@Dend = N'' OR T.EndDate <= @Dend)))
      AND (@flagState IS NULL OR T.flag = @flagState)
      AND (@CreatorUser = 0 OR T.RegUid = @CreatorUser)
      AND (@LevelTask = 0 OR T.LevelTask = @LevelTask)
      AND (@dirShodeh = 0 OR (T.EndDate < dbo.MiladiTOShamsi(getdate()) AND T.EndAcceptUser = 0))
      AND (@tags = N'' OR T.Tags LIKE N'%' + @tags + N'%')
      AND (@Withnazar = 0 OR T.GrpIndex IN (SELECT N.GrpIndex FROM TNazar N INNER JOIN TNazarQuastion Q ON Q.idnazar = N.idnazar))
    ORDER BY T.idd DESC;
END
GO
CREATE PROCEDURE [dbo].[GetFinishReport] @TypeTask nvarchar(50) = N'', @getUserId int = 0, @typeDate int = 0,
    @DStart nvarchar(10) = N'', @Dend nvarchar(10) = N'', @CreatorUser int = 0 AS
BEGIN
    SELECT T.idd, T.SmallDesc, T.DescTask, T.TypeTask, T.InternalNumber, T.GetUser_Id, U.FLname AS GetUser_FLname, T.DREG, T.EndDate,
        T.Viewed_, T.EndAcceptUser, T.EndAcceptDateUser, T.EndAcceptDescUser, T.UidAcceptSetad, T.AcceptSetad, T.AcceptSetadDate,
        T.CountRetry, T.Emtiyaz, T.flag, T.TypeTaskIndex, T.RegUid, T.GrpIndex, T.LevelTask,
        CASE T.LevelTask WHEN 1 THEN N'عادی' WHEN 2 THEN N'مهم' WHEN 3 THEN N'بسیارمهم' END AS DescLevel, T.Tags
    FROM TaskList T LEFT JOIN TUser U ON U.idd = T.GetUser_Id
    WHERE T.AcceptSetad = 1
      AND (@TypeTask = N'' OR T.TypeTask = @TypeTask)
      AND (@getUserId = 0 OR T.GetUser_Id = @getUserId)
      AND (@typeDate <> 1 OR ((@DStart = N'' OR T.DREG >= @DStart) AND (@Dend = N'' OR T.DREG <= @Dend)))
      AND (@typeDate <> 2 OR ((@DStart = N'' OR T.EndAcceptDateUser >= @DStart) AND (@Dend = N'' OR T.EndAcceptDateUser <= @Dend)))
      AND (@typeDate <> 3 OR ((@DStart = N'' OR T.EndDate >= @DStart) AND (@Dend = N'' OR T.EndDate <= @Dend)))
      AND (@CreatorUser = 0 OR T.RegUid = @CreatorUser)
    ORDER BY T.idd DESC;
END
GO
-- the user's active tasks not yet accepted by the user; reading them marks them as seen
CREATE PROCEDURE [dbo].[GetActiveTask] @iduser int AS
BEGIN
    UPDATE TaskList SET Viewed_ = 1 WHERE GetUser_Id = @iduser AND flag = 1 AND EndAcceptUser = 0 AND Viewed_ = 0;
    SELECT T.idd, T.GrpIndex, T.SmallDesc, T.DescTask, T.TypeTask, T.InternalNumber, T.DREG AS DCreate, T.EndDate,
        T.EndAcceptDateUser AS DAccept, T.EndAcceptDescUser, T.AcceptSetad, T.AcceptSetadDate AS DAcceptSetad, T.Emtiyaz,
        CASE WHEN T.EndDate < dbo.MiladiTOShamsi(getdate()) THEN 1 ELSE 0 END AS DoWar,
        T.RegUid, T.GetUser_Id, U.FLname AS GetUser_FLname, T.Viewed_, T.EndAcceptUser, T.EndAcceptDateUser, T.UidAcceptSetad,
        T.CountRetry, T.TypeTaskIndex,
        (SELECT count(DISTINCT F.AtFileName) FROM TaskFiles F WHERE F.GrpIndex = T.GrpIndex) AS FileCount,
        (SELECT count(*) FROM TNazarQuastion Q INNER JOIN TNazar N ON N.idnazar = Q.idnazar WHERE N.GrpIndex = T.GrpIndex) AS NazarCount
    FROM TaskList T LEFT JOIN TUser U ON U.idd = T.GetUser_Id
    WHERE T.GetUser_Id = @iduser AND T.flag = 1 AND T.EndAcceptUser = 0
    ORDER BY T.idd;
END
GO
CREATE PROCEDURE [dbo].[CheckActiveTask] @idUSer int, @maxReadedID bigint AS
BEGIN
    SELECT count(*) FROM TaskList WHERE GetUser_Id = @idUSer AND flag = 1 AND EndAcceptUser = 0 AND idd > @maxReadedID;
END
GO
CREATE PROCEDURE [dbo].[AcceptTask] @EndAcceptDescUser nvarchar(1024), @Idd bigint AS
BEGIN
    UPDATE TaskList SET EndAcceptUser = 1, EndAcceptDescUser = @EndAcceptDescUser, EndAcceptDateUser = dbo.MiladiTOShamsi(getdate())
    WHERE idd = @Idd;
END
GO
-- one row per user chosen in TMP_SelUSer by @userAdmin, over the tasks created between @AzD and @TaD when given.
-- waiting: not seen yet; in progress: seen, not finalized; on time / late: done (or today) against the deadline;
-- own performance: tasks of type گزارش عملکرد
CREATE PROCEDURE [dbo].[GetRepAmalkardByAdmin] @userAdmin int, @AzD nvarchar(10) = N'', @TaD nvarchar(10) = N'', @Tags nvarchar(500) = N'' AS
BEGIN
    SELECT S.iduser AS userid, S.FLname,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 0 AND T.EndAcceptUser = 0 AND T.Viewed_ = 0 THEN 1 ELSE 0 END) AS CoTemp,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 0 AND (T.EndAcceptUser = 1 OR T.Viewed_ = 1) AND T.DoneDate <= T.EndDate THEN 1 ELSE 0 END) AS CoincurrInDate,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 0 AND (T.EndAcceptUser = 1 OR T.Viewed_ = 1) AND T.DoneDate > T.EndDate THEN 1 ELSE 0 END) AS CoincurrAghabOdtadeh,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate <= T.EndDate THEN 1 ELSE 0 END) AS CoFinidhedInDate,
        isnull(sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate <= T.EndDate THEN T.Emtiyaz END), 0.0) AS SumEmtFinidhedInDate,
        isnull(avg(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate <= T.EndDate THEN T.Emtiyaz END), 0.0) AS AvgEmtFinidhedInDate,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate > T.EndDate THEN 1 ELSE 0 END) AS CoFinidhedAghabOftadeh,
        isnull(sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate > T.EndDate THEN T.Emtiyaz END), 0.0) AS SumEmtFinidhedAghabOftadeh,
        isnull(avg(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 AND T.DoneDate > T.EndDate THEN T.Emtiyaz END), 0.0) AS AvgEmtFinidhedAghabOftadeh,
        sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 THEN 1 ELSE 0 END) AS CoFinidhedKol,
        isnull(sum(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 THEN T.Emtiyaz END), 0.0) AS SumEmtFinidhedKol,
        isnull(avg(CASE WHEN T.Kind = 0 AND T.AcceptSetad = 1 THEN T.Emtiyaz END), 0.0) AS AvgEmtFinidhedKol,
        sum(CASE WHEN T.Kind = 1 THEN 1 ELSE 0 END) AS CoAmalkard,
        isnull(sum(CASE WHEN T.Kind = 1 THEN T.Emtiyaz END), 0.0) AS SumEmtAmalkard,
        isnull(avg(CASE WHEN T.Kind = 1 THEN T.Emtiyaz END), 0.0) AS AvgEmtamalkard,
        sum(CASE WHEN T.Kind = 1 OR T.AcceptSetad = 1 THEN 1 ELSE 0 END) AS coSumTaskAmalkard,
        isnull(sum(CASE WHEN T.Kind = 1 OR T.AcceptSetad = 1 THEN T.Emtiyaz END), 0.0) AS SumEmtTaskAmalkard,
        isnull(avg(CASE WHEN T.Kind = 1 OR T.AcceptSetad = 1 THEN T.Emtiyaz END), 0.0) AS AvgTaskAmalkard
    FROM TMP_SelUSer S LEFT JOIN
        (SELECT L.GetUser_Id, L.AcceptSetad, L.EndAcceptUser, L.Viewed_, L.EndDate, L.Emtiyaz,
            CASE WHEN L.TypeTask = N'گزارش عملکرد' THEN 1 ELSE 0 END AS Kind,
            isnull(L.EndAcceptDateUser, isnull(L.AcceptSetadDate, dbo.MiladiTOShamsi(getdate()))) AS DoneDate
         FROM TaskList L
         WHERE L.flag = 1 AND (@AzD = N'' OR L.DREG >= @AzD) AND (@TaD = N'' OR L.DREG <= @TaD)
           AND (@Tags = N'' OR L.Tags LIKE N'%' + @Tags + N'%')) T ON T.GetUser_Id = S.iduser
    WHERE S.ActUser = @userAdmin AND S.Sel = 1
    GROUP BY S.iduser, S.FLname
    ORDER BY S.FLname;
END
GO

-- ======================= Procedures: files =======================
CREATE PROCEDURE [dbo].[GetFileList] @isAdmin int, @idTask bigint, @grpIndex bigint, @idUSer int AS
BEGIN
    SELECT F.TileFile, U.FLname AS Uname, F.AttachBy, F.AtFileName, F.GrpIndex, F.attachUserId
    FROM TaskFiles F LEFT JOIN TUser U ON U.idd = F.attachUserId
    WHERE F.GrpIndex = @grpIndex
      AND (@isAdmin = 1 OR @idUSer = 0 OR @idUSer IN (SELECT TU.idUser FROM TaskUser TU WHERE TU.GrpIndex = @grpIndex))
    ORDER BY F.idd;
END
GO
CREATE PROCEDURE [dbo].[GetTempAttachedFile] @userID int, @Flname nvarchar(100) AS
BEGIN
    SELECT F.TileFile, @Flname AS Uname, F.AttachBy, F.AtFileName, cast(0 as bigint) AS GrpIndex, F.attachUserId
    FROM tmp_TaskFiles F WHERE F.attachUserId = @userID ORDER BY F.idd;
END
GO
-- a user deletes the files he attached; @forall = 1 (admin) deletes the file for all users of the group
CREATE PROCEDURE [dbo].[DeleteFiles] @AtFileName nvarchar(200), @grpindex bigint, @iduser int, @forall int = 0 AS
BEGIN
    DELETE FROM tmp_TaskFiles WHERE @grpindex = 0 AND AtFileName = @AtFileName AND attachUserId = @iduser;
    DELETE FROM TaskFiles WHERE @grpindex <> 0 AND GrpIndex = @grpindex AND AtFileName = @AtFileName AND (@forall = 1 OR attachUserId = @iduser);
END
GO

-- ======================= Procedures: chat =======================
CREATE PROCEDURE [dbo].[RegMessage] @idSender int, @GrpIndex bigint, @txtmsg nvarchar(max), @DSend nvarchar(10), @TimeSend nvarchar(8) AS
BEGIN
    INSERT INTO TMessage(GrpIndex, idSender, DSend, TimeSend, txtmsg) VALUES (@GrpIndex, @idSender, @DSend, @TimeSend, @txtmsg);
    SELECT SCOPE_IDENTITY() AS idd;
END
GO
CREATE PROCEDURE [dbo].[FirstReadMessage] @iduser int, @GrpIndex bigint, @lastReded bigint AS
BEGIN
    SELECT M.idd, M.idSender, U.FLname, M.DSend, M.TimeSend, M.txtmsg
    FROM TMessage M LEFT JOIN TUser U ON U.idd = M.idSender
    WHERE M.GrpIndex = @GrpIndex AND M.idd > @lastReded ORDER BY M.idd;
END
GO
-- the reader's own messages are already on his screen
CREATE PROCEDURE [dbo].[ReadMessage] @iduser int, @GrpIndex bigint, @lastReded bigint AS
BEGIN
    SELECT M.idd, M.idSender, U.FLname, M.DSend, M.TimeSend, M.txtmsg
    FROM TMessage M LEFT JOIN TUser U ON U.idd = M.idSender
    WHERE M.GrpIndex = @GrpIndex AND M.idd > @lastReded AND M.idSender <> @iduser ORDER BY M.idd;
END
GO

-- ======================= Procedures: surveys =======================
CREATE PROCEDURE [dbo].[ReadNazarQuastion] @iduser int, @GrpIndex bigint AS
BEGIN
    SELECT N.idnazar, @iduser AS iduser, Q.idq, Q.QBody, Q.AnsYesNo, Q.AnsNumVal, Q.AnsDescript, Q.AnsLikert,
        A.Val_AnsYesNo, cast(isnull(A.Val_AnsNumVal, 0) as float) AS Val_AnsNumVal, A.ValAnsLikert, A.Val_AnsDescript
    FROM TNazar N INNER JOIN TNazarQuastion Q ON Q.idnazar = N.idnazar
        LEFT JOIN TNazarAnswer A ON A.idq = Q.idq AND A.iduser = @iduser
    WHERE N.GrpIndex = @GrpIndex ORDER BY Q.idq;
END
GO
-- stores or replaces the user's answer to the question; FGetNazarat saves every question, and one left
-- unanswered (no yes/no, number 0, Likert 0, empty text) keeps no answer row, so reports do not count it
CREATE PROCEDURE [dbo].[RegTaskNazarQuastionAnswer] @idnazar bigint, @iduser int, @idq bigint, @Val_AnsYesNo bit, @Val_AnsNumVal float,
    @ValAnsLikert tinyint, @Val_AnsDescript nvarchar(500) AS
BEGIN
    DELETE FROM TNazarAnswer WHERE idq = @idq AND iduser = @iduser;
    INSERT INTO TNazarAnswer(idnazar, idq, iduser, Val_AnsYesNo, Val_AnsNumVal, ValAnsLikert, Val_AnsDescript)
    SELECT @idnazar, @idq, @iduser, @Val_AnsYesNo, @Val_AnsNumVal, NULLIF(@ValAnsLikert, 0), NULLIF(@Val_AnsDescript, N'')
    WHERE @Val_AnsYesNo IS NOT NULL OR isnull(@Val_AnsNumVal, 0) <> 0 OR isnull(@ValAnsLikert, 0) <> 0 OR isnull(@Val_AnsDescript, N'') <> N'';
END
GO
CREATE PROCEDURE [dbo].[getRepNazarsanji] @grpindex bigint AS
BEGIN
    SELECT N.idnazar AS idNazar, Q.idq AS idd, Q.QBody,
        (SELECT count(DISTINCT A.iduser) FROM TNazarAnswer A WHERE A.idq = Q.idq) AS CountUser
    FROM TNazar N INNER JOIN TNazarQuastion Q ON Q.idnazar = N.idnazar
    WHERE N.GrpIndex = @grpindex ORDER BY Q.idq;
END
GO
CREATE PROCEDURE [dbo].[getReportNazarDetail] @idnazar bigint, @idq bigint AS
BEGIN
    SELECT A.idd, U.FLname, A.Val_AnsYesNo, A.Val_AnsNumVal, A.Val_AnsDescript, A.ValAnsLikert
    FROM TNazarAnswer A LEFT JOIN TUser U ON U.idd = A.iduser
    WHERE A.idnazar = @idnazar AND A.idq = @idq ORDER BY U.FLname;
END
GO

-- ======================= First data =======================
INSERT INTO TOstan(OsName) VALUES (N'تهران');
INSERT INTO TOstan(OsName) VALUES (N'اصفهان');
INSERT INTO TOstan(OsName) VALUES (N'خراسان رضوی');
INSERT INTO TOstan(OsName) VALUES (N'فارس');
INSERT INTO TOstan(OsName) VALUES (N'آذربایجان شرقی');
GO
-- the first administrator: user admin, password admin (change it after the first login); Pass holds
-- PublicClass.HashPassword's salt:hash, never the password
INSERT INTO TUser(FLname, UName, Pass, isAdmin, Flag, IdOs, ftppath) VALUES (N'مدیر سیستم', N'admin', N'Md0SG1rsQluEJoggQxSNiA==:nSMuWFsDDXzNXCSFjqhEGzSrbGGux+PbZPrDV9jQdcg=', 1, 1, 1, N'ftp://127.0.0.1:2121/');
GO
