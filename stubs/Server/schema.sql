-- Database of the server replacement (stubs/): created in the file named by setting DbPath when it is missing.
-- Dates are stored as text 'yyyy-MM-dd HH:mm:ss'.

-- one row per sub-sample
CREATE TABLE LsSampPub (
  SampCode TEXT NOT NULL, SubID TEXT NOT NULL, SubCode TEXT, SampName TEXT, SubName TEXT, CateID TEXT,
  ColFrom TEXT, Manuf TEXT, Delegation TEXT, ContractNo TEXT, Amount TEXT, State TEXT, RegMan TEXT,
  RegDt DATETIME, ColMan TEXT, ColPosi TEXT, ColMode TEXT, TestDue DATETIME, ResultFlag INT,
  IsPrintReport BOOLEAN DEFAULT 0, FormType TEXT, SampNum TEXT, AcceptDT DATETIME,
  TestPoint INT,            -- 1 单检测点, 2 多检测点
  TestCause TEXT, TestFor TEXT,
  PRIMARY KEY (SampCode, SubID));

-- test items of a sub-sample; ParentItemCode '0' for top-level items
CREATE TABLE LsSampItem (
  SampCode TEXT NOT NULL, SubID TEXT NOT NULL, ItemCode TEXT NOT NULL, ParentItemCode TEXT DEFAULT '0',
  Sort INT, CateID TEXT, MethodID TEXT, MethodName TEXT, DeptName TEXT, BlankCode TEXT, TestCode TEXT,
  ResultValue TEXT, ResultFlag INT, StdValueR TEXT, Unit TEXT, Tempe TEXT, Humid TEXT, ExamRely TEXT,
  ResultBy TEXT, IsSubCon BOOLEAN DEFAULT 0,
  PRIMARY KEY (SampCode, SubID, ItemCode));

-- item dictionary; Sort is the standard order
CREATE TABLE LsItem (ItemCode TEXT PRIMARY KEY, ItemName TEXT, ItemCate TEXT, Sort INT);

-- workflow steps of a sample; IsFinish 0 = open
CREATE TABLE WFWorkItem (
  ID INTEGER PRIMARY KEY, SampCode TEXT, SubName TEXT, WorkItemName TEXT, AssignToName TEXT,
  Sort INT, IsFinish BOOLEAN DEFAULT 0);

CREATE TABLE BasDept (DeptID TEXT PRIMARY KEY, DeptName TEXT);

-- dictionary: 0301xx conclusions (Value = ResultFlag), 0302xx workflow steps (环节),
-- 0303xx 检验目的, 0304xx 检验类别
CREATE TABLE LsDict (DictID TEXT PRIMARY KEY, DictName TEXT, Value INT);

CREATE TABLE lssampcate (scateid TEXT PRIMARY KEY, ScateName TEXT, Grade INT, parentid TEXT);

-- distribution of the sub-samples to departments
CREATE TABLE LsDistDetail (
  SampCode TEXT NOT NULL, SubID TEXT NOT NULL, DeptName TEXT NOT NULL, CateID TEXT,
  PRIMARY KEY (SampCode, SubID, DeptName));

-- handover sheets
CREATE TABLE LsDeliver (
  DeliverCode TEXT NOT NULL, SampCode TEXT NOT NULL, DeptName TEXT NOT NULL,
  PRIMARY KEY (DeliverCode, SampCode, DeptName));

-- temporary lists of sample codes
CREATE TABLE LsTempPara (FlagID TEXT NOT NULL, SampCode TEXT NOT NULL, PRIMARY KEY (FlagID, SampCode));

CREATE TABLE LsTempRecPara (
  ID TEXT PRIMARY KEY, FlagID TEXT, SampCode TEXT, SubID TEXT, ItemCode TEXT, MethodID TEXT, IsBlank INT);

-- prices
CREATE TABLE LsRealPrice (RealPriceID TEXT PRIMARY KEY, RealPriceCode TEXT, SampCode TEXT);

-- stored reports and original records
CREATE TABLE LsSampRpt (
  RptID TEXT PRIMARY KEY, SampCode TEXT, DeptName TEXT, CateID TEXT, RptStream BLOB);
CREATE TABLE LsSampRecord (
  RptID TEXT PRIMARY KEY, SampCode TEXT, RecordName TEXT, CreateTime DATETIME, RptStream BLOB);

-- recycled sample numbers
CREATE TABLE LsNumberRecycle (NumberingID INT, SampCode TEXT, UserID TEXT, CreateTime DATETIME);
