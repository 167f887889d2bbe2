-- The database the library reads and writes, for the MariaDB server that stands in for SQL Server
-- (sql_mode MSSQL, lower_case_table_names=1). Each table's columns are named and typed as the
-- properties of the entity (DMN class) that maps it.

-- 字典：ConfigHelper.LoadDictionary, UCGUIHelper
CREATE TABLE dictionary (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    oftype VARCHAR(100),
    name VARCHAR(255),
    val VARCHAR(255),
    sort INT
);

-- 列宽：ConfigHelper.LoadFieldShowWidths (DMNAutoFieldSize)
CREATE TABLE AutoFieldSize (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    FieldName VARCHAR(255),
    FieldWidth INT,
    State VARCHAR(50)
);

-- 查找字段：UCGUIHelper.FindFields, SaveFindField (DMNFind_Fields)
CREATE TABLE Find_Fields (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    CommandId VARCHAR(50),
    TableName VARCHAR(100),
    Fields VARCHAR(2000),
    State VARCHAR(50)
);

-- 工程：CommonSrv.LoadGcxx, ExecuteScalarJdzch and the fun_getGc* functions (DMNAJ_AQJDSB)
CREATE TABLE AJ_AQJDSB (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    Bjbh VARCHAR(255), Dxgcbh VARCHAR(255), Jdzch VARCHAR(255), Sgxkzbh VARCHAR(255),
    Gcmc VARCHAR(255), Ygclx VARCHAR(255), Gclx VARCHAR(255), Gczzj DOUBLE, Gcdd VARCHAR(255),
    Tzlx VARCHAR(255), Jzzmj DOUBLE, Jglx VARCHAR(255), Cc VARCHAR(255), Jzzgd VARCHAR(255),
    Jcsd VARCHAR(255), Mbzcgd VARCHAR(255), Jgkd VARCHAR(255), Jgdzbw VARCHAR(255),
    Nsydqzsb VARCHAR(255), Jhkgrq DATETIME, Jhjgrq DATETIME, Zls VARCHAR(255), Wts VARCHAR(255),
    Sgzs VARCHAR(255), Xys VARCHAR(255), Szdq VARCHAR(255), Sfwg VARCHAR(255), Bz VARCHAR(255),
    State VARCHAR(50), Oldid VARCHAR(255), Sblx VARCHAR(255), locateX VARCHAR(255),
    locateY VARCHAR(255), Operater VARCHAR(255), Loginid VARCHAR(255), Loginname VARCHAR(255),
    Createdate DATETIME
);

-- 地区总监：a region's chief supervisor (DMNAj_szdqzjy)
CREATE TABLE Aj_szdqzjy (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    Dqid VARCHAR(50),
    Szdq VARCHAR(255),
    Zjy VARCHAR(255),
    Sort INT,
    State VARCHAR(50)
);

-- 日常检查记录：CommonSrv.ExecuteScalarXxjd, SrvAjba.GetRcjcjlIdbyAjbh
CREATE TABLE aj_rcjcjl (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    Gcxxjd VARCHAR(255),
    ajbh VARCHAR(50),
    jcfl VARCHAR(50),
    jcrq DATETIME
);

-- 整改内容执行 / 隐患内容：ConstructionSupervisionService (RectificationItem, RectificationHazardRecord)
CREATE TABLE RectificationItem (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    RectificationId VARCHAR(50),
    ItemId VARCHAR(50),
    Sequence INT,
    Content VARCHAR(2000),
    State VARCHAR(50)
);

CREATE TABLE RectificationHazardRecord (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    RectificationId VARCHAR(50),
    HazardSequence INT,
    HazardType VARCHAR(255),
    HazardContent VARCHAR(2000),
    RectificationMeasures VARCHAR(2000),
    RectificationLeader VARCHAR(255),
    CompletionTime DATETIME,
    CompletionStatus VARCHAR(255),
    State VARCHAR(50)
);

-- 监理整改：SRVJlTgzg, SRVUserRole, SRVUsers (RectificationRecord)
CREATE TABLE RectificationRecord (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    RectificationId VARCHAR(50),
    HazardSerialNumber INT,
    HazardType VARCHAR(255),
    HazardDescription VARCHAR(2000),
    RectificationMeasures VARCHAR(2000),
    RectificationOwner VARCHAR(255),
    CompletionTime DATETIME,
    CompletionStatus VARCHAR(255),
    State VARCHAR(50)
);

-- 现场图片 (DMNAJ_AQSCKB_Images)
CREATE TABLE AJ_AQSCKB_Images (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    Ajbh VARCHAR(50), Zgid VARCHAR(50), Tpbt VARCHAR(255), Tplj VARCHAR(255), State VARCHAR(50),
    Operater VARCHAR(255), Loginid VARCHAR(255), Loginname VARCHAR(255), Createdate DATETIME
);

-- 施工 / 监理 监督服务记录 (DMNAj_SgJysw, DMNAj_JlJysw)
CREATE TABLE Aj_SgJysw (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    ZgId VARCHAR(50), Tbbh VARCHAR(255), Kblx VARCHAR(255), Kbbt VARCHAR(255), State VARCHAR(50),
    Shsj DATETIME, Bz VARCHAR(2000), Jyr VARCHAR(255), Jyrq DATETIME
);

CREATE TABLE Aj_JlJysw (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    ZgId VARCHAR(50), Jyr VARCHAR(255), Jyrq DATETIME, State VARCHAR(50), Shsj DATETIME,
    Bz VARCHAR(2000)
);

-- 行政处罚人员 (PersonnelPenalty)
CREATE TABLE PersonnelPenalty (
    Id VARCHAR(50) NOT NULL PRIMARY KEY,
    RecordId VARCHAR(50), CaseNumber VARCHAR(50), Jcid VARCHAR(50), UnitCode VARCHAR(50),
    UnitName VARCHAR(255), Ryid VARCHAR(50), PersonName VARCHAR(255), PersonnelType VARCHAR(50),
    Inspector VARCHAR(255), InspectionDate DATETIME, State VARCHAR(50), Cratedatetime DATETIME,
    PenaltyReason VARCHAR(4000)
);

-- 整改通知单的案件编号：isZgExeitResyltAjbh, SrvAjba.GetAjbhByWxygzdId
CREATE TABLE Aj_Tgzggzd (Id VARCHAR(50) NOT NULL PRIMARY KEY, ajbh VARCHAR(50));
CREATE TABLE Aj_JlTgzg (Id VARCHAR(50) NOT NULL PRIMARY KEY, ajbh VARCHAR(50));
CREATE TABLE Aj_wxygzd (Id VARCHAR(50) NOT NULL PRIMARY KEY, ajbh VARCHAR(50));

-- 检查人：FormRenYuan
CREATE VIEW V_JCR AS SELECT name AS 姓名 FROM dictionary WHERE oftype = '检查人';

-- 总监姓名 of the project whose user is p_key: its region's chief supervisor, else ''
CREATE FUNCTION fun_getGcZjy(p_key VARCHAR(255)) RETURNS VARCHAR(255)
    RETURN COALESCE((SELECT z.Zjy FROM AJ_AQJDSB a JOIN Aj_szdqzjy z ON z.Szdq = a.Szdq
        WHERE a.Loginid = p_key LIMIT 1), '');

-- 监督注册号 of the project whose user is p_key, else '无'
CREATE FUNCTION fun_getGcJdry(p_key VARCHAR(255)) RETURNS VARCHAR(255)
    RETURN COALESCE((SELECT Jdzch FROM AJ_AQJDSB WHERE Loginid = p_key LIMIT 1), '无');

-- Id of the project whose user is p_key, else ''
CREATE FUNCTION fun_getGcId(p_key VARCHAR(255)) RETURNS VARCHAR(50)
    RETURN COALESCE((SELECT Id FROM AJ_AQJDSB WHERE Loginid = p_key LIMIT 1), '');

-- Each dt_delunsel_* deletes the rows of fk that are not in undellist ("|id|id|").
CREATE PROCEDURE dt_delunsel_Aj_SgZgnrZx(IN fk VARCHAR(50), IN undellist TEXT)
    DELETE FROM RectificationItem
    WHERE RectificationId = fk AND INSTR(undellist, CONCAT('|', Id, '|')) = 0;

CREATE PROCEDURE dt_delunsel_Aj_SgZgnr(IN fk VARCHAR(50), IN undellist TEXT)
    DELETE FROM RectificationHazardRecord
    WHERE RectificationId = fk AND INSTR(undellist, CONCAT('|', Id, '|')) = 0;

CREATE PROCEDURE dt_delunsel_Aj_JlZgnr(IN fk VARCHAR(50), IN undellist TEXT)
    DELETE FROM RectificationRecord
    WHERE RectificationId = fk AND INSTR(undellist, CONCAT('|', Id, '|')) = 0;

-- SRVUserRole and SRVUsers list RectificationRecord ids, like SRVJlTgzg.
CREATE PROCEDURE dt_delunsel_user_role(IN fk VARCHAR(50), IN undellist TEXT)
    CALL dt_delunsel_Aj_JlZgnr(fk, undellist);

CREATE PROCEDURE dt_delunsel_role_user(IN fk VARCHAR(50), IN undellist TEXT)
    CALL dt_delunsel_Aj_JlZgnr(fk, undellist);

-- 处罚原因 of the case's penalised people of p_type: the hazards of rectification p_zgid
CREATE PROCEDURE dt_UpdateXzcfry_cfyy(IN p_ajbh VARCHAR(50), IN p_zgid VARCHAR(50), IN p_type VARCHAR(50))
    UPDATE PersonnelPenalty SET PenaltyReason = (SELECT GROUP_CONCAT(HazardContent
        ORDER BY HazardSequence SEPARATOR ';') FROM RectificationHazardRecord WHERE RectificationId = p_zgid)
    WHERE CaseNumber = p_ajbh AND PersonnelType = p_type;

-- 安全隐患类型：UCGUIHelper.SelectYhnr
INSERT INTO dictionary (Id, oftype, name, val, sort) VALUES
    ('yhlx-1', '安全隐患类型', '高处坠落', '1', 1),
    ('yhlx-2', '安全隐患类型', '物体打击', '2', 2),
    ('yhlx-3', '安全隐患类型', '坍塌', '3', 3),
    ('yhlx-4', '安全隐患类型', '触电', '4', 4),
    ('yhlx-5', '安全隐患类型', '机械伤害', '5', 5);
